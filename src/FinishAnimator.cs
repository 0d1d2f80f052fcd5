/*
 * Starts the finish animation with the star and baby-smile sounds and sets the Mieng mouth to
 * state 4. FinishAnimation returns the mouth to state 0, stops this animator and spawns eff.
 */
using UnityEngine;

public class FinishAnimator : MonoBehaviour {
	
	Animator animator;
	public GameObject eff;
	// Use this for initialization

	void Start () 
	{
		animator = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void PlayAnimation ()
	{
		GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioStar();
		GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioBabySmile();
		GameObject.Find ("Mieng").GetComponent<Animator> ().SetInteger ("state", 4);
		animator.enabled = true;
	}

	public void FinishAnimation()
	{
		GameObject.Find ("Mieng").GetComponent<Animator> ().SetInteger ("state", 0);
		animator.enabled = false;
		Instantiate (eff);
	}
}
