/*
 * On a click released over its own collider, hides help, shows the black panel and an animated
 * next button, and spawns eff at z -3.
 */
using UnityEngine;

public class Den : MonoBehaviour {
    public GameObject eff, btNext, panel_black, help;
    void Start()
    {

    }
    void Update()
    {
        
    }

    void OnMouseUpAsButton()
    {
        help.SetActive(false);
        // With the collider off, OnMouseUpAsButton cannot fire again, so eff spawns only once.
        collider2D.enabled = false;
        panel_black.SetActive(true);
        btNext.SetActive(true);
        btNext.GetComponent<Animator>().enabled = true;
        Instantiate(eff, new Vector3(0f, 0f, -3.0f), Quaternion.identity);
    }
  
}
