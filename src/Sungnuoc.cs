/*
 * Plays the baby-smile sound, sets the mouth to state 4 and spawns eff at this object's position
 * with a z of -3.
 */
using UnityEngine;

public class Sungnuoc : MonoBehaviour {
	
	// Use this for initialization
	public GameObject eff;
	/// <summary>
	/// Set when Button_Bongbay spawns its effect; Man5_Bongbayprefbab.Kill clears it, so that
	/// button keeps at most one effect alive.
	/// </summary>
	public bool creatEff = false;
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void CreatEff()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioBabySmile ();
		GameObject.Find ("Mieng").GetComponent<Animator> ().SetInteger ("state", 4);
		if(this.gameObject.name == "Button_Bongbay")
		{
			if(!creatEff)
			{
				creatEff = true;
				Vector3 pos = new Vector3(transform.position.x,transform.position.y,-3);
				Instantiate(eff,pos,Quaternion.identity);
			}

		}
		else
		{
			Vector3 pos = new Vector3(transform.position.x,transform.position.y,-3);
			Instantiate(eff,pos,Quaternion.identity);
		}
	
	}
}
