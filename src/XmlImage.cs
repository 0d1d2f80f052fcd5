using UnityEngine;
public class XmlImage : MonoBehaviour {
	public SpriteRenderer myXmlImage;
	public bool isFirst;
	private TestConnect Testconnect;
	private LoadXmlImage loadXmlImage;
	// Use this for initialization
	void Awake () {
		
		// The early return matters, because every later step uses components found on LoadAdsApp.
		if (GameObject.Find ("LoadAdsApp") == null) { this.gameObject.SetActive(false); return; }
		if (isFirst) {
			loadXmlImage = GameObject.Find ("LoadAdsApp").GetComponent<LoadXmlImage> ();
			Testconnect = GameObject.Find ("LoadAdsApp").GetComponent<TestConnect> ();
			// Hiding here does not end the method, so the Connected check below still runs.
			if(!Testconnect.InternetConnect() || !Testconnect.Connected)
			{
				this.gameObject.SetActive(false);
			}
			if(Testconnect.Connected)
			{
				// A null or empty id hides the image; otherwise the sprite is copied into
				// myXmlImage.
				if(loadXmlImage.mySprite == null || loadXmlImage.GooglePlayId == string.Empty || loadXmlImage.GooglePlayId == null)
				{
					this.gameObject.SetActive(false);
				}
				else
				{
					myXmlImage.sprite = loadXmlImage.mySprite;
				}
			}
		} else {
			loadXmlImage = GameObject.Find ("LoadAdsApp").GetComponent<LoadXmlImage> ();
			Testconnect = GameObject.Find ("LoadAdsApp").GetComponent<TestConnect> ();
			if(!Testconnect.InternetConnect()  || !Testconnect.Connected)
			{
				this.gameObject.SetActive(false);
			}
			if(Testconnect.Connected)
			{
				if(loadXmlImage.mySpriteEnd == null || loadXmlImage.GooglePlayIdEnd == string.Empty || loadXmlImage.GooglePlayIdEnd == null)
				{
					this.gameObject.SetActive(false);
				}
				else
				{
					myXmlImage.sprite = loadXmlImage.mySpriteEnd;
				}
			}
		}
	}
	
	private void gotoLink() {
		if (isFirst) {
			if(loadXmlImage.mySprite != null || loadXmlImage.GooglePlayId != string.Empty || loadXmlImage.GooglePlayId != null )
			{
			Destroy(this.gameObject);
			Application.OpenURL ("market://details?id="+loadXmlImage.GooglePlayId);
			}
		} else {
			if(loadXmlImage.mySpriteEnd != null || loadXmlImage.GooglePlayIdEnd != string.Empty || loadXmlImage.GooglePlayIdEnd != null)
			{
			Destroy(this.gameObject);
			Application.OpenURL ("market://details?id="+loadXmlImage.GooglePlayIdEnd);
			}
		}
	}

	private void DestroyXmlImage()
	{
		Destroy (this.gameObject);
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
}
