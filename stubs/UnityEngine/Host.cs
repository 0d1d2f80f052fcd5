// Stand-in for the Unity engine: the host-facing side, not a Unity API. It plays the engine's part
// for the example and the tests: reset the game, build scenes by name, run frames of a fixed step,
// pass on the pointer and keys, set the network, and print what a device would show or play.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Example")]

namespace UnityEngine
{
	public static class Host
	{
		public const float Step = 1f / 60f;
		public static readonly List<string> Trace = new List<string>();
		public static bool Quitted;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<GameObject> destroys = new List<GameObject>();
		internal static readonly List<KeyValuePair<string, bool>> loads = new List<KeyValuePair<string, bool>>();
		internal static readonly List<string> order = new List<string>();
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static readonly List<Timer> timers = new List<Timer>();
		static readonly List<KeyValuePair<MonoBehaviour, IEnumerator>> routines = new List<KeyValuePair<MonoBehaviour, IEnumerator>>();
		static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
		static readonly HashSet<KeyCode> heldKeys = new HashSet<KeyCode>();
		static bool pointerDown, pointerUp;
		static Collider2D pressed;
		static double time;

		class Timer { public double due; public Object owner; public Action act; }

		public static IEnumerable<GameObject> Objects { get { return objects.ToArray(); } }

		// Also the build order that LoadLevel(index) and loadedLevel use.
		public static void Register(string scene, Action build)
		{
			if (!order.Contains(scene))
				order.Add(scene);
			builders[scene] = build;
		}

		public static void Reset()
		{
			foreach (GameObject o in objects.ToArray())
				Kill(o);
			objects.Clear(); destroys.Clear(); loads.Clear(); timers.Clear(); routines.Clear();
			touching.Clear(); heldKeys.Clear(); Trace.Clear(); PlayerPrefs.values.Clear();
			pointerDown = pointerUp = Quitted = false;
			pressed = null;
			time = 0;
			Time.timeScale = 1f;
			Random.seed = 0;
			Input.mousePosition = new Vector3(0f, 0f, 0f);
			Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
			Application.loadedLevelName = null;
		}

		public static NetworkReachability Reachability { set { Application.internetReachability = value; } }

		public static void Load(string scene) { LoadNow(scene, false); }

		// A GameObject kept out of the scene, for Instantiate.
		public static GameObject Prefab(string name)
		{
			GameObject prefab = new GameObject(name);
			objects.Remove(prefab);
			prefab.prefab = true;
			return prefab;
		}

		public static void PointerDown(Vector3 point) { Input.mousePosition = point; pointerDown = true; }
		public static void PointerMove(Vector3 point) { Input.mousePosition = point; }
		public static void PointerUp() { pointerUp = true; }
		public static void HoldKey(KeyCode key) { heldKeys.Add(key); }

		public static void Seconds(float seconds) { Frames((int)Math.Round(seconds / Step)); }

		public static void Frames(int count)
		{
			for (int i = 0; i < count && !Quitted; i++)
				Frame();
		}

		/// <summary>
		/// The order here is Awake, Start, Update, coroutines, timers, triggers, clicks, destroys,
		/// then loads. Unity handles physics triggers and mouse events before Update, so what a
		/// script does on a trigger or click reaches its Update one frame later than on a device.
		/// </summary>
		static void Frame()
		{
			Input.down = pointerDown; Input.up = pointerUp;
			pointerDown = pointerUp = false;
			Input.keys = new HashSet<KeyCode>(heldKeys);
			heldKeys.Clear();
			Time.deltaTime = Step * Time.timeScale;

			foreach (MonoBehaviour b in Behaviours())
				Wake(b);
			foreach (MonoBehaviour b in Behaviours())
				if (!b.started && b.enabled && b.gameObject.activeInHierarchy)
				{
					b.started = true;
					IEnumerator routine = Call(b, "Start", null) as IEnumerator;
					if (routine != null && routine.MoveNext())
						routines.Add(new KeyValuePair<MonoBehaviour, IEnumerator>(b, routine));
				}
			foreach (MonoBehaviour b in Behaviours())
				if (b.started && b.enabled && b.gameObject.activeInHierarchy)
					Call(b, "Update", null);
			foreach (var r in routines.ToArray())
			{
				WWW request = r.Value.Current as WWW;
				if (r.Key == null || !r.Key.gameObject.activeInHierarchy || (request == null || request.isDone) && !r.Value.MoveNext())
					routines.Remove(r);
			}
			time += Time.deltaTime;
			foreach (Timer t in timers.Where(t => t.due <= time + 1e-6).OrderBy(t => t.due).ToList())
			{
				timers.Remove(t);
				if (t.owner != null)
					t.act();
			}
			Triggers();
			if (Input.down)
				pressed = ColliderAt(Input.mousePosition);
			if (Input.up)
			{
				Collider2D under = ColliderAt(Input.mousePosition);
				if (under != null && under == pressed)
					Message(under.gameObject, "OnMouseUpAsButton", null);
				pressed = null;
			}
			foreach (GameObject o in destroys.ToArray())
				Kill(o);
			destroys.Clear();
			var pending = loads.ToArray();
			loads.Clear();
			foreach (var load in pending)
				LoadNow(load.Key, load.Value);
		}

		static List<MonoBehaviour> Behaviours()
		{
			return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}

		// OnTriggerEnter2D on the first frame two enabled colliders overlap, OnTriggerStay2D on every one.
		static void Triggers()
		{
			// Unlike Unity, no Rigidbody2D or trigger flag is needed: any two overlapping enabled
			// colliders on different active objects get both messages.
			List<Collider2D> colliders = objects.Where(o => o.activeInHierarchy)
				.SelectMany(o => o.components.OfType<Collider2D>()).Where(c => c.enabled).ToList();
			HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider2D a = colliders[i], b = colliders[j];
					if (a.gameObject == b.gameObject || !a.Overlaps(b))
						continue;
					now.Add((a, b));
					if (!touching.Contains((a, b)))
					{
						Message(a.gameObject, "OnTriggerEnter2D", b);
						Message(b.gameObject, "OnTriggerEnter2D", a);
					}
					Message(a.gameObject, "OnTriggerStay2D", b);
					Message(b.gameObject, "OnTriggerStay2D", a);
				}
			touching = now;
		}

		// The nearest (lowest z) enabled collider under the point.
		static Collider2D ColliderAt(Vector3 point)
		{
			return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<Collider2D>())
				.Where(c => c.OverlapPoint(new Vector2(point.x, point.y)))
				.OrderBy(c => c.transform.position.z).FirstOrDefault();
		}

		internal static void LoadNow(string scene, bool additive)
		{
			Action build;
			if (!builders.TryGetValue(scene, out build))
			{
				Print("Level '" + scene + "' couldn't be loaded");
				return;
			}
			if (!additive)
			{
				foreach (GameObject o in objects.ToArray())
					if (!Kept(o))
						Kill(o);
				touching.Clear();
				Application.loadedLevelName = scene;
			}
			Print("scene " + scene);
			build();
		}

		static bool Kept(GameObject o)
		{
			return o.kept || o.transform.parent != null && Kept(o.transform.parent.gameObject);
		}

		static bool Within(GameObject o, GameObject root)
		{
			return o == root || o.transform.parent != null && Within(o.transform.parent.gameObject, root);
		}

		// Destroys the object with its children.
		static void Kill(GameObject root)
		{
			foreach (GameObject o in objects.Where(o => Within(o, root)).ToList())
			{
				o.destroyed = true;
				o.components.ForEach(c => c.destroyed = true);
				objects.Remove(o);
			}
		}

		internal static void Awaken(GameObject root)
		{
			foreach (GameObject o in objects.Where(o => o.activeInHierarchy && Within(o, root)).ToList())
				foreach (MonoBehaviour b in o.components.OfType<MonoBehaviour>().ToList())
					Wake(b);
		}

		static void Wake(MonoBehaviour b)
		{
			if (!b.awoken)
			{
				b.awoken = true;
				Call(b, "Awake", null);
			}
		}

		// A copy named "<name>(Clone)": public fields copied (references to the original's own
		// parts pointed at the copy's), private ones fresh; Awake at once.
		internal static GameObject Clone(GameObject original, Vector3? position)
		{
			// Only the object itself is copied, not its children, unlike Unity's Instantiate,
			// which copies the whole hierarchy and private serialized fields too.
			GameObject copy = new GameObject(original.name + "(Clone)");
			copy.tag = original.tag;
			copy.active = original.active;
			Dictionary<object, object> map = new Dictionary<object, object>();
			map[original] = copy;
			foreach (Component c in original.components)
				map[c] = c is Transform ? copy.transform : copy.Attach((Component)Activator.CreateInstance(c.GetType()));
			foreach (Component c in original.components)
				foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				{
					object value = f.GetValue(c);
					f.SetValue(map[c], value != null && map.ContainsKey(value) ? map[value] : value);
				}
			if (position.HasValue)
				copy.transform.position = position.Value;
			if (copy.activeInHierarchy)
				Awaken(copy);
			return copy;
		}

		internal static void Later(Object owner, float delay, Action act)
		{
			timers.Add(new Timer { due = time + delay, owner = owner, act = act });
		}

		static MethodInfo Method(Type type, string name, int parameters)
		{
			MethodInfo m = type.GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			return m != null && m.GetParameters().Length == parameters ? m : null;
		}

		internal static object Call(MonoBehaviour b, string name, object arg)
		{
			MethodInfo m = Method(b.GetType(), name, arg == null ? 0 : 1);
			if (m == null)
				return null;
			try
			{
				return m.Invoke(b, arg == null ? null : new[] { arg });
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				return null;
			}
		}

		static bool Message(GameObject o, string name, object arg)
		{
			bool received = false;
			foreach (MonoBehaviour b in o.components.OfType<MonoBehaviour>().ToList())
				if (Method(b.GetType(), name, arg == null ? 0 : 1) != null)
				{
					received = true;
					Call(b, name, arg);
				}
			return received;
		}

		internal static void Send(GameObject o, string name, object arg)
		{
			if (!Message(o, name, arg))
				Print("SendMessage " + name + " has no receiver!");
		}

		internal static void Print(string line)
		{
			Trace.Add(line);
			Console.WriteLine(line);
		}
	}
}
