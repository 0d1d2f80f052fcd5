/*
 * Tap that drives the bath in three phases set through SetTypeClean. It counts as held from a
 * press on its collider until release; while held, eff shows and the running-water sound plays if
 * "IsSound" is 0. In "XaNuoc", holding fills the tub. In "Goidau" and "TamBody", holding fades
 * every "BotXaphong" bubble; when none remain, the tap disables its collider, enables the next
 * tool's collider and moves the help pointer.
 */
using UnityEngine;
	
public class VoiNuocPhongTam : MonoBehaviour {
	public GameObject eff;
	public GameObject eff2;
	public GameObject water;
	public GameObject bthelp;
	public GameObject nextControl_daugoi;
	public GameObject nextControl_dautam;
	public GameObject nextControl_khancuon;
	public AudioSource audio_Xanuoc;
	public GameObject particle;
	Vector3 touch;
	bool moved;
	bool IsXanuoc;
	bool show;
	float timeFillWater;
	/// <summary>
	/// Starts as "XaNuoc", and Screen1_Khanmat later switches it to "Goidau", then "TamBody".
	/// </summary>
	string typeClean="XaNuoc";
	bool creatParticle;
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
		if (Input.GetMouseButtonUp (0)) {
			TouchUP ();
		}
		if (moved) {
			MoveOJ ();
		}
	}
	void DrapItem(){
		moved = true;
		eff.SetActive (true);
		eff2.SetActive(false);
		IsXanuoc = true;
		 bthelp.GetComponent<HelpCTRL>().InvisibleOJ();
		 if (PlayerPrefs.GetInt ("IsSound") == 0) {
			audio_Xanuoc.Play();
		 }
	}
	void TouchUP(){
		if (audio_Xanuoc.isPlaying) {
				audio_Xanuoc.Stop ();
				}
		if (moved) {
						moved = false;
				}


		eff.SetActive (false);
		IsXanuoc = false;
		if (this.gameObject.name== "Voinuoc" && IsXanuoc) {
			eff2.SetActive(true);
			bthelp.GetComponent<HelpCTRL>().InvisibleOJ();
		} 

	}
	public void SetTypeClean(string type){
		typeClean = type;
	}
	void MoveOJ(){
		touch = Camera.main.ScreenToWorldPoint(Input.mousePosition);

		if (typeClean == "XaNuoc") {
			// About 3 seconds of holding pass before the water starts to rise, and the timer keeps
			// its value across releases.
			if (timeFillWater < 3) {
			
					timeFillWater += Time.deltaTime;
			} else {
					FillWater ();
			}
		} else if (typeClean == "Goidau") {
			GameObject[] bot=GameObject.FindGameObjectsWithTag("BotXaphong");
			if(bot.Length==0){
				bthelp.GetComponent<HelpCTRL>().SetPos_Dautam();
				collider2D.enabled=false;
				nextControl_dautam.collider2D.enabled=true;
				// creatParticle lets the particle spawn once while no bubbles remain. It is
				// cleared whenever bubbles are seen again.
				if(!creatParticle){
						creatParticle=true;
						Instantiate(particle,new Vector3(0,0,-3),Quaternion.identity);
							}
			}else{
				for(int i=0; i<bot.Length;i++){
				creatParticle=false;
				Color temp= bot[i].GetComponent<SpriteRenderer>().color;
				float alpha= temp.a;
				alpha-=0.005f;
				temp=new Color(temp.r,temp.g,temp.b,alpha);
					bot[i].GetComponent<SpriteRenderer>().color=temp;
					
				if(alpha<0f)Destroy(bot[i]);
				}
			}
		}else if(typeClean=="TamBody"){
				GameObject[] bot=GameObject.FindGameObjectsWithTag("BotXaphong");
			// show makes this hand-over to the towel roll happen only once.
			if(bot.Length==0 && !show){
				if(!creatParticle){
					creatParticle=true;
					Instantiate(particle,new Vector3(0,0,-3),Quaternion.identity);
				}
				show=true;
				eff2.SetActive(true);
				bthelp.GetComponent<HelpCTRL>().SetPos_Khancuon();
				nextControl_khancuon.collider2D.enabled=true;
				collider2D.enabled=false;
			}else{
				for(int i=0; i<bot.Length;i++){
					creatParticle=false;
					Color temp= bot[i].GetComponent<SpriteRenderer>().color;
					float alpha= temp.a;
					alpha-=0.005f;
					temp=new Color(temp.r,temp.g,temp.b,alpha);
					bot[i].GetComponent<SpriteRenderer>().color=temp;
					
					if(alpha<0f)Destroy(bot[i]);
				}
			}
		}
	}
	void FillWater(){
		Vector3 temp = water.transform.localScale;
		if (temp.x < 1) {
		
						// Width grows by 0.003 per held frame, so from 0 it reaches 1 after about
						// 334 frames; y is only set to 1 at the end.
						temp = new Vector3 (temp.x + 0.003f, temp.y, 1);
						water.transform.localScale = temp;
				} else {
			water.transform.localScale = new Vector3(1,1,1);
			bthelp.GetComponent<HelpCTRL>().SetPos_Daugoi();
			collider2D.enabled=false;
			nextControl_daugoi.collider2D.enabled=true;
			// The "Nuoc" object is looked up by name, so it must exist in the scene.
			GameObject.Find("Nuoc").GetComponent<Animator>().enabled=true;
		}

	}
}
