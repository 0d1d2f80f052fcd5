using UnityEngine;

public class Screen5_Bongnay : MonoBehaviour {
	
	public GameObject OJParent;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	/// <summary>
	/// Enables the parent's animator; Screen5_BongnayParent.FinishAniamtion disables it and resets
	/// the mouth.
	/// </summary>
	public void PlayAniamtion()
	{
		GameObject.Find ("Mieng").GetComponent<Animator> ().SetInteger ("state", 4);
		GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioBabySmile();
		OJParent.GetComponent<Animator> ().enabled = true;
	}
}
