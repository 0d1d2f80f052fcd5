/*
 * Checks the Home scene reached after the intro. It covers the music toggle and its IsSound
 * preference; the play, more, quit and Escape controls; the ad banner calls; and the server-driven
 * privacy button, policy popup and promotion image of LoadAdsApp. Most tests first wait six
 * seconds so that Home is loaded. The server tests change LoadAdsApp before that wait: by setting
 * Host.Reachability, by destroying the object, or by pointing its three components' url at an
 * edited copy of Scenes.ServerXml.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class HomeTests : Play
{
	[Fact]
	public void MusicButtonFlipsTheSettingItsSpriteAndTheMusicAndMutesTheClicks()
	{
		Run("wait 6");
		Assert.True(Get("music").GetComponent<AudioSource>().isPlaying);
		Assert.Equal("music", Sprite("BtMusic"));

		Run("tap BtMusic");
		// IsSound 1 means off, with the nomusic sprite and the music stopped; 0 turns the music
		// back on.
		Assert.Equal(1, PlayerPrefs.GetInt("IsSound"));
		Assert.Equal("nomusic", Sprite("BtMusic"));
		Assert.False(Get("music").GetComponent<AudioSource>().isPlaying);

		Run("tap BtMusic");
		Assert.Equal(0, PlayerPrefs.GetInt("IsSound"));
		Assert.Equal("music", Sprite("BtMusic"));
		Assert.True(Get("music").GetComponent<AudioSource>().isPlaying);

		// A third tap leaves sound off, so the BtPlay tap below adds no click line.
		Run("tap BtMusic");
		int clicks = Count("sound click");
		Run("tap BtPlay");
		Assert.Equal("SelectScreen", Application.loadedLevelName);
		Assert.Equal(clicks, Count("sound click"));
	}

	[Fact]
	public void HomeButtonsAndEscape()
	{
		Run("wait 6", "tap BtMore");
		Assert.Contains("open market://search?q=pub:veltenor+Studio", Host.Trace);

		// Dragging off BtPlay before the release loads no scene.
		Run("press BtPlay", "move 1.5 0", "release");
		Assert.Equal("Home", Application.loadedLevelName);

		// Escape sets timeScale to 0 and turns off the three buttons' colliders. Tapping BtPlay
		// then leaves Home loaded, while BtQuit still answers and sets Host.Quitted.
		Run("key Escape");
		Assert.Equal(0f, Time.timeScale);
		foreach (string button in new[] { "BtPlay", "BtMore", "BtMusic" })
			Assert.False(Get(button).GetComponent<Collider2D>().enabled);
		Run("tap BtPlay");
		Assert.Equal("Home", Application.loadedLevelName);

		Run("tap BtQuit");
		Assert.True(Host.Quitted);
	}

	[Fact]
	public void PlayLoadsTheRoomMenuWithTheClick()
	{
		Run("wait 6", "tap BtPlay");
		Assert.Equal("SelectScreen", Application.loadedLevelName);
		Assert.Equal(2, Count("sound click") + Count("scene SelectScreen"));
	}

	[Fact]
	public void BannerIsMadeOnceHiddenAtStartThenKeptShown()
	{
		Run("wait 1");
		// A copy of LoadAdsApp made at one second must not add a banner. The banner is made at Top
		// once and hidden once, after its first show.
		Object.Instantiate(GameObject.Find("LoadAdsApp"));
		Run("wait 1");
		Assert.Equal(1, Count("ad: banner made at Top"));
		Assert.Equal(1, Count("ad: banner hidden"));
		Assert.True(Host.Trace.IndexOf("ad: banner hidden") > Host.Trace.IndexOf("ad: banner shown"));

		Run("wait 5");
		// By six seconds the banner has been shown twice, and the last show comes after the hide.
		Assert.Equal(2, Count("ad: banner shown"));
		Assert.True(Host.Trace.LastIndexOf("ad: banner shown") > Host.Trace.IndexOf("ad: banner hidden"));
	}

	[Fact]
	public void PrivacyButtonAndPopupFollowTheServerAndTheConnection()
	{
		Run("wait 6");
		Assert.True(Get("BtPrivacy").activeSelf);
		Assert.True(Get("PopUpPolicy").activeSelf);
		Assert.False(Get("PopUpPolicy2").activeSelf);
		Run("send PolicyControl ShowPopup");
		Assert.True(Get("PopUpPolicy2").activeSelf);
	}

	[Fact]
	public void OfflineTheServerIsNotReachedAndTheButtonAndImageAreHidden()
	{
		Host.Reachability = NetworkReachability.NotReachable;
		Run("wait 6");
		// With no reachability, Connected stays false and both the privacy button and the
		// promotion image are hidden.
		Assert.False(GameObject.Find("LoadAdsApp").GetComponent<TestConnect>().Connected);
		Assert.False(Get("BtPrivacy").activeSelf);
		Assert.False(Get("XmlImage").activeSelf);
	}

	[Fact]
	public void WithoutLoadAdsAppThePrivacyButtonStaysTheImageHidesAndTheLastLampStillLights()
	{
		Run("wait 1");
		Object.Destroy(GameObject.Find("LoadAdsApp"));
		Run("wait 5");
		Assert.True(Get("BtPrivacy").activeSelf);
		Assert.False(Get("XmlImage").activeSelf);
		// Without LoadAdsApp, picking the last lamp in Gameplay_Phongngu2 still makes its effect
		// but leaves Menu1 hidden.
		Application.LoadLevel("Gameplay_Phongngu2");
		Run("wait 0.1", "send Control SetTypeDen4");
		Assert.Equal(1, Clones("DenEff4"));
		Assert.False(Get("Menu1").activeSelf);
	}

	[Fact]
	public void ServerValuesOffOrAnEmptyIdHideTheButtonThePopupAndTheImage()
	{
		string xml = Path.GetTempFileName();
		// The copy turns every >On< value into >Off< and removes the promotion id. All three
		// components read the copy during the wait, and the file is deleted only after that.
		File.WriteAllText(xml, File.ReadAllText(new System.Uri(Scenes.ServerXml).LocalPath)
			.Replace(">On<", ">Off<").Replace("com.example.firstgame", ""));
		GameObject ads = GameObject.Find("LoadAdsApp");
		ads.GetComponent<TestConnect>().url = ads.GetComponent<LoadRemotePolicy>().url = ads.GetComponent<LoadXmlImage>().url = new System.Uri(xml).AbsoluteUri;
		Run("wait 6");
		File.Delete(xml);
		Assert.False(Get("BtPrivacy").activeSelf);
		Assert.False(Get("PopUpPolicy").activeSelf);
		Assert.False(Get("XmlImage").activeSelf);
	}

	[Fact]
	public void CrossPromotionImageOpensItsStorePageOnceAndHidesOffline()
	{
		Run("wait 6");
		Assert.Equal("first", Sprite("XmlImage"));
		Run("tap XmlImage");
		Assert.Equal(1, Count("open market://details?id=com.example.firstgame"));
		Assert.Null(GameObject.Find("XmlImage"));
		// A second tap here opens nothing, because the first tap destroyed the image.
		Run("tap 3 -3");
		Assert.Equal(1, Count("open market://details?id=com.example.firstgame"));
	}
}
