using UnityEngine;

public class Phongngu2Ctrl : MonoBehaviour {
	public int type;
	public Sprite[] imgs;
	SpriteRenderer render;
	// Use this for initialization
	void Start () 
	{
		render = GetComponent<SpriteRenderer> ();
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The object named thanhgiuong copies Giuong's type every frame, so it follows the bed
		// choice.
		if (gameObject.name == "thanhgiuong") {
			type = GameObject.Find("Giuong").GetComponent<Phongngu2Ctrl>().type;
			render.sprite = imgs[type];
		}
	}

	/// <summary>
	/// t must be a valid index into imgs, or the array access throws.
	/// </summary>
	public void SetType(int t)
	{
		type = t;
		render.sprite = imgs [t];
	}
}
