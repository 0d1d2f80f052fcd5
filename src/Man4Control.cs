/*
 * Resets CanEat to 0 when the scene starts. Each frame it shows and animates btNext once supDone,
 * CamDone and milkDone are all true. Next stores Scene 0 and loads the "Loading" scene.
 */
using UnityEngine;

public class Man4Control : MonoBehaviour
{
    public bool supDone ;
    public bool milkDone;
    public bool CamDone;
    public GameObject btNext;
	void Start () {
        PlayerPrefs.SetInt("CanEat",0);//cho phep an
	}
	
	void Update () {
        if (supDone && CamDone && milkDone)
        {
            btNext.SetActive(true);
            btNext.GetComponent<Animator>().enabled = true;

        }
	}
    public void Next()
    {
        PlayerPrefs.SetInt("Scene", 0);
        Application.LoadLevel("Loading");
    }
}
