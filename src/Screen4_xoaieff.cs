/*
 * Activeeff turns on the eff object and hides this object in its place.
 */
using UnityEngine;

public class Screen4_xoaieff : MonoBehaviour {

	public GameObject eff;

	void Start () {
	
	}

	void Update () {
	
	}

	public void Activeeff()
	{
		eff.SetActive (true);
		this.gameObject.SetActive (false);
	}
}
