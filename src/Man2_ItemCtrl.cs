/*
 * Swaps an item's sprite by index and, for the object named "Mu", also sets its scale and
 * position.
 */
using UnityEngine;

public class Man2_ItemCtrl : MonoBehaviour {
	public Sprite[] imgItem;
	SpriteRenderer render;
	public int type;
	// Use this for initialization
	void Start () {
		render = GetComponent<SpriteRenderer> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// t indexes imgItem and must be in range, and render is only set once Start has run. For "Mu",
	/// types 0 to 2 get a wider scale and one spot, and higher types get another.
	/// </summary>
	public void SetType(int t){
		type = t;
		render.sprite = imgItem [t];
		if (this.gameObject.name == "Mu") {
			if (t < 3) {
				transform.localScale = new Vector3(1.1f,1f,1f);
				transform.position = new Vector3(0.36f,2.4f,-2.5f);
			}else {
				transform.localScale = new Vector3(1f,1f,1f);
				transform.position = new Vector3(-0.04f,1.96f,-2.5f);
			    }
			}
	}
}
