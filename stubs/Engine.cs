// Stand-in for the Unity engine's player loop: the example host and the tests drive the game
// through this class. One global world: the scene's objects, scaled time, Invoke, coroutines,
// tweens, end-of-frame Destroy and scene loading.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal sealed class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public double due;
			public long order;
		}

		/// <summary>Something that moves over frames: a DOTween or iTween move.</summary>
		public abstract class Motion
		{
			internal Transform target;
			internal bool killed;
			/// <summary>Advances by scaled seconds; true once it has ended.</summary>
			internal abstract bool Advance(float dt);
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<Motion> motions = new List<Motion>();
		internal static readonly List<Object> pendingDestroy = new List<Object>();
		internal static string pendingScene;
		internal static long sequence;
		internal static long frame;

		/// <summary>Builds the named scene; set by the host.</summary>
		public static Action<string> SceneBuilder;
		/// <summary>The scene built last.</summary>
		public static string CurrentScene { get; private set; }
		/// <summary>Exceptions thrown by the scripts; like Unity, the engine logs them and goes on.</summary>
		public static readonly List<Exception> Errors = new List<Exception>();

		/// <summary>A clean world: no objects, time 0, timeScale 1.</summary>
		public static void Reset()
		{
			Clear();
			Errors.Clear();
			pendingScene = null;
			CurrentScene = null;
			Time.timeScale = 1;
			Time.scaledTime = 0;
			Time.deltaTime = 0;
			Input.keys.Clear();
		}

		/// <summary>Builds a scene at once, as at the start of the game.</summary>
		public static void LoadScene(string name)
		{
			Clear();
			CurrentScene = name;
			SceneBuilder?.Invoke(name);
		}

		/// <summary>The current scene's objects go, with what runs on them.</summary>
		static void Clear()
		{
			foreach (GameObject o in objects)
				o.destroyed = true;
			foreach (MonoBehaviour m in behaviours)
				m.destroyed = true;
			objects.Clear();
			behaviours.Clear();
			invokes.Clear();
			coroutines.Clear();
			motions.Clear();
			pendingDestroy.Clear();
		}

		/// <summary>Sets a key as held or released for GetKey.</summary>
		public static void SetKey(KeyCode key, bool held)
		{
			if (held)
				Input.keys.Add(key);
			else
				Input.keys.Remove(key);
		}

		/// <summary>One frame of dt seconds of unscaled time.</summary>
		public static void Step(float dt)
		{
			frame++;
			Time.deltaTime = dt * Time.timeScale;
			Time.scaledTime += Time.deltaTime;

			foreach (MonoBehaviour m in behaviours.ToList())
				if (!m.started && Live(m) && m.enabled)
				{
					m.started = true;
					Call(m, "Start", null);
				}
			foreach (MonoBehaviour m in behaviours.ToList())
				if (m.started && Live(m) && m.enabled)
					Call(m, "Update", null);

			foreach (Invocation i in invokes.Where(i => i.due <= Time.scaledTime).OrderBy(i => i.due).ThenBy(i => i.order).ToList())
			{
				if (i.target.destroyed)
					invokes.Remove(i);
				else if (Live(i.target))
				{
					invokes.Remove(i);
					Call(i.target, i.method, null);
				}
			}

			foreach (Coroutine co in coroutines.ToList())
			{
				if (co.done || co.owner.destroyed || !co.owner.gameObject.activeInHierarchy)
					co.done = true;
				else if (co.waitFor != null ? co.waitFor.done : co.wakeFrame <= frame && co.wakeAt <= Time.scaledTime)
					Resume(co);
			}
			coroutines.RemoveAll(co => co.done);

			foreach (Motion motion in motions.ToList())
			{
				if (motion.killed || motion.target.gameObject.destroyed)
					motion.killed = true;
				else
				{
					try
					{
						motion.killed = motion.Advance(Time.deltaTime);
					}
					catch (Exception e)
					{
						Report(motion.GetType().Name + " OnComplete", e);
						motion.killed = true;
					}
				}
			}
			motions.RemoveAll(motion => motion.killed);

			EndOfFrame();
		}

		/// <summary>Runs frames of dt seconds until the given unscaled time has passed.</summary>
		public static void Run(float seconds, float dt = 0.02f)
		{
			for (float t = 0; t < seconds - 1e-4f; t += dt)
				Step(dt);
		}

		static void EndOfFrame()
		{
			foreach (Object o in pendingDestroy.ToList())
				DestroyNow(o);
			pendingDestroy.Clear();
			if (pendingScene != null)
			{
				string name = pendingScene;
				pendingScene = null;
				LoadScene(name);
			}
		}

		static void DestroyNow(Object o)
		{
			if (o is GameObject g)
			{
				foreach (Transform child in g.transform.children.ToList())
					DestroyNow(child.gameObject);
				g.destroyed = true;
				foreach (Component c in g.components)
					c.destroyed = true;
				if (g.transform.parent != null)
					g.transform.parent.children.Remove(g.transform);
				objects.Remove(g);
			}
			else
				o.destroyed = true;
			behaviours.RemoveAll(m => m.destroyed);
		}

		static bool Live(MonoBehaviour m)
		{
			return !m.destroyed && m.gameObject.activeInHierarchy;
		}

		/// <summary>Runs a coroutine to its next yield.</summary>
		internal static void Resume(Coroutine co)
		{
			co.waitFor = null;
			bool more;
			try
			{
				more = co.routine.MoveNext();
			}
			catch (Exception e)
			{
				Report(co.owner.GetType().Name + " coroutine", e);
				more = false;
			}
			if (!more || co.done)
			{
				co.done = true;
				return;
			}
			object current = co.routine.Current;
			co.wakeFrame = frame + 1;
			co.wakeAt = current is WaitForSeconds w ? Time.scaledTime + w.seconds : double.MinValue;
			if (current is Coroutine other)
				co.waitFor = other;
			else if (current is IEnumerator nested)
				co.waitFor = co.owner.StartCoroutine(nested);
		}

		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

		static MethodInfo Method(Type type, string name, int arguments)
		{
			if (!methods.TryGetValue((type, name, arguments), out MethodInfo method))
			{
				for (Type t = type; t != null && method == null; t = t.BaseType)
					method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(mi => mi.Name == name && mi.GetParameters().Length == arguments);
				methods[(type, name, arguments)] = method;
			}
			return method;
		}

		internal static void Call(MonoBehaviour m, string name, object[] arguments)
		{
			MethodInfo method = Method(m.GetType(), name, arguments == null ? 0 : arguments.Length);
			if (method == null)
				return;
			try
			{
				method.Invoke(m, arguments);
			}
			catch (TargetInvocationException e)
			{
				Report(m.GetType().Name + "." + name, e.InnerException);
			}
		}

		internal static void Send(GameObject target, string name, object[] arguments)
		{
			foreach (Component c in target.components.ToList())
				if (c is MonoBehaviour m && !m.destroyed)
					Call(m, name, arguments);
		}

		static void Report(string where, Exception e)
		{
			Errors.Add(e);
			Console.Error.WriteLine(where + ": " + e.GetType().Name + ": " + e.Message + Environment.NewLine + e.StackTrace);
		}
	}
}
