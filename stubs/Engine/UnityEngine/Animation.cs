// Stand-in for UnityEngine.Animation, AnimationCurve and Keyframe (engine): clips end at once, curves are evaluated.
using System;

namespace UnityEngine
{
	public sealed class Animation : Behaviour
	{
		/// <summary>
		/// Always false in this stub, unlike Unity, where it is true while any clip plays; Play
		/// starts nothing.
		/// </summary>
		public bool isPlaying
		{
			get { return false; }
		}

		public bool Play()
		{
			return true;
		}

		public bool Play(string animation)
		{
			return true;
		}

		public bool IsPlaying(string name)
		{
			return false;
		}
	}

	[Serializable]
	public struct Keyframe
	{
		public float time { get; set; }
		public float value { get; set; }
	}

	[Serializable]
	public class AnimationCurve
	{
		public AnimationCurve(params Keyframe[] keys)
		{
			this.keys = keys ?? new Keyframe[0];
		}

		public Keyframe[] keys { get; set; }

		public int length
		{
			get { return keys.Length; }
		}

		public Keyframe this[int index]
		{
			get { return keys[index]; }
		}

		public float Evaluate(float time)
		{
			if (keys.Length == 0)
			{
				return 0f;
			}
			if (time <= keys[0].time)
			{
				return keys[0].value;
			}
			for (int i = 1; i < keys.Length; i++)
			{
				if (time <= keys[i].time)
				{
					Keyframe a = keys[i - 1], b = keys[i];
					float span = b.time - a.time;
					// Linear here; Unity curves use key tangents.
					return span <= 0f ? b.value : Mathf.Lerp(a.value, b.value, (time - a.time) / span);
				}
			}
			return keys[keys.Length - 1].value;
		}
	}
}
