// Stand-in for the Unity engine: the components that the game's scripts use (colliders as
// axis-aligned boxes, sprites, animators that keep their parameters, sounds printed when they play).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider2D : Behaviour
	{
		public Vector2 size = new Vector2(1f, 1f);

		// False while the collider is off or its object inactive.
		public bool OverlapPoint(Vector2 point)
		{
			Vector3 p = transform.position;
			return enabled && gameObject.activeInHierarchy
				&& Math.Abs(point.x - p.x) <= size.x / 2 && Math.Abs(point.y - p.y) <= size.y / 2;
		}

		internal bool Overlaps(Collider2D other)
		{
			Vector3 p = transform.position, q = other.transform.position;
			return enabled && other.enabled && gameObject.activeInHierarchy && other.gameObject.activeInHierarchy
				&& Math.Abs(p.x - q.x) < (size.x + other.size.x) / 2 && Math.Abs(p.y - q.y) < (size.y + other.size.y) / 2;
		}
	}

	public class Renderer : Component
	{
		public int sortingOrder;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class Animator : Behaviour
	{
		internal readonly SortedDictionary<string, object> parameters = new SortedDictionary<string, object>();

		public void SetInteger(string name, int value) { parameters[name] = value; }
		public void SetBool(string name, bool value) { parameters[name] = value; }
		public int GetInteger(string name) { object v; return parameters.TryGetValue(name, out v) ? (int)v : 0; }
		public bool GetBool(string name) { object v; return parameters.TryGetValue(name, out v) && (bool)v; }
	}

	// Each sound is named by its object; starting and stopping it is printed.
	public class AudioSource : Behaviour
	{
		bool playing;

		public bool isPlaying { get { return playing; } }

		public void Play()
		{
			playing = true;
			Host.Print("sound " + name);
		}

		public void PlayDelayed(float delay) { Host.Later(this, delay, Play); }

		public void Stop()
		{
			if (playing)
				Host.Print("sound " + name + " stops");
			playing = false;
		}
	}

	// The stand-in's screen is in world units.
	public class Camera : Behaviour
	{
		public static Camera main
		{
			get
			{
				GameObject o = Host.objects.Find(g => g.activeInHierarchy && g.GetComponent<Camera>() != null);
				return o == null ? null : o.GetComponent<Camera>();
			}
		}

		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
	}

	public class RectTransform : Transform
	{
	}
}
