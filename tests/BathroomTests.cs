/*
 * Drives one full pass of the Gameplay_Phongtam scene through Run commands and checks the scene's
 * state after each stage. The stages run in a fixed order: fill Bontam by holding Voinuoc, wash
 * with Daugoi and rub with Khanmat, rinse, wash with Dautam, rinse again, then dry with Khancuon
 * until ProcessBar fills. The end of each stage turns on the collider the next stage needs.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BathroomTests : Play
{
	/// <summary>
	/// Presses Khanmat and drags it through x = -2, -1, 0, 1, 2 at the given height before
	/// releasing. The same five-point sweep serves both the Daugoi rub and the Dautam rub.
	/// </summary>
	static void Rub(float y)
	{
		Run("press Khanmat");
		for (int x = -2; x <= 2; x++)
			Run("move " + x + " " + y);
		Run("release");
	}

	[Fact]
	public void WholeBathFromFillingTheTubToTheNextButton()
	{
		Enter("Gameplay_Phongtam");
		Run("tap Daugoi");
		// Tapping Daugoi before the tub is full shows no effect.
		Assert.False(Get("DaugoiEff").activeSelf);

		// While Voinuoc is held, Bontam's x scale is still 0 at 2.9 s. It has partly grown at 3.2
		// s and reaches 1 by the release at 9.2 s.
		Run("press Voinuoc", "wait 2.9");
		Assert.Equal(0f, Get("Bontam").transform.localScale.x);
		Run("wait 0.3");
		Assert.InRange(Get("Bontam").transform.localScale.x, 0.001f, 0.99f);
		Run("wait 6", "release");
		Assert.Equal(1f, Get("Bontam").transform.localScale.x);
		Assert.True(Get("Nuoc").GetComponent<Animator>().enabled);
		Assert.Equal(new Vector3(-3f, -4f, -1f).ToString(), Get("ButtonHelp").transform.position.ToString());

		Run("tap Daugoi", "press Khanmat", "move -2 2", "release");
		Assert.Equal(-4f, Get("Khanmat").transform.position.y);
		Assert.Equal(5, GameObject.FindGameObjectsWithTag("BotDaugoi").Length);
		Run("send DaugoiEff Finish");
		Rub(2f);
		Assert.Empty(GameObject.FindGameObjectsWithTag("BotDaugoi"));
		Assert.Equal(5, GameObject.FindGameObjectsWithTag("BotXaphong").Length);
		Assert.True(Get("Voinuoc").GetComponent<Collider2D>().enabled);

		Run("press Voinuoc", "wait 4", "release");
		Assert.Empty(GameObject.FindGameObjectsWithTag("BotXaphong"));
		Assert.True(Get("Dautam").GetComponent<Collider2D>().enabled);

		Run("tap Dautam", "send DautamEff Finish");
		Rub(0f);
		Assert.False(Get("Khanmat").activeSelf);
		Assert.False(Get("Giotnuoc").activeSelf);
		Run("press Voinuoc", "wait 4", "release");
		Assert.True(Get("Giotnuoc").activeSelf);
		Assert.True(Get("Khancuon").GetComponent<Collider2D>().enabled);

		Run("tap Khancuon");
		Assert.Equal("khanmat", Sprite("Khanmat"));
		Run("press Khanmat", "move -2 -1");
		// After 198 frames of holding the towel, ProcessBar reads 99.5 and BtNext is still hidden.
		// The 199th frame shows BtNext, but the smile sound plays only at the release.
		Host.Frames(198);
		Assert.Equal(99.5f, Get("ProcessBar").GetComponent<Slider>().value);
		Assert.False(Get("BtNext").activeSelf);
		Assert.Equal(0, Count("sound smile"));
		Host.Frames(1);
		Assert.True(Get("BtNext").activeSelf);
		Assert.True(Get("BtNext").GetComponent<Animator>().enabled);
		Run("wait 1", "release");
		Assert.Equal(1, Count("sound smile"));
		Assert.Equal(1, Clones("Phaohoa"));
		Assert.Empty(GameObject.FindGameObjectsWithTag("EffectWater"));
	}
}
