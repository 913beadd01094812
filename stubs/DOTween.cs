// Stand-in for the DOTween plug-in (DG.Tweening): a small working replacement with only the
// calls the game's scripts make. Tweens move the transform over scaled time as frames pass, end
// exactly on the target and then run OnComplete once.
using System;
using UnityEngine;

namespace DG.Tweening
{
	public delegate void TweenCallback();

	public class Tween : Engine.Motion
	{
		internal float duration;
		internal float delay;
		internal float elapsed;
		internal bool begun;
		internal Action begin;
		internal Action<float> apply;
		internal TweenCallback onComplete;

		internal Tween(Transform target, float duration)
		{
			this.target = target;
			this.duration = duration;
			Engine.motions.Add(this);
		}

		internal override bool Advance(float dt)
		{
			elapsed += dt;
			if (elapsed < delay)
				return false;
			if (!begun)
			{
				begun = true;
				begin();
			}
			float t = duration <= 0 ? 1 : Mathf.Clamp((elapsed - delay) / duration, 0, 1);
			apply(t);
			if (t < 1)
				return false;
			try
			{
				onComplete?.Invoke();
			}
			catch (Exception e)
			{
				// As the plug-in's safe mode does: the error is a warning and the game goes on.
				Debug.Log("DOTween warning: an error inside a tween callback was silently taken care of (" + e.Message + ")");
			}
			return true;
		}
	}

	public class Tweener : Tween
	{
		internal Tweener(Transform target, float duration) : base(target, duration) { }
	}

	public class Sequence : Tween
	{
		internal Sequence(Transform target, float duration) : base(target, duration) { }
	}

	public static class TweenSettingsExtensions
	{
		public static T OnComplete<T>(this T tween, TweenCallback action) where T : Tween
		{
			tween.onComplete = action;
			return tween;
		}
		public static T SetDelay<T>(this T tween, float delay) where T : Tween
		{
			tween.delay = delay;
			return tween;
		}
	}

	public static class ShortcutExtensions
	{
		static Vector3 Lerp(Vector3 a, Vector3 b, float t) { return a + (b - a) * t; }

		static Tweener To(Transform target, float duration, Func<Vector3> get, Action<Vector3> set, Func<Vector3, Vector3> end)
		{
			Tweener tween = new Tweener(target, duration);
			Vector3 from = Vector3.zero, to = Vector3.zero;
			tween.begin = () => { from = get(); to = end(from); };
			tween.apply = t => set(t >= 1 ? to : Lerp(from, to, t));
			return tween;
		}

		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
		{
			return To(target, duration, () => target.localScale, v => target.localScale = v, from => endValue);
		}
		public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return To(target, duration, () => target.position, v => target.position = v, from => endValue);
		}
		public static Tweener DOMoveY(this Transform target, float endValue, float duration, bool snapping = false)
		{
			return To(target, duration, () => target.position, v => target.position = v, from => new Vector3(from.x, endValue, from.z));
		}
		public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return To(target, duration, () => target.localPosition, v => target.localPosition = v, from => endValue);
		}
		/// <summary>Moves to endValue in numJumps hops of jumpPower height.</summary>
		public static Sequence DOJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false)
		{
			Sequence jump = new Sequence(target, duration);
			Vector3 from = Vector3.zero;
			jump.begin = () => from = target.position;
			jump.apply = t =>
			{
				Vector3 p = t >= 1 ? endValue : Lerp(from, endValue, t);
				if (t < 1)
					p.y += jumpPower * (float)Math.Abs(Math.Sin(Math.PI * numJumps * t));
				target.position = p;
			};
			return jump;
		}
	}
}

// Named by the scripts, nothing used: a namespace exists only through a type.
namespace DG.Tweening.Core { public class TweenerCore { } }
namespace DG.Tweening.Plugins { public class Vector3Plugin { } }
namespace DG.Tweening.Plugins.Options { public struct VectorOptions { } }
