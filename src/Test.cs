using UnityEngine;
using UnityEngine.UI;


public class Test : MonoBehaviour {
	public GameObject rectItem;
	private RectTransform rect;
	private ScrollRect scroll;
	private int tmpx;

	private bool move;


	// Use this for initialization
	void Start () {
		scroll = GetComponent<ScrollRect>();
		rect = rectItem.GetComponent<RectTransform>();

	}
	
	// Update is called once per frame
	void Update () {
		}

}
