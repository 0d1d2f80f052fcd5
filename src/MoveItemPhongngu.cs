/*
 * Makes an item draggable. A press over its collider makes it follow the pointer in x and y, and
 * any release snaps it back to pos_default. The item named "Votmuoi" plays the cry sound on Start.
 * While its trigger overlaps a collider tagged "muoi", it sets that object's IsDie animation,
 * stops its MuoiFly movement and plays the star sound.
 */
using UnityEngine;

public class MoveItemPhongngu : MonoBehaviour {
    public Vector3 pos_default;
    Vector3 touch;
    bool moved;
    void Start()
    {
        if (gameObject.name == "Votmuoi")
        {
            GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioBabyCry();
        }
    }
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            touch = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            if (collider2D.OverlapPoint(new Vector2(touch.x, touch.y)))
            {
                moved = true;
            }
        }
        if (moved)
        {
            touch = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            transform.position = new Vector3(touch.x, touch.y, transform.position.z);
        }
        // The release is not checked against this item, so any mouse-up resets it, even one whose
        // press began elsewhere.
        if (Input.GetMouseButtonUp(0))
        {
            moved = false;
            RestorePositonDefault();
        }
    }
    public void RestorePositonDefault()
    {
        // Keeps the current z so that only x and y return to the stored default.
        pos_default = new Vector3(pos_default.x, pos_default.y, transform.position.z);
        Vector3 move_to = Vector3.Lerp(transform.position, pos_default, 1);
        transform.position = move_to;
    }
    void OnTriggerStay2D(Collider2D other)
    {
        if (gameObject.name == "Votmuoi" && other.tag == "muoi")
        {
            other.gameObject.GetComponent<Animator>().SetBool("IsDie", true);
            other.gameObject.GetComponent<MuoiFly>().Enablemove = false;
            GameObject.Find("BG").GetComponent<SoundInGame>().PlayAudioStar();
        }
    }
}
