/*
 * Towel-roll tap target. Pressing it switches on the Khanmat object with its collider and new
 * sprite, then removes itself.
 */
using UnityEngine;

public class Screen1_Khancuon : MonoBehaviour {
	public Vector3 pos_default;
	Vector3 touch;
	public GameObject eff;
	public GameObject bthelp;
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown (0)) {
			touch=Camera.main.ScreenToWorldPoint (Input.mousePosition);
			if (collider2D.OverlapPoint(new Vector2(touch.x,touch.y))) {
				DrapItem();
			}
		}
	}
	void DrapItem(){
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		bthelp.GetComponent<HelpCTRL>().InvisibleOJ();
		eff.SetActive (true);
		eff.collider2D.enabled = true;
		eff.GetComponent<Screen1_Khanmat> ().ChangeTextureKhanmat ();
		collider2D.enabled=false;
		// SetPos_Khanmat goes through Invoke, so the help pointer moves only after 1.5 seconds.
		bthelp.GetComponent<HelpCTRL>().SetPos_Khanmat();
		Destroy (this.gameObject);
	}
}
