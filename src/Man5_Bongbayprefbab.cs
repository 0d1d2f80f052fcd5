using UnityEngine;

public class Man5_Bongbayprefbab : MonoBehaviour {
	
	// Use this for initialization
	void Start () 
	{
		// After two seconds, resets the mouth and clears Button_Bongbay's creatEff so another
		// balloon can be made.
		Invoke ("Kill", 2);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void Kill()
	{
		GameObject.Find ("Mieng").GetComponent<Animator> ().SetInteger ("state", 0);
		GameObject.Find ("Button_Bongbay").GetComponent<Sungnuoc> ().creatEff = false;
		Destroy (this.gameObject);
	}
}
