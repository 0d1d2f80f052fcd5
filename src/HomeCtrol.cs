/*
 * Sound toggle. The sprite mirrors the "IsSound" pref (0 on, 1 off), and each click flips it and
 * starts or stops the background track of the SoundInGame on this object.
 */
using UnityEngine;

public class HomeCtrol : MonoBehaviour {

	public Sprite sprite_music; 
	public Sprite sprite_nomusic; 
	SpriteRenderer render;

	// Use this for initialization
	void Start () {
		render = GetComponent<SpriteRenderer> ();
		if (PlayerPrefs.GetInt ("IsSound") == 0) {
			render.sprite = sprite_music;
		}else{
			render.sprite = sprite_nomusic;
		}
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseUpAsButton(){
		if (PlayerPrefs.GetInt ("IsSound") == 0) {
						// The click plays before the pref is set to 1, while sound still counts as
						// on.
						GetComponent<SoundInGame> ().PlayAudioClick ();

						render.sprite = sprite_nomusic;

						PlayerPrefs.SetInt ("IsSound", 1);
						GetComponent<SoundInGame> ().TurnoffSoundBG ();
				}else{
			
						render.sprite = sprite_music;

						// The pref must be 0 before PlayAudioBG, which only plays when it is 0.
						PlayerPrefs.SetInt ("IsSound", 0);
						GetComponent<SoundInGame> ().PlayAudioBG ();
				}

	}
}
