using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the game through the example's scenes and commands, as a player would.
public abstract class Play
{
	protected Play()
	{
		typeof(MyAdsManager).GetField("bannerView", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		typeof(MyAdsManager).GetField("numAdsShow", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
		Scenes.Register();
		Host.Reset();
		Host.Load("intro");
	}

	protected static void Run(params string[] lines)
	{
		foreach (string line in lines)
			Program.Run(line);
	}

	// From the intro to the scene named, as the game goes there.
	protected static void Enter(string scene)
	{
		Run("wait 6");
		Application.LoadLevel(scene);
		Run("wait 0.1");
		Assert.Equal(scene, Application.loadedLevelName);
	}

	protected static GameObject Get(string name)
	{
		return Host.Objects.First(o => o.name == name);
	}

	protected static int Clones(string name)
	{
		return Host.Objects.Count(o => o.name == name + "(Clone)");
	}

	protected static string Sprite(string name)
	{
		return Get(name).GetComponent<SpriteRenderer>().sprite.name;
	}

	protected static int Count(string line)
	{
		return Host.Trace.Count(l => l == line);
	}
}
