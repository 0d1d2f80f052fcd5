using UnityEngine;

public class intro : MonoBehaviour {

	// Use this for initialization
	void Start () {
		AudioSource aud = GetComponent<AudioSource>();
		// Music starts after 1.5 seconds, and Home loads at 5 seconds.
		aud.PlayDelayed(1.5f);
		Invoke ("NextScene", 5);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void NextScene()
	{
		Application.LoadLevel ("Home");
	}
}
