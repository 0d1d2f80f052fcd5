/*
 * PlayAnimation starts the soup sound and sets both the mouth animator and this object's animator
 * to state 1. DestroyOJ resets CanEat to 0 and the mouth to state 0, sets creatParticle on Sup's
 * SupCTRL, and destroys this object.
 */
using UnityEngine;

public class EffThia : MonoBehaviour
{

    void Start()
    {
    }
    void Update()
    {
      
    }
    void PlayAnimation()
    {
        GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioBabyEatSoup();
        GameObject.Find("Mieng").GetComponent<Animator>().SetInteger("state", 1);
        gameObject.GetComponent<Animator>().SetInteger("state", 1);
    }
    public void DestroyOJ()
    {
        PlayerPrefs.SetInt("CanEat", 0);//cho phep an
        GameObject.Find("Mieng").GetComponent<Animator>().SetInteger("state", 0);
        GameObject.Find("Sup").GetComponent<SupCTRL>().creatParticle = true;
        Destroy(gameObject);
    }
}
