// Stand-in for the Unity engine (UnityEngine): only the members that the game's scripts call,
// plus what the example host needs to drive them. Objects, components, time, Invoke, coroutines,
// PlayerPrefs and scene loading really work; rendering, sound and physics are plain.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed;
			bool bNull = ReferenceEquals(b, null) || b.destroyed;
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		public override bool Equals(object other) { return other is Object o ? this == o : other == null && destroyed; }
		public override int GetHashCode() { return base.GetHashCode(); }

		/// <summary>Takes effect at the end of the frame; Destroy(null) does nothing.</summary>
		public static void Destroy(Object obj)
		{
			if (obj != null)
				Engine.pendingDestroy.Add(obj);
		}

		/// <summary>Copies the object with its children and components; the copy is at the root.</summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject source = original is Component c ? c.gameObject : (GameObject)(Object)original;
			GameObject copy = source.Clone(null);
			// The rotation argument is ignored here, unlike Unity, which gives the copy that
			// rotation.
			copy.transform.position = position;
			if (original is Component)
				return (T)(Object)copy.GetComponent(original.GetType());
			return (T)(Object)copy;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public bool activeSelf { get; private set; } = true;
		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			Engine.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeInHierarchy
		{
			get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		public void SetActive(bool value) { activeSelf = value; }

		/// <summary>The first active object with that name, or null.</summary>
		public static GameObject Find(string name)
		{
			// Only the object's own name is matched here; Unity also reads a name containing '/'
			// as a path through the hierarchy.
			foreach (GameObject o in Engine.objects)
				if (!o.destroyed && o.name == name && o.activeInHierarchy)
					return o;
			return null;
		}

		public T GetComponent<T>() where T : class
		{
			foreach (Component c in components)
				if (!c.destroyed && c is T t)
					return t;
			return null;
		}
		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (!c.destroyed && type.IsInstanceOfType(c))
					return c;
			return null;
		}
		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			Attach(c);
			foreach (object attribute in typeof(T).GetCustomAttributes(typeof(RequireComponent), true))
				foreach (Type required in ((RequireComponent)attribute).types)
					if (GetComponent(required) == null)
						Attach((Component)Activator.CreateInstance(required));
			return c;
		}
		internal void Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour m)
				Engine.behaviours.Add(m);
		}

		/// <summary>Calls the named method, private too, on each script of the object.</summary>
		public void SendMessage(string methodName) { Engine.Send(this, methodName, null); }
		/// <summary>
		/// In either overload, a method that no script has is skipped silently here, while Unity by
		/// default logs an error when nothing on the object receives the message.
		/// </summary>
		public void SendMessage(string methodName, object value) { Engine.Send(this, methodName, new[] { value }); }

		internal GameObject Clone(Transform parent)
		{
			GameObject copy = new GameObject(name);
			copy.tag = tag;
			copy.activeSelf = activeSelf;
			copy.transform.parent = parent;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localScale = transform.localScale;
			copy.transform.eulerAngles = transform.eulerAngles;
			foreach (Component c in components)
				if (!(c is Transform) && !c.destroyed)
					copy.Attach(c.Copy());
			foreach (Transform child in transform.children.ToList())
				if (!child.gameObject.destroyed)
					child.gameObject.Clone(copy.transform);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
		public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }

		internal virtual Component Copy()
		{
			// A shallow copy: fields pointing at objects inside the copied hierarchy still point
			// at the originals, unlike Unity, which points them at the matching copies.
			Component c = (Component)MemberwiseClone();
			c.destroyed = false;
			return c;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal override Component Copy()
		{
			MonoBehaviour m = (MonoBehaviour)base.Copy();
			m.started = false;
			return m;
		}

		/// <summary>Calls the named method after delay seconds of scaled time.</summary>
		public void Invoke(string methodName, float time)
		{
			Engine.invokes.Add(new Engine.Invocation { target = this, method = methodName, due = Time.scaledTime + time, order = Engine.sequence++ });
		}
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = this, routine = routine };
			Engine.coroutines.Add(co);
			Engine.Resume(co);
			return co;
		}
		public void StopCoroutine(IEnumerator routine)
		{
			foreach (Coroutine co in Engine.coroutines)
				if (co.owner == this && co.routine == routine)
					co.done = true;
		}
		public void StopAllCoroutines()
		{
			foreach (Coroutine co in Engine.coroutines)
				if (co.owner == this)
					co.done = true;
		}
		public static void print(object message) { Debug.Log(message); }
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal double wakeAt;
		internal long wakeFrame;
		internal Coroutine waitFor;
		internal bool done;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;

		public Vector3 position
		{
			// World position here is only the sum of local positions up the chain, while Unity
			// also applies each parent's scale and rotation.
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}
		/// <summary>Setting it keeps the world position; null detaches.</summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				if (parentTransform != null)
					parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null)
					value.children.Add(this);
				position = world;
			}
		}
		public int childCount { get { return children.Count(c => !c.gameObject.destroyed); } }
		public Transform GetChild(int index) { return children.Where(c => !c.gameObject.destroyed).ElementAt(index); }
		public void Rotate(Vector3 eulers) { eulerAngles = eulerAngles + eulers; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public int sortingOrder;
	}

	public class SpriteRenderer : Renderer
	{
		public Color color = new Color(1, 1, 1, 1);
		public Sprite sprite;
	}

	/// <summary>Art is missing: a sprite is blank and carries only its name.</summary>
	public class Sprite : Object
	{
		public Sprite(string name) { this.name = name; }
	}

	public static class Resources
	{
		/// <summary>A blank sprite named after the path's last part.</summary>
		public static T Load<T>(string path) where T : Object
		{
			if (typeof(T) != typeof(Sprite))
				return null;
			// Any path gives a sprite here, even one with no asset, unlike Unity, which returns
			// null when nothing is found.
			return (T)(Object)new Sprite(path.Substring(path.LastIndexOf('/') + 1));
		}
	}

	public class Animator : Behaviour
	{
		public string state;
		public void Play(string stateName) { state = stateName; }
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		/// <summary>
		/// isPlaying stays true until Stop here, while Unity turns it false when the clip ends on
		/// its own.
		/// </summary>
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class Rigidbody : Component
	{
		public bool useGravity = true;
		public bool isKinematic;
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class Camera : Behaviour
	{
		/// <summary>The first active camera; screen points are world points here.</summary>
		public static Camera main
		{
			get
			{
				// The camera's tag is not checked here; Unity's Camera.main takes the first
				// enabled camera tagged MainCamera.
				foreach (GameObject o in Engine.objects)
					if (!o.destroyed && o.activeInHierarchy && o.GetComponent<Camera>() is Camera c)
						return c;
				return null;
			}
		}
		/// <summary>
		/// The point is returned unchanged here, unlike Unity, which converts it through the
		/// camera's projection.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		internal readonly Type[] types;
		public RequireComponent(Type type) { types = new[] { type }; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
		internal static double scaledTime;
	}

	public static class Random
	{
		internal static System.Random generator = new System.Random();
		/// <summary>Max excluded.</summary>
		public static int Range(int min, int max) { return max <= min ? min : generator.Next(min, max); }
		public static void InitState(int seed) { generator = new System.Random(seed); }
	}

	public static class Mathf
	{
		public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	/// <summary>Saved to a file, so progress survives a restart. The PLAYERPREFS_DIR setting names
	/// its folder.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values;

		static string FilePath
		{
			get
			{
				string folder = Environment.GetEnvironmentVariable("PLAYERPREFS_DIR");
				if (string.IsNullOrEmpty(folder))
					folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "restaurant-game");
				Directory.CreateDirectory(folder);
				return Path.Combine(folder, "playerprefs.txt");
			}
		}
		static Dictionary<string, int> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, int>();
					if (File.Exists(FilePath))
						foreach (string line in File.ReadAllLines(FilePath))
						{
							int tab = line.IndexOf('\t');
							if (tab > 0 && int.TryParse(line.Substring(tab + 1), out int v))
								values[line.Substring(0, tab)] = v;
						}
				}
				return values;
			}
		}

		/// <summary>0 for an unset key.</summary>
		public static int GetInt(string key) { return Values.TryGetValue(key, out int v) ? v : 0; }
		public static void SetInt(string key, int value)
		{
			Values[key] = value;
			File.WriteAllLines(FilePath, Values.Select(p => p.Key + "\t" + p.Value));
		}
		public static void DeleteAll()
		{
			values = new Dictionary<string, int>();
			if (File.Exists(FilePath))
				File.Delete(FilePath);
		}
	}

	public static class Application
	{
		/// <summary>At the end of the frame the scene's objects go and the host builds the named
		/// scene.</summary>
		public static void LoadLevel(string name) { Engine.pendingScene = name; }
		/// <summary>
		/// This only prints the address, unlike Unity, which opens it in the browser or the app
		/// that handles it.
		/// </summary>
		public static void OpenURL(string url) { Console.WriteLine("Open URL: " + url); }
	}

	public enum KeyCode { None, Escape }

	public static class Input
	{
		public static Vector3 mousePosition;
		public static bool multiTouchEnabled = true;
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static bool GetKey(KeyCode key) { return keys.Contains(key); }
	}

	public enum ScreenOrientation { Portrait, LandscapeLeft }

	public static class Screen
	{
		public static ScreenOrientation orientation;
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3(float x, float y) : this(x, y, 0) { }
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Quaternion
	{
		public static Quaternion identity { get { return new Quaternion(); } }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public Color(float r, float g, float b) : this(r, g, b, 1) { }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}
}

// The scripts name these namespaces and use nothing from them; a namespace exists for them only
// through a type, so each holds an empty one.
namespace UnityEngine.SceneManagement { public static class SceneManager { } }
namespace UnityEngine.Events { public class UnityEvent { } }
namespace UnityEngine.EventSystems { public class EventSystem { } }

namespace UnityEngine.UI
{
	public class Button : Behaviour
	{
		public bool interactable = true;
	}
}
