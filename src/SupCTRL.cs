/*
 * Feeds the soup in six spoonfuls and shrinks NuocSup on each. Update reports supDone to
 * Man4Control once the count reaches six while creatParticle still holds.
 */
using UnityEngine;

public class SupCTRL : MonoBehaviour {

	Animator ani;
	public GameObject NuocSup;
	int counteat = 0;
	public GameObject particle;
	public GameObject effEatSoup;
	public GameObject help;
	public bool creatParticle = true;
	// Use this for initialization
	void Start () 
	{
		ani = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (counteat == 6 && creatParticle) {

			creatParticle = false;
			Instantiate(particle);
			GameObject.Find ("Control").GetComponent<Man4Control> ().supDone = true;
		}
	}

	public void Eat()
	{
		if (counteat < 6) {
			// Accepts a spoonful only while CanEat is 0, then sets it to 1.
			if(PlayerPrefs.GetInt("CanEat") == 0)
			{
				help.SetActive(false);
				PlayerPrefs.SetInt("CanEat",1);
				GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
				creatParticle = false;
				Instantiate(effEatSoup,new Vector3(transform.position.x,transform.position.y+1f,-3f),Quaternion.identity);
				counteat++;
				// Each spoonful shrinks x and y by 0.11: from a scale of 1, five spoonfuls leave
				// 0.45, and the sixth sets the scale to zero.
				NuocSup.transform.localScale = new Vector3(NuocSup.transform.localScale.x-0.11f,NuocSup.transform.localScale.y-0.11f,1);
				if(counteat == 6)
				{
					NuocSup.transform.localScale = new Vector3(0,0,0);
				}
			}
		}
	}
}
