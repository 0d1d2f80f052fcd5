/*
 * ActiveEff turns on eff and then destroys this object.
 */
using UnityEngine;

public class Suaeff : MonoBehaviour {
	
	public GameObject eff;

	void ActiveEff()
	{
		eff.SetActive (true);
		Destroy (this.gameObject);
	}
}
