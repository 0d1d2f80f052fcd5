/*
 * Flies an object across the screen. Start picks a side at random, places the object at x ±3.5
 * with a random y between -1.5 and 1.5 and z -2.5, flips x scale when it starts on the left, and
 * plays audio_fly when IsSound is 0. Each frame, unless die or a cleared Enablemove stops it, it
 * steps forward by up to 0.05 and up or down by up to 0.1. Past x ±4 it wraps back to its starting
 * side.
 */
using UnityEngine;

public class MuoiFly : MonoBehaviour {

    public bool die;
    public bool faceRight;
    private float random_x;
    public AudioSource audio_fly;
    public bool Enablemove = true;
    void Start()
    {
        // The int overload excludes the upper bound, so the result is 0 or 1, each about half the
        // time.
        int rd_x = Random.Range(0, 2);
        if (rd_x == 0)
        {
            faceRight = true;
            transform.localScale = new Vector3(-1f, 1f, 1f);
            transform.position = new Vector3(-3.5f, Random.Range(-1.5f, 1.5f), -2.5f);
        }
        else
        {
            faceRight = false;
            transform.position = new Vector3(3.5f, Random.Range(-1.5f, 1.5f), -2.5f);
        }
        if (PlayerPrefs.GetInt("IsSound") == 0)
        {
            audio_fly.Play();
        }
    }
    void Update()
    {
        if (!die && Enablemove)
        {
            if (faceRight)
            {
                random_x = Random.Range(0f, 0.05f);
            }
            else
            {
                random_x = Random.Range(-0.05f, 0f);
            }
            float random_y = Random.Range(-0.1f, 0.1f);
            Vector3 move_to_1 = new Vector3(transform.position.x + random_x, transform.position.y + random_y, transform.position.z);
            Vector3 move_to = Vector3.Lerp(transform.position, move_to_1, 1);
            transform.position = move_to;
            // Direction never changes, so a left starter always reappears at x -3.5 and a right
            // starter at x 3.5, each with a fresh random y.
            if (transform.position.x >= 4f || transform.position.x <= -4f)
            {
                if (faceRight)
                {
                    transform.position = new Vector3(-3.5f, Random.Range(-1.5f, 1.5f), -2.5f);
                }
                else
                {
                    transform.position = new Vector3(3.5f, Random.Range(-1.5f, 1.5f), -2.5f);
                }
            }
        }
    }
    public void DestroyOJ()
    {
        die = true;
    }

}
