// The example: plays the engine's part. It starts at the scene "intro" and reads commands from
// standard input, one a line, until the input ends or the game quits (README lists them).
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Scenes must be registered before Load, because Host finds a scene only among registered
	/// builders, and Reset leaves those builders in place. A command that throws prints "error:"
	/// with its message, and the loop reads the next line. This includes a script exception that
	/// Host rethrows.
	/// </summary>
	public static void Main()
	{
		Scenes.Register();
		Host.Reset();
		Host.Load("intro");
		string line;
		while (!Host.Quitted && (line = Console.ReadLine()) != null)
		{
			try
			{
				Run(line);
			}
			catch (Exception e)
			{
				Console.WriteLine("error: " + e.Message);
			}
		}
	}

	public static void Run(string line)
	{
		// Splitting on single spaces and dropping empty entries makes extra spaces harmless. A
		// blank line, or one whose first word starts with #, does nothing.
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0 || words[0].StartsWith("#"))
			return;
		string rest = string.Join(" ", words.Skip(1));
		switch (words[0])
		{
			// Each pointer change is followed by a frame, so the host sees press and release in
			// separate frames: down, one frame, up, one frame.
			case "tap": Host.PointerDown(Point(words)); Host.Frames(1); Host.PointerUp(); Host.Frames(1); break;
			case "press": Host.PointerDown(Point(words)); Host.Frames(1); break;
			case "move": Host.PointerMove(Point(words)); Host.Frames(1); break;
			case "release": Host.PointerUp(); Host.Frames(1); break;
			// Host rounds the seconds to whole frames of 1/60 s, so "wait 0.5" runs 30 frames.
			case "wait": Host.Seconds(float.Parse(rest, CultureInfo.InvariantCulture)); break;
			case "send":
				// The last word is the message and the words before it are the object name, so
				// "send Big Tree Shake" sends Shake to "Big Tree".
				Active(string.Join(" ", words.Skip(1).SkipLast(1))).SendMessage(words.Last());
				Host.Frames(1);
				break;
			case "key": Host.HoldKey(Enum.Parse<KeyCode>(rest)); Host.Frames(1); break;
			case "show":
				Console.WriteLine(rest == "" ? string.Join(", ", Host.Objects.Where(o => o.activeInHierarchy).Select(o => o.name)) : Show(rest));
				break;
			default: Console.WriteLine("unknown command: " + words[0]); break;
		}
	}

	// "X Y" or the name of an active object.
	static Vector3 Point(string[] words)
	{
		float x, y;
		if (words.Length == 3 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
			&& float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
			return new Vector3(x, y, 0f);
		return Active(string.Join(" ", words.Skip(1))).transform.position;
	}

	static GameObject Active(string name)
	{
		GameObject o = GameObject.Find(name);
		if (o == null)
			throw new ArgumentException("no active object named " + name);
		return o;
	}

	public static string Show(string name)
	{
		// Ordering by !activeInHierarchy puts active objects first, so an active object wins among
		// same-named ones. Inactive objects are still found here, which Active does not do.
		GameObject o = Host.Objects.Where(g => g.name == name).OrderBy(g => !g.activeInHierarchy).FirstOrDefault();
		if (o == null)
			return "no object named " + name;
		string line = name + ": " + (o.activeInHierarchy ? "active" : "inactive") + " at " + o.transform.position;
		SpriteRenderer render = o.GetComponent<SpriteRenderer>();
		if (render != null)
			line += " sprite " + (render.sprite == null ? "none" : render.sprite.name) + " alpha " + render.color.a.ToString("0.##", CultureInfo.InvariantCulture);
		if (o.collider2D != null)
			line += " collider " + (o.collider2D.enabled ? "on" : "off");
		Animator animator = o.GetComponent<Animator>();
		if (animator != null)
			line += " animator " + (animator.enabled ? "on" : "off") + string.Concat(animator.parameters.Select(p => " " + p.Key + "=" + p.Value));
		UnityEngine.UI.Slider slider = o.GetComponent<UnityEngine.UI.Slider>();
		if (slider != null)
			line += " slider " + slider.value.ToString(CultureInfo.InvariantCulture);
		return line;
	}
}
