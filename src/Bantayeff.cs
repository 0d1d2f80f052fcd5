/*
 * A MonoBehaviour whose only public method, SetDiable, has an empty body.
 */
using UnityEngine;

public class Bantayeff : MonoBehaviour {

    public void SetDiable()
    {

    }
}
