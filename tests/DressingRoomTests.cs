/*
 * Checks the clothing picks in Gameplay_Phongthaydo, each sent as a SetType message to
 * PhongQuanaoControl. Shirts, pants and hats go through a clone effect that applies the sprite on
 * Finish, and only one such effect runs at a time. Socks change at once. The second test seeds
 * UnityEngine.Random so the baby's smile roll can be forced either way.
 */
using UnityEngine;
using Xunit;

public class DressingRoomTests : Play
{
	[Fact]
	public void PicksGoThroughOneEffectAtATimeAndSocksChangeAtOnce()
	{
		Enter("Gameplay_Phongthaydo");
		Run("send PhongQuanaoControl SetTypeAo3");
		Assert.Equal("ao3", Sprite("effAo(Clone)"));
		int clicks = Count("sound click");
		// A pick made while effAo is still running only adds a click and keeps the first effect
		// with its sprite.
		Run("send PhongQuanaoControl SetTypeAo5");
		Assert.Equal(clicks + 1, Count("sound click"));
		Assert.Equal(1, Clones("effAo"));
		Assert.Equal("ao3", Sprite("effAo(Clone)"));
		Run("send effAo(Clone) Finish");
		Assert.Equal("ao3", Sprite("Ao"));
		Assert.Null(GameObject.Find("effAo(Clone)"));
		Run("send PhongQuanaoControl SetTypeAo5");
		Assert.Equal("ao5", Sprite("effAo(Clone)"));

		Run("send PhongQuanaoControl SetTypeTaquan2", "send effTaquan(Clone) Finish");
		Assert.Equal("taquan2", Sprite("Taquan"));

		Run("send PhongQuanaoControl SetTypeMu3", "send effMu(Clone) Finish");
		Transform hat = Get("Mu").transform;
		Assert.Equal("mu3", Sprite("Mu"));
		// The Mu3 hat is drawn at scale 1.1 and y 2.4; picking Mu4 returns it to scale 1 and y
		// 1.96.
		Assert.Equal(1.1f, hat.localScale.x);
		Assert.Equal(2.4f, hat.position.y);
		Run("send PhongQuanaoControl SetTypeMu4", "send effMu(Clone) Finish");
		Assert.Equal(1f, hat.localScale.x);
		Assert.Equal(1.96f, hat.position.y);

		Run("send PhongQuanaoControl SetTypeTatchan3");
		Assert.Equal("tatchan3", Sprite("Tatchan"));
	}

	// Seeds the random numbers so that the next pick's roll (Range(0, 6)) comes out as wanted.
	static void NextRoll(bool one)
	{
		// Tries seeds 1, 2, 3 and so on until the first Range roll's test for 1 matches the flag;
		// the condition reads as (roll == 1) != one. The matching seed is set again after the loop
		// because the probing call used up that roll.
		int seed = 0;
		do
		{
			Random.seed = ++seed;
		} while (Random.Range(0, 6) == 1 != one);
		Random.seed = seed;
	}

	[Fact]
	public void BabySmilesOnceAfterAPickThatRollsOneAndNeverInAnIdleRoom()
	{
		Enter("Gameplay_Phongthaydo");
		Run("wait 3");
		Assert.Equal(0, Count("sound smile"));

		NextRoll(false);
		Run("send PhongQuanaoControl SetTypeAo1", "send effAo(Clone) Finish", "wait 2");
		Assert.Equal(0, Count("sound smile"));

		NextRoll(true);
		// With a roll of 1, the smile sound comes between 1.1 s and 1.3 s after the pick and plays
		// only once.
		Run("send PhongQuanaoControl SetTypeAo2", "wait 1.1");
		Assert.Equal(0, Count("sound smile"));
		Run("wait 0.2");
		Assert.Equal(1, Count("sound smile"));
		Run("wait 3");
		Assert.Equal(1, Count("sound smile"));
	}
}
