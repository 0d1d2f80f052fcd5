using UnityEngine;

/// <summary>
/// Holds the game's sounds; every play method checks IsSound first (0 = on), so muting needs no
/// extra checks at call sites.
/// </summary>
public class SoundInGame : MonoBehaviour {

	public AudioSource audio_backgroud;
	public AudioSource audio_click;//am thanh click
	public AudioSource audio_babySmile;//am thanh em be cuoi
	public AudioSource audio_babyCry;//am thanh em be khoc
	public AudioSource audio_babyEat;//am thanh be an
	public AudioSource audio_babyDrink;
	public AudioSource audio_star;	//am thanh khi vut len nhung ngoi sao
	public AudioSource audio_BabyEatSoup;

	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt ("IsSound") == 0) {
						audio_backgroud.Play ();
				}
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void PlayAudioClick(){
		if (PlayerPrefs.GetInt ("IsSound") == 0) {
			audio_click.Play();
		}
	}
	/// <summary>
	/// Stops the music whatever the setting, so it can be called right after sound is turned off.
	/// </summary>
	public void TurnoffSoundBG(){
	
			audio_backgroud.Stop();
	}
	public void PlayAudioBG(){
		if (PlayerPrefs.GetInt ("IsSound") == 0) {
			audio_backgroud.Play();
		}
	}
	
	public void PlayAudioBabySmile(){
		if (PlayerPrefs.GetInt ("IsSound") == 0) {
			audio_babySmile.Play();
		}
	}
	public void PlayAudioBabyCry(){
		if (PlayerPrefs.GetInt ("IsSound") == 0) {
			audio_babyCry.Play();
		}
	}
	public void PlayAudioBabyEat(){
		if (PlayerPrefs.GetInt ("IsSound") == 0) {
			
			audio_babyEat.Play();
		}
	}
	public void PlayAudioBabyDrink(){
		if (PlayerPrefs.GetInt ("IsSound") == 0) {
			
			audio_babyDrink.Play();
		}
	}
	public void PlayAudioBabyEatSoup(){
		if (PlayerPrefs.GetInt ("IsSound") == 0) {
			
			audio_BabyEatSoup.Play();
		}
	}
	public void PlayAudioStar(){
		if (PlayerPrefs.GetInt ("IsSound") == 0) {
			
			audio_star.Play();
		}
	}
	/// <summary>
	/// The stop methods skip the IsSound check, so stopping works in either state.
	/// </summary>
	public void TurnoffSoundBabyDrink(){
		
		audio_babyDrink.Stop();
	}
	public void TurnoffSoundBabyCry(){
		
		audio_babyCry.Stop();
	}
	public void TurnoffSoundBabyEat(){
		
		audio_babyEat.Stop();
	}
}
