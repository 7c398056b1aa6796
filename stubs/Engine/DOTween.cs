// Stand-in for DOTween (DG.Tweening): a Sequence runs its parts one after another in game time,
// updated by a kept object of its own, leaves each tween's end value and then calls OnComplete.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening {

	public delegate void TweenCallback();

	public class Tween {
		internal float duration;
		internal Component target;
		internal System.Action end;
	}

	public class Tweener : Tween { }

	public class Sequence : Tween {
		internal readonly List<Tween> parts = new List<Tween>();
		internal float elapsed;
		internal TweenCallback onComplete;

		public Sequence Append(Tween tween) { parts.Add(tween); return this; }
		public Sequence AppendInterval(float interval) { parts.Add(new Tween { duration = interval }); return this; }
		public Sequence OnComplete(TweenCallback action) { onComplete = action; return this; }

		// true when done
		internal bool Advance(float time) {
			float start = 0f;
			foreach (var part in parts) {
				if (elapsed < start + part.duration && elapsed + time >= start + part.duration) { part.end?.Invoke(); }
				start += part.duration;
			}
			elapsed += time;
			if (elapsed < start) { return false; }
			onComplete?.Invoke();
			return true;
		}
	}

	public static class DOTween {
		internal static readonly List<Sequence> sequences = new List<Sequence>();
		private static DOTweenComponent updater;

		public static Sequence Sequence() {
			if (updater == null) {
				updater = new GameObject("[DOTween]").AddComponent<DOTweenComponent>();
				Object.DontDestroyOnLoad(updater);
			}
			var sequence = new Sequence();
			sequences.Add(sequence);
			return sequence;
		}
	}

	public class DOTweenComponent : MonoBehaviour {
		void Update() {
			foreach (var sequence in DOTween.sequences.ToArray()) {
				if (sequence.Advance(Time.deltaTime)) { DOTween.sequences.Remove(sequence); }
			}
		}
	}

	public static class ShortcutExtensions {
		// a shake only takes its time
		public static Tweener DOShakePosition(this Transform target, float duration, float strength, int vibrato, float randomness, bool snapping) {
			return new Tweener { duration = duration, target = target };
		}

		public static Tweener DORotate(this Transform target, Vector3 endValue, float duration) {
			// Unlike DOTween, which turns the transform gradually and plays a tween even outside a
			// sequence, this stub sets the angles only when Sequence.Advance reaches the tween's
			// end.
			return new Tweener { duration = duration, target = target, end = () => target.eulerAngles = endValue };
		}
	}
}
