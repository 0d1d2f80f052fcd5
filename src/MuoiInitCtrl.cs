/*
 * Spawns four muoiPrefab copies, then each frame destroys every "muoi"-tagged object whose
 * MuoiFly.die is set. Each death spawns a replacement until CountMuoiDie reaches
 * CountMuoiDieToActiveKemxoa. Once that count is met and no tagged objects remain, a single pass
 * disables, resets and hides Votmuoi, spawns eff at z -3 and activates Kemxoa.
 */
using UnityEngine;

public class MuoiInitCtrl : MonoBehaviour {
    public GameObject muoiPrefab;
    public GameObject Kemxoa;
    public GameObject Votmuoi;
    public int CountMuoiDieToActiveKemxoa;
    public GameObject eff;
    void Start()
    {
        for (int i = 0; i < 4; i++)
        {
            Instantiate(muoiPrefab);
        }
    }
    private int CountMuoiDie = 0;
    private bool createff;
    void Update()
    {
        GameObject[] muois = GameObject.FindGameObjectsWithTag("muoi");
        for (int i = 0; i < muois.Length; i++)
        {
            if (muois[i].GetComponent<MuoiFly>().die)
            {
                // With a threshold of 2, the first two deaths each spawn a replacement and later
                // ones do not, so six die in all: four plus two.
                if (CountMuoiDie < CountMuoiDieToActiveKemxoa)
                {
                    Instantiate(muoiPrefab);
                }
                CountMuoiDie++;
                Destroy(muois[i].gameObject);
            }
        }
        if (CountMuoiDie >= CountMuoiDieToActiveKemxoa && muois.Length==0 && !createff)
        {
            createff = true;
            Votmuoi.collider2D.enabled = false;
            Votmuoi.GetComponent<MoveItemPhongngu>().RestorePositonDefault();
            Votmuoi.SetActive(false);
            Instantiate(eff, new Vector3(0f, 0f, -3.0f),Quaternion.identity);
            Kemxoa.SetActive(true);
        }
    }

}
