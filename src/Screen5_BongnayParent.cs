/*
 * Stops this object's animator and returns the Mieng mouth animator to state 0.
 */
using UnityEngine;

public class Screen5_BongnayParent : MonoBehaviour {

	public void FinishAniamtion()
	{
		GetComponent<Animator>().enabled  = false;
		GameObject.Find ("Mieng").GetComponent<Animator> ().SetInteger ("state", 0);
	}
}
