// Unity engine stand-in (namespaces UnityEngine and UnityEngine.SceneManagement). It is not Unity: a plain
// replacement for the members the game's scripts call, plus the hooks a host program needs to play Unity's
// part (live objects and tags, a clock that runs Invoke and coroutines, settable input, scene loaders and
// registered assets). It draws nothing; sprites and textures are blank.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string _name = "";
		public virtual string name { get { return _name; } set { _name = value; } }

		/// <summary>Clones a whole object tree with its components (Awake runs on the clones).</summary>
		public static T Instantiate<T>(T original) where T : Object
		{
			// A component fails this cast, unlike Unity, which clones the component's object; the
			// copy also keeps the name, where Unity appends "(Clone)".
			return (T)(Object)((GameObject)(Object)original).Clone(null);
		}

		/// <summary>Removes the object (and its children) from the scene.</summary>
		public static void Destroy(Object obj)
		{
			// Destruction happens at once and the reference never turns equal to null, unlike
			// Unity, which destroys at frame end; a component passed here removes its whole
			// GameObject, where Unity removes only that component.
			GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
			if (go == null) return;
			go.destroyed = true;
			go.transform.SetParent(null, false);
			GameObject.roots.Remove(go);
		}
	}

	public sealed class GameObject : Object
	{
		/// <summary>The live scene's root objects, in creation order.</summary>
		public static readonly List<GameObject> roots = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;
		bool active = true;
		public string tag = "Untagged";
		public Transform transform { get; }

		public GameObject(string name = "GameObject")
		{
			this.name = name;
			transform = new RectTransform();
			transform.gameObject = this;
			components.Add(transform);
			roots.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy
		{
			get { return active && !destroyed && (transform.parent == null ? roots.Contains(this) : transform.parent.gameObject.activeInHierarchy); }
		}
		/// <summary>
		/// Only the flag changes; OnEnable and OnDisable are not called, as they are in Unity.
		/// </summary>
		public void SetActive(bool value) { active = value; }

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
		public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

		public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

		/// <summary>Adds the component, and first any that its [RequireComponent] names; Awake runs.</summary>
		public Component AddComponent(Type componentType)
		{
			foreach (RequireComponent r in componentType.GetCustomAttributes(typeof(RequireComponent), true))
				if (components.All(c => !r.m_Type0.IsInstanceOfType(c))) Attach((Component)Activator.CreateInstance(r.m_Type0));
			Component component = (Component)Activator.CreateInstance(componentType);
			Attach(component);
			return component;
		}

		void Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			// Awake runs even when the object is inactive, where Unity waits until it is
			// activated; nothing here ever calls Start.
			c.SendMessageToSelf("Awake");
		}

		/// <summary>Calls the named method, with no arguments, on every component that has one.</summary>
		public void SendMessage(string methodName)
		{
			// A method that no component has is skipped silently; Unity's default logs an error
			// when nothing receives the message.
			foreach (Component c in components.ToArray()) c.SendMessageToSelf(methodName);
		}

		/// <summary>The first live, active object with the tag.</summary>
		public static GameObject FindWithTag(string tag)
		{
			// A tag that was never defined gives null here, where Unity throws.
			return roots.SelectMany(r => r.transform.Tree()).Select(t => t.gameObject)
				.FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
		}

		internal GameObject Clone(Transform parent)
		{
			GameObject copy = new GameObject(name);
			copy.tag = tag;
			copy.active = active;
			RectTransform from = (RectTransform)transform, to = (RectTransform)copy.transform;
			to.localPosition = from.localPosition;
			to.localScale = from.localScale;
			to.localRotation = from.localRotation;
			to.sizeDelta = from.sizeDelta;
			if (parent != null) to.SetParent(parent, false);
			foreach (Component c in components.Where(c => !(c is Transform)))
			{
				// MemberwiseClone is shallow: the copy's reference fields still point at the
				// original's lists and objects, whereas Unity remaps references inside the cloned
				// tree to the copies.
				Component cc = c.CloneComponent();
				cc.gameObject = copy;
				copy.components.Add(cc);
			}
			foreach (Transform child in from.children.ToArray()) child.gameObject.Clone(to);
			copy.SendMessage("Awake");
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

		internal Component CloneComponent() { return (Component)MemberwiseClone(); }

		internal void SendMessageToSelf(string methodName)
		{
			MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m != null) m.Invoke(this, null);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>Calls the named method after the given seconds of the clock.</summary>
		public void Invoke(string methodName, float time)
		{
			Time.Schedule(time, this, () => SendMessageToSelf(methodName));
		}

		/// <summary>Runs the routine up to its first yield now, the rest as the clock passes.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Step(routine);
			return new Coroutine();
		}

		void Step(IEnumerator routine)
		{
			if (!routine.MoveNext()) return;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			// Anything but WaitForSeconds, a nested Coroutine included, waits one 0.02-second
			// step; Unity waits for a yielded coroutine to finish.
			Time.Schedule(wait != null ? wait.seconds : Time.frame, this, () => Step(routine));
		}

		public static void print(object message) { Console.WriteLine(message); }
	}

	public class Coroutine { }

	public class WaitForSeconds
	{
		public readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// <summary>The stand-in's clock: Invoke and coroutines run when the host advances it.</summary>
	public static class Time
	{
		internal const float frame = 0.02f;
		class Job { public float due; public long order; public MonoBehaviour owner; public Action action; }
		static readonly List<Job> jobs = new List<Job>();
		static long order;
		public static float time { get; private set; }

		internal static void Schedule(float delay, MonoBehaviour owner, Action action)
		{
			jobs.Add(new Job { due = time + delay, order = order++, owner = owner, action = action });
		}

		/// <summary>Lets the given seconds pass, running what falls due in order.</summary>
		public static void Advance(float seconds)
		{
			float end = time + seconds;
			while (true)
			{
				Job next = jobs.Where(j => j.due <= end).OrderBy(j => j.due).ThenBy(j => j.order).FirstOrDefault();
				if (next == null) break;
				jobs.Remove(next);
				time = Math.Max(time, next.due);
				// Only destroyed owners are skipped, so coroutines keep running on a deactivated
				// object, unlike Unity, which stops them when the GameObject is deactivated.
				if (!next.owner.gameObject.destroyed) next.action();
			}
			time = end;
		}

		/// <summary>Drops everything pending (a new scene starts).</summary>
		public static void Reset() { jobs.Clear(); }
	}

	public class Transform : Component
	{
		Transform _parent;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion localRotation = Quaternion.identity;

		public Transform parent { get { return _parent; } set { SetParent(value); } }
		public int childCount { get { return children.Count; } }
		public Transform GetChild(int index) { return children[index]; }

		public void SetParent(Transform p) { SetParent(p, true); }

		/// <summary>As in Unity, the world position and scale stay unless told otherwise.</summary>
		public void SetParent(Transform p, bool worldPositionStays)
		{
			Vector3 world = position, scale = lossyScale;
			if (_parent != null) _parent.children.Remove(this);
			else GameObject.roots.Remove(gameObject);
			_parent = p;
			if (p != null) p.children.Add(this);
			else if (!gameObject.destroyed) GameObject.roots.Add(gameObject);
			if (worldPositionStays)
			{
				position = world;
				Vector3 ps = p == null ? new Vector3(1, 1, 1) : p.lossyScale;
				localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
			}
		}

		static float Div(float a, float b) { return b == 0 ? a : a / b; }

		public Vector3 lossyScale
		{
			get { return _parent == null ? localScale : Vector3.Scale(_parent.lossyScale, localScale); }
		}

		/// <summary>World position: the parent's position plus the parent's scale times the local one.</summary>
		public Vector3 position
		{
			// localRotation is not applied, unlike Unity, where a rotated parent turns its
			// children's positions.
			get { return _parent == null ? localPosition : _parent.position + Vector3.Scale(_parent.lossyScale, localPosition); }
			set
			{
				if (_parent == null) { localPosition = value; return; }
				Vector3 s = _parent.lossyScale, d = value - _parent.position;
				localPosition = new Vector3(Div(d.x, s.x), Div(d.y, s.y), Div(d.z, s.z));
			}
		}

		/// <summary>This transform and all below it, depth first.</summary>
		public IEnumerable<Transform> Tree()
		{
			yield return this;
			foreach (Transform c in children.ToArray())
				foreach (Transform t in c.Tree()) yield return t;
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta;
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static float Distance(Vector2 a, Vector2 b) { return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y)); }
		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
		public override string ToString() { return "(" + x + ", " + y + ")"; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3(float x, float y) : this(x, y, 0) { }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }
		public static Vector3 Scale(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
		public static float Distance(Vector3 a, Vector3 b)
		{
			return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
		}
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public static Quaternion identity { get { return new Quaternion { w = 1 }; } }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public Color(float r, float g, float b) : this(r, g, b, 1) { }
		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public override string ToString() { return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")"; }
	}

	public static class Mathf
	{
		public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }
	}

	public static class Random
	{
		static System.Random rng = new System.Random();
		public static void InitState(int seed) { rng = new System.Random(seed); }
		/// <summary>An int from min to max, max excluded.</summary>
		public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
		public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	/// <summary>Input as the host sets it, in screen units from the view centre.</summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		public static Touch[] touches = new Touch[0];
		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch(int index) { return touches[index]; }
	}

	public class Event
	{
		public static Event current = new Event();
		public bool isMouse;
		public int clickCount;
	}

	public class Camera : Behaviour
	{
		public static Camera main = new Camera();
		/// <summary>The screen is measured in world units from the view centre, so the point is unchanged.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
	}

	public enum RuntimePlatform { OSXPlayer, WindowsPlayer, IPhonePlayer, Android, LinuxPlayer, tvOS }

	public enum SystemLanguage
	{
		Arabic, Chinese, English, French, German, Japanese, Korean, Portuguese, Russian, Spanish, Turkish,
		ChineseSimplified, ChineseTraditional, Unknown
	}

	public static class Application
	{
		public static string persistentDataPath = ".";
		public static string dataPath = ".";
		public static SystemLanguage systemLanguage = SystemLanguage.English;
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
	}

	/// <summary>Kept in a file in Application.persistentDataPath, so a saved game survives a restart.</summary>
	public static class PlayerPrefs
	{
		static string loadedFrom;
		static readonly Dictionary<string, string> values = new Dictionary<string, string>();

		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		static Dictionary<string, string> Values()
		{
			if (loadedFrom != FilePath)
			{
				loadedFrom = FilePath;
				values.Clear();
				if (File.Exists(FilePath))
					foreach (string line in File.ReadAllLines(FilePath))
					{
						int tab = line.IndexOf('\t');
						if (tab > 0) values[line.Substring(0, tab)] = line.Substring(tab + 1);
					}
			}
			return values;
		}

		static void Set(string key, string value)
		{
			Values()[key] = value;
			Directory.CreateDirectory(Application.persistentDataPath);
			// Every change rewrites the file at once, where Unity keeps changes in memory until
			// PlayerPrefs.Save or quitting.
			File.WriteAllLines(FilePath, values.Select(kv => kv.Key + "\t" + kv.Value));
		}

		public static int GetInt(string key, int defaultValue)
		{
			string v;
			return Values().TryGetValue(key, out v) && int.TryParse(v, out int i) ? i : defaultValue;
		}
		public static void SetInt(string key, int value) { Set(key, value.ToString()); }
		public static string GetString(string key, string defaultValue)
		{
			string v;
			return Values().TryGetValue(key, out v) ? v : defaultValue;
		}
		public static void SetString(string key, string value) { Set(key, value); }
	}

	/// <summary>Assets the host registers by path.</summary>
	public static class Resources
	{
		public static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
		public static Object Load(string path, Type systemTypeInstance)
		{
			Object o;
			return assets.TryGetValue(path, out o) && systemTypeInstance.IsInstanceOfType(o) ? o : null;
		}
	}

	/// <summary>Reads "jar:file://DIR!/ENTRY" as the file DIR/ENTRY of the unpacked package.</summary>
	public class WWW
	{
		public readonly byte[] bytes;
		public WWW(string url)
		{
			string path = url.StartsWith("jar:file://") ? url.Substring("jar:file://".Length).Replace("!/", "/") : url;
			// The file is read synchronously and a missing one throws; Unity's WWW loads in the
			// background and reports failure in its error text.
			bytes = File.ReadAllBytes(path);
		}
		public bool isDone { get { return true; } }
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class Sprite : Object { }
	public class Texture : Object { }

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class PolygonCollider2D : Behaviour
	{
		public Vector2[] points = new Vector2[0];

		/// <summary>Whether the world point lies inside the polygon (placed at the object's position and scale).</summary>
		public bool OverlapPoint(Vector2 point)
		{
			Vector3 o = transform.position, s = transform.lossyScale;
			bool inside = false;
			for (int i = 0, j = points.Length - 1; i < points.Length; j = i++)
			{
				float xi = o.x + points[i].x * s.x, yi = o.y + points[i].y * s.y;
				float xj = o.x + points[j].x * s.x, yj = o.y + points[j].y * s.y;
				if ((yi > point.y) != (yj > point.y) && point.x < (xj - xi) * (point.y - yi) / (yj - yi) + xi) inside = !inside;
			}
			return inside;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;
		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>The host's loader for each scene name.</summary>
		public static readonly Dictionary<string, Action> loaders = new Dictionary<string, Action>();
		/// <summary>
		/// The loader runs at once within this call, and an unknown name throws
		/// KeyNotFoundException; Unity finishes the load on a later frame.
		/// </summary>
		public static void LoadScene(string sceneName) { loaders[sceneName](); }
	}
}
