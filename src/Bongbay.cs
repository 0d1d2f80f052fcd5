using UnityEngine;

/// <summary>
/// Holds an eff reference and has no behaviour of its own.
/// </summary>
public class Bongbay : MonoBehaviour {
	
	public GameObject eff;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{

	}
}
