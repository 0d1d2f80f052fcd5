// Stand-in for the Unity engine's UI module (UnityEngine.UI): the slider and scroll view that the
// game's scripts use.
using System;

namespace UnityEngine.UI
{
	public class Slider : MonoBehaviour
	{
		float current;
		public float minValue = 0f;
		public float maxValue = 1f;

		// Clamped to [minValue, maxValue].
		public float value
		{
			get { return current; }
			set { current = Math.Clamp(value, minValue, maxValue); }
		}
	}

	public class ScrollRect : MonoBehaviour
	{
	}
}

namespace UnityEngine.SocialPlatforms
{
	// The namespace that the ad manager names; nothing of it is used.
	public interface ISocialPlatform
	{
	}
}
