/*
 * Shows or hides the privacy button and policy popup using settings read from the LoadRemotePolicy
 * on "LoadAdsApp". Each frame it keeps the button in step with the connection state from the
 * TestConnect on the same object.
 */
using UnityEngine;

public class RemoteControlPolicy : MonoBehaviour {

	LoadRemotePolicy RemoteCtrl;
	TestConnect TestConnect;
	public GameObject BtPrivacy;
	public GameObject PopUpPolicy_destroy;
	public GameObject PopUpPolicy2_dontDestroy;

	void Awake()
	{
		// If "LoadAdsApp" is absent, the button and popup are left as they are and Update is
		// switched off.
		if (GameObject.Find ("LoadAdsApp")!=null) {
		RemoteCtrl = GameObject.Find ("LoadAdsApp").GetComponent<LoadRemotePolicy> ();
				TestConnect = GameObject.Find ("LoadAdsApp").GetComponent<TestConnect> ();
			}
		if (RemoteCtrl == null) { enabled = false; return; }
			
		if (RemoteCtrl.BtPrivacyShow == LoadRemotePolicy.ParentsControl.Off) {
			BtPrivacy.SetActive (false);
		} else {
					BtPrivacy.SetActive (true);
				}

		// PolicyShow drives only the popup that may be destroyed. The popup field can be left
		// empty in a scene, hence the null checks.
		if (RemoteCtrl.PolicyShow == LoadRemotePolicy.ParentsControl.Off) {
			if(PopUpPolicy_destroy!=null)PopUpPolicy_destroy.SetActive (false);
				} else {
			if(PopUpPolicy_destroy!=null)PopUpPolicy_destroy.SetActive (true);
				}
	}

	// Use this for initialization
	void Start () {

	}

	void ShowPopup(){
		PopUpPolicy2_dontDestroy.SetActive (true);
	}
	// Update is called once per frame
	void Update () {
		// Losing the connection hides the button. While connected, the next two checks set it to
		// match BtPrivacyShow, so it returns only when that is On.
		if (!TestConnect.InternetConnect() || !TestConnect.Connected)
						if(BtPrivacy.activeInHierarchy)BtPrivacy.SetActive (false);

		if(TestConnect.Connected && RemoteCtrl.BtPrivacyShow == LoadRemotePolicy.ParentsControl.On && !BtPrivacy.activeInHierarchy)
			BtPrivacy.SetActive (true);
		if(TestConnect.Connected && RemoteCtrl.BtPrivacyShow == LoadRemotePolicy.ParentsControl.Off && BtPrivacy.activeInHierarchy)
			BtPrivacy.SetActive (false);
	}
}
