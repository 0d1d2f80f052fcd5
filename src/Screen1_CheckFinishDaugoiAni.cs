using UnityEngine;

/// <summary>
/// Same one-time hand-off as Screen1_CheckAnimationFinish, but the next object's counter is not
/// reset.
/// </summary>
public class Screen1_CheckFinishDaugoiAni : MonoBehaviour {
	public bool IsFinish;
	public GameObject bthelp;
	public GameObject NextControl;
	bool setFinish;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void Finish(){
		if (!setFinish) {
			setFinish=true;
			IsFinish=true;
			bthelp.GetComponent<HelpCTRL>().SetPos_Khanmat();
			NextControl.collider2D.enabled=true;
		}
	}
}
