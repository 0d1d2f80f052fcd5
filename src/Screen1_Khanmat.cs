/*
 * Draggable cloth for the washing steps. While held it follows the pointer. Touching "BotDaugoi"
 * objects replaces each with an OJBot copy, and after five it gives the tap its next phase:
 * "Goidau" first, then "TamBody" after ResetBotDaugoi. Overlapping "EffectWater" fades all water
 * and fills the progress bar; a full bar shows fireworks and the next-screen button. Release snaps
 * it back to pos_default and hides the bar.
 */
using UnityEngine;
using UnityEngine.UI;
public class Screen1_Khanmat : MonoBehaviour {
	public Vector3 pos_default;
	Vector3 touch;
	bool moved;
	public GameObject bthelp;
	public GameObject nextControl_Voinuoc;
	public GameObject OJBot;	
	public GameObject processBar;
	public GameObject effPhaohoa;
	public GameObject btNextscreen;
	public Sprite khanmat;
	int botDaugoi;
	bool createff;
	/// <summary>
	/// This phase flag reads "TaobotDaugoi" until ResetBotDaugoi sets it to "TaobotBody".
	/// </summary>
	string type_clean="TaobotDaugoi";
	// Use this for initialization
	void Start () {
	
	}
	public void ChangeTextureKhanmat(){
		GetComponent<SpriteRenderer> ().sprite = khanmat;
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
		if(bthelp!=null)bthelp.GetComponent<HelpCTRL> ().InvisibleOJ ();
		// Once water effects exist, the help pointer is destroyed.
		if (GameObject.FindGameObjectsWithTag ("EffectWater").Length != 0) {
						Destroy (GameObject.Find("ButtonHelp"));
						Destroy (bthelp);
				}

	}
	void TouchUP(){
		if (moved) {
			moved=false;
			RestorePositonDefault();
		}
		
		processBar.SetActive (false);
	}
	void MoveOJ(){
		touch = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		transform.position =new Vector3(touch.x,touch.y,-3);
		if (GameObject.FindGameObjectsWithTag ("EffectWater").Length != 0) {
						processBar.SetActive (true);
				}
	}

	void RestorePositonDefault(){
		// Lerp with a t of 1 returns pos_default, so the cloth jumps back in one frame.
		Vector3 temp=Vector3.Lerp (this.transform.position, pos_default, 1);
		this.transform.position=temp;
	}
	void DestroyOJ(){
		Destroy(this.gameObject);
	}
	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "BotDaugoi") {
			if(type_clean=="TaobotDaugoi" || type_clean=="TaobotBody"){
				Instantiate(OJBot,other.gameObject.transform.position,Quaternion.identity);
				Destroy(other.gameObject);
				// The count stops at 5. Later contacts still swap the object for OJBot, but the
				// hand-over runs only once per phase.
				if(botDaugoi<5){
					botDaugoi++;
					if(botDaugoi==5){
						if(type_clean=="TaobotDaugoi"){
							nextControl_Voinuoc.GetComponent<VoiNuocPhongTam>().SetTypeClean("Goidau");
						}else if(type_clean=="TaobotBody"){
							nextControl_Voinuoc.GetComponent<VoiNuocPhongTam>().SetTypeClean("TamBody");
						}
						nextControl_Voinuoc.collider2D.enabled=true;
						bthelp.GetComponent<HelpCTRL>().SetPos_Voinuoc();
						collider2D.enabled=false;
						if(type_clean=="TaobotBody"){
							// In the body phase the cloth also hides itself after the hand-over.
							gameObject.SetActive(false);
						}
					}
				}
			}
		}
	}

	public void ResetBotDaugoi(){
		botDaugoi = 0;
		type_clean = "TaobotBody";
	}
	void OnTriggerStay2D(Collider2D other){
		//co va cham voi nuoc
		if (other.tag == "EffectWater") {
			//giam mau do nuoc di
			GameObject[] water=GameObject.FindGameObjectsWithTag("EffectWater");
			for(int i=0; i<water.Length;i++){
				Color temp= water[i].GetComponent<SpriteRenderer>().color;
				float alpha= temp.a;
				// Each frame of contact lowers every water object's alpha by 0.005. Starting from
				// 1, it falls below 0 after 201 frames and the object is destroyed.
				alpha-=0.005f;
				temp=new Color(temp.r,temp.g,temp.b,alpha);
				water[i].GetComponent<SpriteRenderer>().color=temp;
				if(alpha<0f)Destroy(water[i].gameObject);
			}
			// Slider clamps value at maxValue, so the equality check can be met; with a maxValue
			// of 100 it takes 200 frames of contact. createff keeps the reward from repeating.
			processBar.GetComponent<Slider>().value+=0.5f;
			if(processBar.GetComponent<Slider>().value==processBar.GetComponent<Slider>().maxValue && !createff){
				Instantiate(effPhaohoa);
				processBar.SetActive(false);
				btNextscreen.SetActive(true);
				btNextscreen.GetComponent<Animator>().enabled=true;
				createff=true;
				GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioBabySmile();
			}
		}
	}
}
