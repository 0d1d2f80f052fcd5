using UnityEngine;

/// <summary>
/// On "Main Camera": while EnableBanner is on, the banner is kept on screen.
/// </summary>
public class FullScreen : MonoBehaviour {

	public bool EnableBanner = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (EnableBanner)
			MyAdsManager.ShowBanner ();
	}
}
