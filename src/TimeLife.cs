using UnityEngine;

public class TimeLife : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		Invoke ("DestroyOJ", 2);
	}

	void DestroyOJ()
	{
		Destroy (this.gameObject);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
