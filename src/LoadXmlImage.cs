using UnityEngine;
using System.Collections;
using System.Xml;

/// <summary>
/// On "LoadAdsApp": reads the cross-promotion images and their store ids from the remote XML at
/// url; the images are named relative to the XML.
/// </summary>
public class LoadXmlImage : MonoBehaviour {

	public string url;
	public Sprite mySprite;
	public string GooglePlayId;
	public Sprite mySpriteEnd;
	public string GooglePlayIdEnd;

	// Use this for initialization
	IEnumerator Start () {
		WWW www = new WWW (url);
		yield return www;
		if (!string.IsNullOrEmpty (www.error))
			yield break;
		XmlDocument xml = new XmlDocument ();
		xml.LoadXml (www.text);
		GooglePlayId = xml.SelectSingleNode ("//GooglePlayId").InnerText;
		GooglePlayIdEnd = xml.SelectSingleNode ("//GooglePlayIdEnd").InnerText;
		string folder = url.Substring (0, url.LastIndexOf ('/') + 1);
		WWW image = new WWW (folder + xml.SelectSingleNode ("//Image").InnerText);
		yield return image;
		mySprite = ToSprite (image);
		WWW imageEnd = new WWW (folder + xml.SelectSingleNode ("//ImageEnd").InnerText);
		yield return imageEnd;
		mySpriteEnd = ToSprite (imageEnd);
	}

	Sprite ToSprite(WWW image){
		if (!string.IsNullOrEmpty (image.error))
			return null;
		Texture2D texture = image.texture;
		return Sprite.Create (texture, new Rect (0, 0, texture.width, texture.height), new Vector2 (0.5f, 0.5f));
	}
}
