using UnityEngine;
using System.Collections;

/// <summary>
/// On "LoadAdsApp": Connected turns true once a request to url comes back without an error.
/// The object is kept across scene loads, so later scenes find the values already loaded.
/// </summary>
public class TestConnect : MonoBehaviour {

	public string url;
	public bool Connected;

	void Awake () {
		DontDestroyOnLoad (gameObject);
	}

	// Use this for initialization
	IEnumerator Start () {
		WWW www = new WWW (url);
		yield return www;
		Connected = string.IsNullOrEmpty (www.error);
	}

	public bool InternetConnect(){
		return Application.internetReachability != NetworkReachability.NotReachable;
	}
}
