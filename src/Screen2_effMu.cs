/*
 * Plays the star sound on Start and shows imgs[type] each frame. Finish passes type to the Mu
 * object's Man2_ItemCtrl, clears ChooseItemMu and destroys this object.
 */
using UnityEngine;

public class Screen2_effMu : MonoBehaviour
{
    public int type;
    public Sprite[] imgs;
    void Start()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioStar();
	}
	void Update () {
        GetComponent<SpriteRenderer>().sprite = imgs[type];
	}
    void Finish()
    {
        GameObject.Find("Mu").GetComponent<Man2_ItemCtrl>().SetType(type);
        GameObject.Find("PhongQuanaoControl").GetComponent<PhongQuanaoControl>().ChooseItemMu = false;
        Destroy(gameObject);
    }
}
