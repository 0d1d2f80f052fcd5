/*
 * Shampoo bottle tap target. A press inside its collider plays the click, hides the help pointer,
 * starts the effect animation and removes the bottle.
 */
using UnityEngine;

public class Screen1_Daugoi : MonoBehaviour {
	public GameObject EffectAni;
	public GameObject btHelp;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown (0)) {			
			Vector3 touch=Camera.main.ScreenToWorldPoint (Input.mousePosition);
			if (collider2D.OverlapPoint(new Vector2(touch.x,touch.y))) {
				GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
				btHelp.GetComponent<HelpCTRL>().InvisibleOJ();
				EffectAni.SetActive(true);
				Destroy(this.gameObject);
			}
		}

	}
}
