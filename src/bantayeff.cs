using UnityEngine;

/// <summary>
/// Component with no behaviour; SetDiable does nothing.
/// </summary>
public class Bantayeff : MonoBehaviour {

    public Bantayeff()
    {

    }
    public void SetDiable()
    {

    }
}
