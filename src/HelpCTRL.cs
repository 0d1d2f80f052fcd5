/*
 * Moves a help pointer to one of five inspector-set positions as the bath steps advance, and hides
 * it by pushing it to z 4. Each SetPos method records an index that ShowHelp maps to a position.
 * The Khanmat step waits 1.5 seconds before showing.
 */
using UnityEngine;

public class HelpCTRL : MonoBehaviour {
	public Vector3 pos_voinuoc;
	public Vector3 pos_Daugoi;
	public Vector3 pos_Khancuon;
	public Vector3 pos_Khantam;
	public Vector3 pos_Dautam;
	public GameObject eff;
	int index_pos;
	bool createff1;
	bool createff2;
	bool createff3;
	bool createff4;
	bool createff5;
	// Use this for initialization
	void Start () {
		this.transform.position =pos_voinuoc;
	}
	
	// Update is called once per frame
	void Update () {

	}
	public void SetPos_Voinuoc(){
	index_pos=0;
	ShowHelp ();
	}
	public void SetPos_Daugoi(){
		if (!createff2) {
						createff2=true;
						// createff2 makes this effect spawn only on the first call.
						Instantiate(eff,new Vector3(0,0,-3),Quaternion.identity);
				}
		index_pos=1;
		ShowHelp ();
	}
	public void SetPos_Khancuon(){
	index_pos=2;
	ShowHelp ();
	}
	public void SetPos_Khanmat(){
	index_pos=3;
	// Index 3 maps to pos_Khantam in ShowHelp.
	Invoke ("ShowHelp", 1.5f);
	}
	public void SetPos_Dautam(){
		index_pos=4;
		ShowHelp ();
	}
	void ShowHelp(){
		switch(index_pos){
		case 1:
			transform.position=pos_Daugoi;
			break;
		case 2:
			transform.position=pos_Khancuon;
			break;
		case 3:
			transform.position=pos_Khantam;
			break;
		case 4:
			transform.position=pos_Dautam;
			break;
		case 0:
			transform.position=pos_voinuoc;
			break;
		}
		// A z of -1 brings the pointer back in front after InvisibleOJ moved it to 4.
		transform.position=new Vector3(transform.position.x,transform.position.y,-1);
	}
	public void InvisibleOJ(){
			transform.position=new Vector3(transform.position.x,transform.position.y,4);
		}
}
