/*
 * Follows the intro scene frame by frame. The intro sound must start on the 90th frame and Home
 * must load on the 300th. The test then reads the values that LoadAdsApp's components took from
 * the server file: the connection flag, both privacy switches, the two store ids and the sizes of
 * the two downloaded sprites.
 */
using UnityEngine;
using Xunit;

public class IntroTests : Play
{
	[Fact]
	public void MusicAfterOneAndAHalfSecondsThenHomeAtFiveWithTheServerValues()
	{
		Host.Frames(89);
		Assert.Equal(0, Count("sound intro"));
		Host.Frames(1);
		Assert.Equal(1, Count("sound intro"));
		Host.Frames(209);
		Assert.Equal("intro", Application.loadedLevelName);
		Host.Frames(1);
		Assert.Equal("Home", Application.loadedLevelName);

		GameObject ads = GameObject.Find("LoadAdsApp");
		Assert.True(ads.GetComponent<TestConnect>().Connected);
		Assert.Equal(LoadRemotePolicy.ParentsControl.On, ads.GetComponent<LoadRemotePolicy>().BtPrivacyShow);
		Assert.Equal(LoadRemotePolicy.ParentsControl.On, ads.GetComponent<LoadRemotePolicy>().PolicyShow);
		LoadXmlImage images = ads.GetComponent<LoadXmlImage>();
		Assert.Equal("com.example.firstgame", images.GooglePlayId);
		Assert.Equal("com.example.endgame", images.GooglePlayIdEnd);
		Assert.Equal(256, images.mySprite.texture.width);
		Assert.Equal(150, images.mySpriteEnd.texture.height);
	}
}
