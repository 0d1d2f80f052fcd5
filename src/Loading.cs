using UnityEngine;

/// <summary>
/// Loading scene: shows the interstitial, then loads the scene that "Scene" names: 0 the room
/// menu, 1 to 6 the rooms in Menu's order.
/// </summary>
public class Loading : MonoBehaviour {

	string[] scenes = { "SelectScreen", "Gameplay_Phongtam", "Gameplay_Phongthaydo", "Gameplay_Phongngu",
		"Gameplay_Phongan", "Gameplay_Phongdochoi", "Gameplay_Phongngu2" };

	// Use this for initialization
	void Start () {
		MyAdsManager.ShowInterStitial ();
		Application.LoadLevel (scenes [PlayerPrefs.GetInt ("Scene")]);
	}
}
