/*
 * Runs the menu and level buttons. A click on the collider plays the click sound when the
 * "IsSound" pref is 0, then calls, by name, the method stored in Method. Level buttons store a
 * scene number in the "Scene" pref before loading "Loading". The minigame invite stores nextLevel
 * so that NextLevel can later route to the matching PlayGame method.
 */
using UnityEngine;

public class ButtonController : MonoBehaviour {

	/// <summary>
	/// Passed to SendMessage, so it must name a method on a component of this GameObject, such as
	/// "Play" or "NextLevel".
	/// </summary>
	public string Method;
	public int nextLevel; 
	public AudioSource audio_click;

	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void HideBanner(){
	}

	public void QuitGame(){
		Application.Quit();
	}

	void OnMouseUpAsButton(){
		if (PlayerPrefs.GetInt ("IsSound") == 0) {
						audio_click.Play ();
				}
		SendMessage (Method);
	}
	public void NextScreen(){
		PlayerPrefs.SetInt("Scene", 0);
		Application.LoadLevel("Loading");
	}
	void Play(){
		Application.LoadLevel ("SelectScreen");
	}
	void MoreGame(){
		MyAdsManager.ShowMoreGame();
	}
	void Home(){
		Application.LoadLevel ("Home");
	}
	void PlayGame1(){
		PlayerPrefs.SetInt ("Scene", 1);
		Application.LoadLevel("Loading");
	}
	void PlayGame2(){
		PlayerPrefs.SetInt ("Scene", 2);
		Application.LoadLevel("Loading");
	}
	void PlayGame3(){
		PlayerPrefs.SetInt ("Scene", 3);
		Application.LoadLevel("Loading");
	}
	void PlayGame4(){
		PlayerPrefs.SetInt ("Scene", 4);
		Application.LoadLevel("Loading");
	}
	void PlayGame5(){
		PlayerPrefs.SetInt ("Scene", 5);
		Application.LoadLevel("Loading");
	}
	void PlayGame6(){
		PlayerPrefs.SetInt ("Scene", 6);
		Application.LoadLevel("Loading");
	}
	void PLayMinigame(){
		Application.LoadLevel ("Minigame");

	}
	void PlayAgainMinigame(){
		Application.LoadLevel (Application.loadedLevel);
	}
	void InvitePlayMiniGame(){
		PlayerPrefs.SetInt ("NextLevel", nextLevel);
		Application.LoadLevelAdditive ("InviteMinigame");
		// The button removes itself once the invite scene has been added on top of the current
		// one.
		Destroy (this.gameObject);
	}
	/// <summary>
	/// Reads the value saved by InvitePlayMiniGame. 2 to 6 start that game, 0 goes to NextScreen
	/// (Scene 0), and any other value, including 1, does nothing.
	/// </summary>
	void NextLevel(){
		int level = PlayerPrefs.GetInt ("NextLevel");
		if (level == 2) {
			PlayGame2();
		}else if(level == 3){
			PlayGame3();
		}else if(level == 4){
			PlayGame4();
		}else if(level == 5){
			PlayGame5();
		}else if(level == 6){
			PlayGame6();
		}else if(level == 0){
			NextScreen();
		}
	}
}
