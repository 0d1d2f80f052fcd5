/*
 * Handles the bedroom decoration buttons. Most public methods play the click sound from the BG
 * object and pass a fixed sprite index to the Phongngu2Ctrl on the bed, curtain, wall or floor
 * object, which swaps that object's sprite. Lamp choices instead spawn one of the effDen prefabs
 * and lock further lamp choices through ChooseItemDen. The lock lasts until TimeLifeDenEff.Finish
 * applies the lamp sprite and clears the flag. SetTypeDen4 can also show the end menus once, when
 * isEnd is set and the LoadAdsApp connection reports it is connected.
 */
using UnityEngine;

public class ControlScreen2 : MonoBehaviour {
	// Use this for initialization
	public GameObject Giuong;
	public GameObject Rem;
	public GameObject Tuong;
	public GameObject Nennha;
	/// <summary>
	/// Indexed 0 to 3 by SetTypeDen1 to SetTypeDen4, so it needs at least four prefabs.
	/// </summary>
	public GameObject[] effDen;
	/// <summary>
	/// Only read by SetTypeDen4 to decide whether to try showing the end menus.
	/// </summary>
	public bool isEnd = false;
	public GameObject menu1;
	public GameObject menu2;
	/// <summary>
	/// Looked up in SetTypeDen4; it stays null when no LoadAdsApp object exists, and the menus are
	/// then skipped.
	/// </summary>
	private TestConnect Connect;
	/// <summary>
	/// True while a lamp effect is alive, so every lamp button is ignored until
	/// TimeLifeDenEff.Finish sets it back to false.
	/// </summary>
	public bool ChooseItemDen;
	/// <summary>
	/// Makes the end-menu attempt happen at most once per instance.
	/// </summary>
	private bool showEndOnce = true;
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// The index goes straight into Phongngu2Ctrl.SetType, which reads imgs at that index, so the
	/// bed's imgs needs entries 0 to 3 for these four methods.
	/// </summary>
	public void SetTypeGiuong1()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Giuong.GetComponent <Phongngu2Ctrl>().SetType (0); 
	}
	
	public void SetTypeGiuong2()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Giuong.GetComponent <Phongngu2Ctrl>().SetType (1); 
	}
	
	public void SetTypeGiuong3()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Giuong.GetComponent <Phongngu2Ctrl>().SetType (2); 
	}
	
	public void SetTypeGiuong4()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Giuong.GetComponent <Phongngu2Ctrl>().SetType (3); 
	}

	public void SetTypeDen1()
	{
		// Without this guard, quick taps would spawn several lamp effects at once.
		if (!ChooseItemDen) {
			ChooseItemDen = true;
			GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
			// Every lamp effect spawns at the same fixed world position, whichever lamp was
			// picked.
			Instantiate (effDen [0], new Vector3(1.6f,-5,-1.8f), Quaternion.identity);
		}
	}
	
	public void SetTypeDen2()
	{
		if (!ChooseItemDen) {
			ChooseItemDen = true;
			GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
			Instantiate (effDen [1], new Vector3(1.6f,-5,-1.8f), Quaternion.identity);
		}
	}
	
	public void SetTypeDen3()
	{
		if (!ChooseItemDen) {
			ChooseItemDen = true;
			GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
			Instantiate (effDen [2], new Vector3(1.6f,-5,-1.8f), Quaternion.identity);
		}
	}
	
	public void SetTypeDen4()
	{
		// The end check runs before the lamp choice, so the menus can appear even while another
		// lamp effect is still playing.
		if (isEnd) {
			Debug.Log("aaa");
			if(showEndOnce)
			{
				// Cleared before the connection check, so a failed check is never retried on later
				// taps.
				showEndOnce = false ;
				if (GameObject.Find ("LoadAdsApp") != null)
					Connect = GameObject.Find ("LoadAdsApp").GetComponent<TestConnect> ();
				if (Connect != null && Connect.Connected) {
					MyAdsManager.HideBanner ();
					// Turns off the FullScreen banner flag on the main camera so the menus are not
					// covered.
					GameObject.Find ("Main Camera").GetComponent<FullScreen> ().EnableBanner = false;
					menu1.SetActive (true);
					menu2.SetActive (true);
				} 
			}

		}
		if (!ChooseItemDen) {
				ChooseItemDen = true;
				GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
				Instantiate (effDen [3], new Vector3(1.6f,-5,-1.8f), Quaternion.identity);
		}
	}
	
	public void SetTypeRem1()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Rem.GetComponent <Phongngu2Ctrl>().SetType (0); 
	}
	
	public void SetTypeRem2()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Rem.GetComponent <Phongngu2Ctrl>().SetType (1); 
	}
	
	public void SetTypeRem3()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Rem.GetComponent <Phongngu2Ctrl>().SetType (2); 
	}
	
	public void SetTypeRem4()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Rem.GetComponent <Phongngu2Ctrl>().SetType (3); 
	}

	public void SetTypeTuong1()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Tuong.GetComponent <Phongngu2Ctrl>().SetType (0); 
	}
	
	public void SetTypeTuong2()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Tuong.GetComponent <Phongngu2Ctrl>().SetType (1); 
	}
	
	public void SetTypeTuong3()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Tuong.GetComponent <Phongngu2Ctrl>().SetType (2); 
	}
	
	public void SetTypeTuong4()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Tuong.GetComponent <Phongngu2Ctrl>().SetType (3); 
	}
	
	/// <summary>
	/// Wall and floor take indices 0 to 4, so their imgs arrays need at least five sprites.
	/// </summary>
	public void SetTypeTuong5()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Tuong.GetComponent <Phongngu2Ctrl>().SetType(4); 
	}
	
	public void SetTypeNen1()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Nennha.GetComponent <Phongngu2Ctrl>().SetType (0); 
	}
	
	public void SetTypeNen2()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Nennha.GetComponent <Phongngu2Ctrl>().SetType (1); 
	}
	
	public void SetTypeNen3()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Nennha.GetComponent <Phongngu2Ctrl>().SetType (2); 
	}
	
	public void SetTypeNen4()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Nennha.GetComponent <Phongngu2Ctrl>().SetType (3); 
	}
	
	public void SetTypeNen5()
	{
		GameObject.Find ("BG").GetComponent<SoundInGame> ().PlayAudioClick ();
		Nennha.GetComponent <Phongngu2Ctrl>().SetType (4); 
	}
}
