/*
 * Checks Gameplay_Phongngu in three ways. The first test watches the mosquitoes fly and wrap at
 * the edges. The second swats them all with Votmuoi, creams the three bites with Kemxoa and then
 * uses the Den lamp that ends the room. That test relies on step order: Kemxoa appears only once
 * the swatter is put away, and Den answers only after the bites are gone. The third test checks
 * that the room plays no sound when the IsSound preference is 1.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class BedroomTests : Play
{
	static int Mosquitoes()
	{
		return GameObject.FindGameObjectsWithTag("muoi").Length;
	}

	[Fact]
	public void MosquitoesFlyAcrossAndWrapAtTheEdges()
	{
		Enter("Gameplay_Phongngu");
		Assert.Equal(4, Mosquitoes());
		GameObject mosquito = GameObject.Find("muoi(Clone)");
		bool wrapped = false;
		float x = mosquito.transform.position.x;
		// Over 400 frames the clone's x must stay within -4 to 4. Any jump of more than 3 units
		// between two frames counts as a wrap from one edge to the other.
		for (int i = 0; i < 400; i++)
		{
			Host.Frames(1);
			float now = mosquito.transform.position.x;
			Assert.InRange(now, -4f, 4f);
			wrapped |= Math.Abs(now - x) > 3f;
			x = now;
		}
		Assert.True(wrapped);
	}

	[Fact]
	public void SwatTheMosquitoesCreamTheBitesThenTheLight()
	{
		Enter("Gameplay_Phongngu");
		Assert.Equal(1, Count("sound cry"));
		Assert.True(Get("Embe").GetComponent<Animator>().GetBool("IsKhoc"));
		// Pressing empty space at (2, -2) puts Votmuoi at (0, -6, -3) while the press is held.
		Run("press 2 -2");
		Assert.Equal(new Vector3(0f, -6f, -3f).ToString(), Get("Votmuoi").transform.position.ToString());
		Run("release");
		// These are the mosquito counts expected after each of the six swats. The room starts with
		// four, and the first swat leaves four again, so six swats are needed to clear them.
		int[] left = { 4, 4, 3, 2, 1, 0 };
		foreach (int count in left)
		{
			GameObject mosquito = GameObject.Find("muoi(Clone)");
			Run("press Votmuoi", "move muoi(Clone)");
			Assert.True(Math.Abs(Get("Votmuoi").transform.position.x - mosquito.transform.position.x) < 0.5f);
			Assert.True(mosquito.GetComponent<Animator>().GetBool("IsDie"));
			Assert.False(mosquito.GetComponent<MuoiFly>().Enablemove);
			Run("release");
			// A dead mosquito must stay still during the 0.2 s before DestroyOJ.
			Vector3 still = mosquito.transform.position;
			Run("wait 0.2");
			Assert.Equal(still.ToString(), mosquito.transform.position.ToString());
			Assert.True(Get("Votmuoi").activeSelf);
			Run("send muoi(Clone) DestroyOJ");
			Assert.Equal(count, Mosquitoes());
		}
		Run("wait 0.1");
		Assert.False(Get("Votmuoi").activeSelf);
		Assert.True(Get("Kemxoa").activeSelf);

		Run("tap VetMuoi1");
		Assert.False(Get("KemEff").activeSelf);
		Run("tap Kemxoa", "tap VetMuoi1");
		Assert.True(Get("KemEff").activeSelf);
		Assert.Equal(new Vector3(-2f, 3.5f, -3f).ToString(), Get("KemEff").transform.position.ToString());
		Host.Frames(48);
		// After 48 frames the bite is nearly transparent. By 51 frames the bite is gone and KemEff
		// is hidden.
		Assert.InRange(Get("VetMuoi1").GetComponent<SpriteRenderer>().color.a, 0f, 0.1f);
		Host.Frames(3);
		Assert.Null(GameObject.Find("VetMuoi1"));
		Assert.False(Get("KemEff").activeSelf);
		// Den's collider stays off while bites remain, so the tap below leaves PanelBlack hidden.
		Assert.False(Get("Den").GetComponent<Collider2D>().enabled);
		Run("tap Den");
		Assert.False(Get("PanelBlack").activeSelf);

		Run("tap VetMuoi2", "wait 1", "tap VetMuoi3", "wait 1");
		Assert.Empty(GameObject.FindGameObjectsWithTag("VetMuoiDot"));
		Assert.False(Get("Embe").GetComponent<Animator>().GetBool("IsKhoc"));
		Assert.Equal(1, Count("sound cry stops"));
		Assert.Equal(1, Clones("Phaohoa"));
		Assert.True(Get("HelpDen").activeSelf);

		Run("tap Den", "tap Den");
		Assert.True(Get("PanelBlack").activeSelf);
		Assert.True(Get("BtNext").activeSelf);
		Assert.True(Get("BtNext").GetComponent<Animator>().enabled);
		Assert.False(Get("HelpDen").activeSelf);
		Assert.Equal(1, Clones("DenEff"));
	}

	[Fact]
	public void WithSoundOffTheRoomPlaysNoSound()
	{
		// HomeTests shows IsSound becomes 1 when the music button turns music off. The trace is
		// searched only from this scene's entry onward.
		PlayerPrefs.SetInt("IsSound", 1);
		Enter("Gameplay_Phongngu");
		Run("press muoi(Clone)", "release");
		Assert.DoesNotContain(Host.Trace.Skip(Host.Trace.IndexOf("scene Gameplay_Phongngu")), line => line.StartsWith("sound"));
	}
}
