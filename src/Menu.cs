/*
 * Six public handlers, Man1 to Man6, each play the click sound and then load one fixed gameplay
 * scene by name.
 */
using UnityEngine;

public class Menu : MonoBehaviour {

    void Start()
    {

    }
    void Update()
    {

    }
    public void Man1()
    {
        // Every handler needs a SoundInGame on this same GameObject; if there is none,
        // GetComponent returns null and the call throws.
        GetComponent<SoundInGame>().PlayAudioClick();
        Application.LoadLevel("Gameplay_Phongtam");
    }
    public void Man2()
    {
        GetComponent<SoundInGame>().PlayAudioClick();
        Application.LoadLevel("Gameplay_Phongthaydo");
    }
    public void Man3()
    {
        GetComponent<SoundInGame>().PlayAudioClick();
        Application.LoadLevel("Gameplay_Phongngu");
    }
    public void Man4()
    {
        GetComponent<SoundInGame>().PlayAudioClick();
        Application.LoadLevel("Gameplay_Phongan");
    }
    public void Man5()
    {
        GetComponent<SoundInGame>().PlayAudioClick();
        Application.LoadLevel("Gameplay_Phongdochoi");
    }
    public void Man6()
    {
        GetComponent<SoundInGame>().PlayAudioClick();
        Application.LoadLevel("Gameplay_Phongngu2");
    }

}
