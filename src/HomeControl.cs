using UnityEngine;

public class HomeControl : MonoBehaviour {
	
	public GameObject btplay;
	public GameObject btmore;
	public GameObject btmusic;
	bool check;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// While Escape is held, time stops and the buttons stop taking clicks; nothing here
		// restores them.
		if (Input.GetKey (KeyCode.Escape)) {
						Time.timeScale=0;
						if(btplay!=null)
						btplay.collider2D.enabled=false;
						if(btmore!=null)
						btmore.collider2D.enabled=false;
						if(btmusic!=null)
						btmusic.collider2D.enabled=false;
			
				}
	}
}
