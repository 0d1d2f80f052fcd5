/*
 * Plays the star sound on Start and shows imgs[type] each frame. Finish passes type to the Ao
 * object's Man2_ItemCtrl, clears ChooseItemAo and destroys this object.
 */
using UnityEngine;

public class Screen2_AoEffect : MonoBehaviour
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
        GameObject.Find("Ao").GetComponent<Man2_ItemCtrl>().SetType(type);
        GameObject.Find("PhongQuanaoControl").GetComponent<PhongQuanaoControl>().ChooseItemAo = false;
        Destroy(gameObject);
    }
}
