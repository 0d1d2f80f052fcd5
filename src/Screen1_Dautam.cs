/*
 * Body soap tap target. A press inside its collider plays the click, hides the help pointer, moves
 * the effect to posEff, shows it and removes this object.
 */
using UnityEngine;

public class Screen1_Dautam : MonoBehaviour {
	public GameObject EffectAni;
	public Vector3 posEff;
	public GameObject btHelp;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown (0)) {			
			// The screen point is turned into world space so OverlapPoint can test it against the
			// 2D collider.
			Vector3 touch=Camera.main.ScreenToWorldPoint (Input.mousePosition);
			if (collider2D.OverlapPoint(new Vector2(touch.x,touch.y))) {
				GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
				btHelp.GetComponent<HelpCTRL>().InvisibleOJ();
				EffectAni.transform.position=posEff;
				EffectAni.SetActive(true);
				Destroy(this.gameObject);
			}
		}
		
	}
}
