/*
 * Lamp effect. It plays the star sound on start, and Finish applies type to the Den lamp sprite,
 * clears ControlScreen2.ChooseItemDen so another lamp can be chosen, and destroys itself.
 */
using UnityEngine;

public class TimeLifeDenEff : MonoBehaviour {

	// Use this for initialization
	public int type;
	void Start () 
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioStar ();
	}
	
	// Update is called once per frame
	void Update () 
	{

	}

	void Finish()
	{
		// Types outside 0 to 3 change no sprite but still clear the flag.
		if (type == 0) {
			GameObject.Find ("Den").GetComponent<Phongngu2Ctrl> ().SetType (0);
		}
		else if (type ==1) {
			GameObject.Find ("Den").GetComponent<Phongngu2Ctrl> ().SetType (1);
		}
		else if (type ==2) {
			GameObject.Find ("Den").GetComponent<Phongngu2Ctrl> ().SetType (2);
		}
		else if (type == 3) {
			GameObject.Find ("Den").GetComponent<Phongngu2Ctrl> ().SetType (3);
		}
		GameObject.Find ("Control").GetComponent<ControlScreen2> ().ChooseItemDen = false;
		Destroy (this.gameObject);
	}
}
