/*
 * Checks the toys in Gameplay_Phongdochoi and the decorating and last lamp in Gameplay_Phongngu2.
 * The tests send the scenes' own messages and use Mieng's state integer and clone counts as
 * evidence. The last lamp, Den4, ends the game: it hides the banner and opens Menu1, Menu2 and the
 * end promotion image. It opens them only if TestConnect on LoadAdsApp reports Connected at that
 * moment. The third test flips Connected by hand to check that a later Den4 pick does not open
 * them.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ToyRoomAndBedroom2Tests : Play
{
	[Fact]
	public void ToysBalloonOneAtATimeOtherToyEachTapAndTheBouncingBall()
	{
		Enter("Gameplay_Phongdochoi");
		Animator mouth = Get("Mieng").GetComponent<Animator>();
		// A balloon sets the mouth to 4, and a second request 1.5 s later is ignored while the
		// balloon exists. By 2 s the balloon is gone and the mouth is back to 0, and a new balloon
		// may then be made.
		Run("send Button_Bongbay CreatEff");
		Assert.Equal(4, mouth.GetInteger("state"));
		Assert.Equal(1, Clones("Bongbay"));
		Run("wait 1.5", "send Button_Bongbay CreatEff");
		Assert.Equal(1, Clones("Bongbay"));
		Run("wait 0.5");
		Assert.Equal(0, Clones("Bongbay"));
		Assert.Equal(0, mouth.GetInteger("state"));
		Run("send Button_Bongbay CreatEff");
		Assert.Equal(1, Clones("Bongbay"));

		// The water gun makes a new Nuocban on every request.
		Run("send Button_Sungnuoc CreatEff", "send Button_Sungnuoc CreatEff");
		Assert.Equal(2, Clones("Nuocban"));

		Animator ball = Get("BongnayParent").GetComponent<Animator>();
		// PlayAniamtion and FinishAniamtion are the names as sent. The ball's animator runs, with
		// the mouth at 4, only between these two messages.
		Run("send Bongnay PlayAniamtion");
		Assert.True(ball.enabled);
		Assert.Equal(4, mouth.GetInteger("state"));
		Run("send BongnayParent FinishAniamtion");
		Assert.False(ball.enabled);
		Assert.Equal(0, mouth.GetInteger("state"));
	}

	[Fact]
	public void Bedroom2PicksSetThePartsAndTheLastLampEndsTheGame()
	{
		Enter("Gameplay_Phongngu2");
		// Each part's pick sets its sprite directly, and the Giuong pick also sets thanhgiuong.
		Run("send Control SetTypeGiuong3", "send Control SetTypeRem2", "send Control SetTypeTuong5", "send Control SetTypeNen4");
		Assert.Equal("giuong3", Sprite("Giuong"));
		Assert.Equal("thanhgiuong3", Sprite("thanhgiuong"));
		Assert.Equal("rem2", Sprite("Rem"));
		Assert.Equal("tuong5", Sprite("Tuong"));
		Assert.Equal("nennha4", Sprite("Nennha"));

		// The Den3 pick is ignored while DenEff2 still runs. Den changes only when that effect
		// finishes.
		Run("send Control SetTypeDen2", "send Control SetTypeDen3");
		Assert.Equal(1, Clones("DenEff2"));
		Assert.Equal(0, Clones("DenEff3"));
		Run("send DenEff2(Clone) Finish");
		Assert.Equal("den2", Sprite("Den"));
		Assert.Equal(0, Clones("DenEff2"));

		Run("send Control SetTypeDen4");
		// After Den4 the last ad call is a banner hide, and that is still true after the effect
		// ends and a second passes.
		Assert.Equal("ad: banner hidden", Host.Trace.Last(l => l.StartsWith("ad:")));
		Assert.False(Get("Main Camera").GetComponent<FullScreen>().EnableBanner);
		Assert.True(Get("Menu1").activeSelf);
		Assert.True(Get("Menu2").activeSelf);
		Assert.Equal("end", Sprite("XmlImageEnd"));
		Run("tap XmlImageEnd");
		Assert.Equal(1, Count("open market://details?id=com.example.endgame"));
		Assert.Null(GameObject.Find("XmlImageEnd"));
		Run("send DenEff4(Clone) Finish", "wait 1");
		Assert.Equal("den4", Sprite("Den"));
		Assert.Equal("ad: banner hidden", Host.Trace.Last(l => l.StartsWith("ad:")));
	}

	[Fact]
	public void Bedroom2NotConnectedKeepsTheMenusHiddenAndDoesNotTryAgain()
	{
		Enter("Gameplay_Phongngu2");
		TestConnect connect = GameObject.Find("LoadAdsApp").GetComponent<TestConnect>();
		// Connected is false at the Den4 pick, so the menus stay hidden and the banner stays
		// enabled. Setting Connected to true and picking Den4 again still opens nothing and leaves
		// one DenEff4 clone.
		connect.Connected = false;
		Run("send Control SetTypeDen4", "send DenEff4(Clone) Finish");
		Assert.False(Get("Menu1").activeSelf);
		Assert.True(Get("Main Camera").GetComponent<FullScreen>().EnableBanner);
		connect.Connected = true;
		Run("send Control SetTypeDen4");
		Assert.False(Get("Menu1").activeSelf);
		Assert.False(Get("Menu2").activeSelf);
		Assert.Equal(1, Clones("DenEff4"));
	}
}
