/*
 * Drives an eating step with two roles chosen by object name. Any copy not named "Cam" plays the
 * baby-eat sound and sets the "Mieng" animator state to 1 on Start. The "Cam" object waits until
 * both Xoai1 and Xoai2 are gone, then spawns eff once and sets Man4Control.CamDone.
 */
using UnityEngine;

public class CamEff : MonoBehaviour {
    public GameObject eff;
    public GameObject Cammieng;
    public GameObject Xoai1;
    public GameObject Xoai2;
    bool createff;
    void Start()
    {
        if (gameObject.name != "Cam")                                  
        {
            GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioBabyEat();
            GameObject.Find("Mieng").GetComponent<Animator>().SetInteger("state", 1);
            GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioBabyEat();
        }
    }
    void Update()
    {
        // Unity's overloaded == makes destroyed objects compare equal to null, so this fires once
        // both are destroyed; createff keeps it to a single pass.
        if (Xoai1 == null && Xoai2 == null && !createff && gameObject.name == "Cam")
        {
            createff = true;
            Instantiate(eff);
            GameObject.Find("Control").GetComponent<Man4Control>().CamDone = true;
        }
    }
    /// <summary>
    /// Resetting CanEat to 0 lets another feeding pick go ahead, and the mouth animator returns to
    /// state 0.
    /// </summary>
    public void DestroyOJ()
    {
        PlayerPrefs.SetInt("CanEat", 0);//cho phep an
        GameObject.Find("Mieng").GetComponent<Animator>().SetInteger("state", 0);
        GameObject.Find("BG").GetComponent<SoundInGame>().TurnoffSoundBabyEat();
        Destroy(Cammieng.gameObject);
        Destroy(gameObject);
    }


}
