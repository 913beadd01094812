// Stand-in for the iTween plug-in: a small working replacement with only the calls the game's
// scripts make. MoveTo moves over scaled time and then sends oncomplete to oncompletetarget;
// RotateTo with loopType pingPong swings back and forth until Stop.
using System;
using System.Collections;
using UnityEngine;

public class iTween
{
	public enum EaseType { linear, easeOutSine }
	public enum LoopType { none, loop, pingPong }

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		// An odd trailing argument is silently dropped in this stub; iTween instead logs an error
		// and returns null.
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	sealed class Move : Engine.Motion
	{
		public Vector3 from, to;
		public float duration, elapsed;
		public bool pingPong;
		public Func<Vector3> get;
		public Action<Vector3> set;
		public Action done;

		/// <summary>
		/// Every tween here runs linearly and any easetype argument is ignored, unlike iTween,
		/// whose default ease is easeOutExpo.
		/// </summary>
		internal override bool Advance(float dt)
		{
			elapsed += dt;
			float t = duration <= 0 ? 1 : Mathf.Clamp(elapsed / duration, 0, 1);
			set(from + (to - from) * t);
			if (t < 1)
				return false;
			if (pingPong)
			{
				Vector3 swap = from;
				from = to;
				to = swap;
				elapsed = 0;
				return false;
			}
			done?.Invoke();
			return true;
		}
	}

	static float Get(Hashtable args, string key, float fallback)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : fallback;
	}

	/// <summary>Duration from "time", else from "speed" in units per second.</summary>
	static float Duration(Hashtable args, float distance)
	{
		if (args.ContainsKey("time"))
			return Get(args, "time", 1);
		return distance / Get(args, "speed", 1);
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Transform t = target.transform;
		Vector3 from = t.position;
		Vector3 to = new Vector3(Get(args, "x", from.x), Get(args, "y", from.y), Get(args, "z", from.z));
		Vector3 d = to - from;
		Move move = new Move { target = t, from = from, to = to, get = () => t.position, set = v => t.position = v };
		move.duration = Duration(args, (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z));
		if (args["oncomplete"] is string method)
		{
			GameObject receiver = args["oncompletetarget"] as GameObject ?? target;
			move.done = () => receiver.SendMessage(method);
		}
		Engine.motions.Add(move);
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		Transform t = target.transform;
		Vector3 from = t.eulerAngles;
		Vector3 to = new Vector3(Get(args, "x", from.x), Get(args, "y", from.y), Get(args, "z", from.z));
		Vector3 d = to - from;
		Move move = new Move { target = t, from = from, to = to, set = v => t.eulerAngles = v };
		move.duration = Duration(args, Math.Max(Math.Abs(d.x), Math.Max(Math.Abs(d.y), Math.Abs(d.z))));
		move.pingPong = args["loopType"] is LoopType loop && loop == LoopType.pingPong;
		Engine.motions.Add(move);
	}

	/// <summary>Stops every iTween on the object.</summary>
	public static void Stop(GameObject target)
	{
		foreach (Engine.Motion motion in Engine.motions)
			if (motion is Move && motion.target == target.transform)
				motion.killed = true;
	}
}
