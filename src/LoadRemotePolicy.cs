using UnityEngine;
using System.Collections;
using System.Xml;

/// <summary>
/// On "LoadAdsApp": reads from the remote XML at url whether the privacy button and the policy
/// popup are shown.
/// </summary>
public class LoadRemotePolicy : MonoBehaviour {

	public enum ParentsControl { On, Off }

	public string url;
	public ParentsControl BtPrivacyShow;
	public ParentsControl PolicyShow;

	// Use this for initialization
	IEnumerator Start () {
		WWW www = new WWW (url);
		yield return www;
		if (string.IsNullOrEmpty (www.error)) {
			XmlDocument xml = new XmlDocument ();
			xml.LoadXml (www.text);
			BtPrivacyShow = ReadValue (xml, "BtPrivacyShow");
			PolicyShow = ReadValue (xml, "PolicyShow");
		}
	}

	ParentsControl ReadValue(XmlDocument xml, string key){
		return xml.SelectSingleNode ("//" + key).InnerText == "Off" ? ParentsControl.Off : ParentsControl.On;
	}
}
