using UnityEngine;

/// <summary>
/// Called at the end of an animation; setFinish makes the hand-off happen once even if Finish fires
/// again.
/// </summary>
public class Screen1_CheckAnimationFinish : MonoBehaviour {
	public bool IsFinish;
	public GameObject bthelp;
	bool setFinish;
	public GameObject NextControl;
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
			// Sets the towel to its body step (TaobotBody, count 0) before the player can use it
			// again.
			NextControl.GetComponent<Screen1_Khanmat>().ResetBotDaugoi();
				}
	}
}
