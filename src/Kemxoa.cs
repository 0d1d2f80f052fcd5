/*
 * Each frame, gathers the objects tagged "VetMuoiDot". While any remain, Xoathuoc lets a press on
 * this object arm it, then a press on a mark places eff beside that mark and fades the mark out
 * until it is destroyed. When none remain, a single pass stops the crying animation, moves this
 * object to x -4, spawns the fireworks effect, enables nextControl's collider, stops the cry sound
 * and shows help.
 */
using UnityEngine;

public class Kemxoa : MonoBehaviour {
    public GameObject eff;
    public GameObject character;
    private Animator animatorChar;
    public GameObject nextControl;
    public GameObject effPhaohoa;
    public GameObject help;
    void Start()
    {
        animatorChar = character.GetComponent<Animator>();
    }
    GameObject[] vetmuoidot;
    private bool createff;
    void Update()
    {
        vetmuoidot = GameObject.FindGameObjectsWithTag("VetMuoiDot");
        if (vetmuoidot.Length == 0 && !createff)
        {
            createff = true;
            animatorChar.SetBool("IsKhoc", false);
            Restore();
            Instantiate(effPhaohoa, new Vector3(0f, 0f, -3.0f), Quaternion.identity);
            nextControl.collider2D.enabled = true;
            GameObject.Find("BG").GetComponent<SoundInGame>().TurnoffSoundBabyCry();
            help.SetActive(true);
        }
        else
        {
            Xoathuoc();
        }
    }
    void Restore()
    {
        // Lerp with t = 1 returns the target exactly, so x snaps to -4 in one step while y and z
        // stay as they are.
        Vector3 move_to = Vector3.Lerp(transform.position, new Vector3(-4f, transform.position.y, transform.position.z), 1);
        transform.position = move_to;
    }
    private bool enableXoathuoc;
    /// <summary>
    /// -1 means no mark is fading; otherwise it indexes the vetmuoidot array gathered this frame.
    /// </summary>
    private int index = -1;
    void Xoathuoc()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Vector3 touch = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            if (collider2D.OverlapPoint(new Vector2(touch.x, touch.y)))
            {
                enableXoathuoc = true;
            }
        }
        if (Input.GetMouseButtonDown(0) && enableXoathuoc)
        {
            Vector3 touch = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            for (int i = 0; i < vetmuoidot.Length; i++)
            {
                // Only the first mark under the press is taken, and only while eff is hidden, so
                // just one mark fades at a time.
                if (vetmuoidot[i].collider2D.OverlapPoint(new Vector2(touch.x, touch.y)) && !eff.activeInHierarchy)
                {
                    eff.transform.position = new Vector3(vetmuoidot[i].transform.position.x - 0.5f, vetmuoidot[i].transform.position.y, -3.0f);
                    eff.SetActive(true);
                    index = i;
                    enableXoathuoc = false;
                    return;
                }
            }
        }
        if (eff.activeInHierarchy && index != -1)
        {
            Color color = vetmuoidot[index].GetComponent<SpriteRenderer>().color;
            // Alpha drops by 0.02 each frame, so a mark starting fully opaque at 1 reaches zero
            // after about 50 frames and is destroyed on the next frame, when alpha goes below
            // zero.
            float a = color.a - 0.02f;
            color = new Color(color.r, color.g, color.b, a);
            vetmuoidot[index].GetComponent<SpriteRenderer>().color = color;
            if (a < 0f)
            {
                eff.SetActive(false);
                Destroy(vetmuoidot[index]);
                // Re-arming here means the next mark can be pressed without pressing this object
                // again.
                enableXoathuoc = true;
                index = -1;
            }
        }


    }
}
