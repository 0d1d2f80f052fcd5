/*
 * Checks scene changes made from SelectScreen and from buttons built in code. The Tap helper
 * builds a ButtonController to run one named method. Host.Trace gives the order of the Loading,
 * interstitial and scene entries.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	// A button of the kind the minigame scenes hold, tapped once.
	static void Tap(string method, int nextLevel = 0)
	{
		// The object sits at (0, 6), the point hit by the tap below, and gets its own AudioSource
		// for audio_click.
		GameObject o = new GameObject("Bt" + method);
		o.transform.position = new Vector3(0f, 6f, -9f);
		o.AddComponent<Collider2D>();
		ButtonController button = o.AddComponent<ButtonController>();
		button.Method = method;
		button.nextLevel = nextLevel;
		button.audio_click = o.AddComponent<AudioSource>();
		Run("tap 0 6", "wait 0.1");
	}

	[Fact]
	public void MenuLoadsTheRoomWithTheClick()
	{
		Run("wait 6", "tap BtPlay", "send Menu Man3");
		Assert.Equal("Gameplay_Phongngu", Application.loadedLevelName);
		Assert.Equal(2, Count("sound click"));
	}

	[Fact]
	public void RoomButtonGoesThroughLoadingWithTheInterstitialAndNextScreenBack()
	{
		// Room 4 goes through Loading, where an interstitial is shown. The next interstitial is
		// loaded right after that one closes.
		Run("wait 6", "tap BtPlay", "tap BtRoom4", "wait 0.1");
		Assert.Equal("Gameplay_Phongan", Application.loadedLevelName);
		int shown = Host.Trace.IndexOf("ad: interstitial shown and closed");
		Assert.True(Host.Trace.IndexOf("scene Loading") < shown);
		Assert.Equal("ad: interstitial loaded", Host.Trace[shown + 1]);

		Tap("NextScreen");
		Assert.Equal("SelectScreen", Application.loadedLevelName);
		Assert.Equal(2, Count("ad: interstitial shown and closed"));

		// Four interstitials in all; the fifth trip through Loading still loads the room.
		Run("tap BtRoom4", "wait 0.1");
		Tap("NextScreen");
		Run("tap BtRoom4", "wait 0.1");
		Assert.Equal("Gameplay_Phongan", Application.loadedLevelName);
		Assert.Equal(5, Count("scene Loading"));
		Assert.Equal(4, Count("ad: interstitial shown and closed"));
	}

	[Fact]
	public void NextLevelGoesToItsRoomOrTheMenuAndStaysForOthers()
	{
		string[] rooms = { "Gameplay_Phongthaydo", "Gameplay_Phongngu", "Gameplay_Phongan", "Gameplay_Phongdochoi", "Gameplay_Phongngu2" };
		Run("wait 6");
		Tap("NextLevel");
		Assert.Equal("SelectScreen", Application.loadedLevelName);
		// Levels 2 to 6 map to rooms[level - 2], so level 4 loads Gameplay_Phongan. Before this
		// test sets any NextLevel, the button goes to SelectScreen.
		for (int level = 2; level <= 6; level++)
		{
			PlayerPrefs.SetInt("NextLevel", level);
			Tap("NextLevel");
			Assert.Equal(rooms[level - 2], Application.loadedLevelName);
		}
		// Levels 1 and 7 load nothing, so Gameplay_Phongngu2 from level 6 stays loaded.
		foreach (int level in new[] { 1, 7 })
		{
			PlayerPrefs.SetInt("NextLevel", level);
			Tap("NextLevel");
			Assert.Equal("Gameplay_Phongngu2", Application.loadedLevelName);
		}
	}

	[Fact]
	public void MinigameInviteIsAddedOnTopAndTheMinigameLoadsAndReloads()
	{
		Run("wait 6");
		// The nextLevel of 4 is stored in the NextLevel preference. InviteMinigame is added over
		// Home, the invite button is gone and BtPlay is still there.
		Tap("InvitePlayMiniGame", 4);
		Assert.Equal(4, PlayerPrefs.GetInt("NextLevel"));
		Assert.Equal("Home", Application.loadedLevelName);
		Assert.Contains("scene InviteMinigame", Host.Trace);
		Assert.Null(GameObject.Find("BtInvitePlayMiniGame"));
		Assert.NotNull(GameObject.Find("BtPlay"));

		Tap("PLayMinigame");
		Assert.Equal("Minigame", Application.loadedLevelName);
		// PlayAgainMinigame loads Minigame a second time.
		Tap("PlayAgainMinigame");
		Assert.Equal(2, Count("scene Minigame"));
	}
}
