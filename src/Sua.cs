/*
 * Runs the baby's drinking: Start plays the drink sound and sets the Mieng mouth to state 2, and
 * Finish ends it.
 */
using UnityEngine;

public class Sua : MonoBehaviour {
	public GameObject eff;
	public GameObject MilkItem;
	public GameObject WaterMilkItem;
	// Use this for initialization
	void Start () 
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioBabyDrink ();
		GameObject.Find ("Mieng").GetComponent<Animator> ().SetInteger ("state", 2);
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	public void Finish()
	{
		// Setting CanEat to 0 lets SupCTRL.Eat proceed again, since it only accepts a spoonful at
		// 0.
		PlayerPrefs.SetInt ("CanEat", 0);
		GameObject.Find ("Mieng").GetComponent<Animator> ().SetInteger ("state", 0);
		GameObject.Find ("BG").GetComponent<SoundInGame> ().TurnoffSoundBabyDrink ();
		MilkItem.SetActive (true);
		WaterMilkItem.SetActive(false);
		Instantiate (eff);
		GameObject.Find ("Control").GetComponent<Man4Control> ().milkDone = true;
		Destroy (this.gameObject);
	}
}
