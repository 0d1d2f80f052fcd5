/*
 * Plays Gameplay_Phongan through its three foods in order: the soup in six spoons of Sup, then
 * Sua, then the two Xoai pieces. The test sends the scene's own messages and reads Man4Control's
 * done flags and the Mieng animator's state integer. Each food counts only after the one before it
 * is done, and BtNext appears only after the last mango.
 */
using UnityEngine;
using Xunit;

public class DiningRoomTests : Play
{
	/// <summary>
	/// The asserts below expect Mieng's state to be 1 while a spoon or a mango is eaten, 2 while
	/// drinking, 4 during Vuimung and 0 at rest.
	/// </summary>
	static int Mouth()
	{
		return Get("Mieng").GetComponent<Animator>().GetInteger("state");
	}

	[Fact]
	public void SixSpoonsTheMilkAndTheFruitThenNext()
	{
		Enter("Gameplay_Phongan");
		Man4Control control = Get("Control").GetComponent<Man4Control>();
		Transform soup = Get("NuocSup").transform;
		for (int spoon = 1; spoon <= 6; spoon++)
		{
			Run("send Sup Eat");
			Assert.Equal(1, PlayerPrefs.GetInt("CanEat"));
			Assert.Equal(1, Clones("Thia"));
			// The soup's x scale drops by 0.11 per spoon, giving 0.89 after one spoon and 0.45
			// after five. The sixth spoon takes it straight to 0 rather than 0.34. Values are
			// compared to four decimals.
			Assert.Equal(spoon == 6 ? 0f : 1f - 0.11f * spoon, soup.localScale.x, 4);
			if (spoon == 1)
			{
				// Sending a second Eat, or starting the milk, while a spoon is still out changes
				// nothing.
				Run("send Sup Eat", "send Sua CreatEff");
				Assert.Equal(1, Clones("Thia"));
				Assert.Equal(1f - 0.11f, soup.localScale.x, 4);
				Assert.False(Get("Uongsua").activeSelf);
			}
			Run("send Thia(Clone) PlayAnimation");
			Assert.Equal(1, Mouth());
			Assert.False(control.supDone);
			Run("send Thia(Clone) DestroyOJ");
			Assert.Equal(0, Mouth());
		}
		// A seventh Eat after the bowl is empty sets supDone, gives one Particle and makes no
		// spoon.
		Run("send Sup Eat", "wait 0.1");
		Assert.True(control.supDone);
		Assert.Equal(1, Clones("Particle"));
		Assert.Equal(0, Clones("Thia"));

		Run("send Sua CreatEff");
		Assert.Equal(2, Mouth());
		Run("send Uongsua Finish");
		Assert.True(control.milkDone);
		Assert.True(Get("BinhRong").activeSelf);
		Assert.False(Get("NuocSua").activeSelf);
		Run("send SuaEff(Clone) ActiveEff", "send Vuimung PlayAnimation");
		Assert.Equal(4, Mouth());
		Assert.True(Get("Vuimung").GetComponent<Animator>().enabled);
		Run("send Vuimung FinishAnimation");
		Assert.Equal(0, Mouth());
		Assert.False(Get("Vuimung").GetComponent<Animator>().enabled);
		Assert.Equal(1, Clones("Sao"));

		Run("send Xoai Activeeff", "send Xoai1 CreatEff", "send AnXoai1 DestroyOJ");
		Assert.False(control.CamDone);
		Assert.False(Get("BtNext").activeSelf);
		Run("send Xoai2 CreatEff");
		Assert.Equal(1, Mouth());
		Run("send AnXoai2 DestroyOJ", "wait 0.1");
		Assert.True(control.CamDone);
		Assert.Equal(2, Clones("Sao"));
		Assert.True(Get("BtNext").activeSelf);
		Assert.True(Get("BtNext").GetComponent<Animator>().enabled);

		// Next sets the Scene preference to 0 and reaches SelectScreen through Loading.
		Run("send Control Next", "wait 0.1");
		Assert.Equal(0, PlayerPrefs.GetInt("Scene"));
		Assert.Equal("SelectScreen", Application.loadedLevelName);
		Assert.Contains("scene Loading", Host.Trace);
	}
}
