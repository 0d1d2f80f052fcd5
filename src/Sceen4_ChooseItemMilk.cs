/*
 * CreatEff acts only when the shared CanEat pref is 0 and this object has not fed yet. It then
 * hides help, sets CanEat to 1 to block other picks, plays a click, hides itself and shows eff at
 * its own position with z -3.
 */
using UnityEngine;

public class Sceen4_ChooseItemMilk : MonoBehaviour
{
    public GameObject eff,help;
    bool caneat = true;
	void Start () {
       
	}

	void Update () {
	
	}
    public void CreatEff()
    {
        if (PlayerPrefs.GetInt("CanEat") == 0 && caneat)
        {
            help.SetActive(false);
            caneat = false;
            PlayerPrefs.SetInt("CanEat", 1);//cam an
            GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioClick();
            gameObject.SetActive(false);
            eff.transform.position = new Vector3(transform.position.x, transform.position.y, -3.0f);
            eff.SetActive(true);
        }
    }


}
