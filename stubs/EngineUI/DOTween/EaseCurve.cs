// Stand-in for DOTween's ease functions (DOTween).
using System;

namespace DG.Tweening
{
	/// <summary>
	/// Only seven eases are covered here, and OutElastic uses a fixed period of 0.3.
	/// </summary>
	internal static class EaseCurve
	{
		public static float Evaluate(Ease ease, float t, float amplitude)
		{
			switch (ease)
			{
				case Ease.Linear:
					return t;
				case Ease.OutQuad:
					return -t * (t - 2f);
				case Ease.InOutQuart:
					return t < 0.5f ? 8f * t * t * t * t : 1f - 8f * (float)Math.Pow(t - 1f, 4);
				case Ease.OutQuint:
					return 1f + (float)Math.Pow(t - 1f, 5);
				case Ease.OutExpo:
					return t >= 1f ? 1f : 1f - (float)Math.Pow(2f, -10f * t);
				case Ease.InCirc:
					return 1f - (float)Math.Sqrt(Math.Max(0f, 1f - t * t));
				case Ease.OutElastic:
					if (t <= 0f || t >= 1f)
					{
						return t <= 0f ? 0f : 1f;
					}
					float a = Math.Max(1f, amplitude);
					const float period = 0.3f;
					float s = period / (2f * (float)Math.PI) * (float)Math.Asin(1f / a);
					return a * (float)Math.Pow(2f, -10f * t) * (float)Math.Sin((t - s) * (2f * Math.PI) / period) + 1f;
				default:
					return t;
			}
		}
	}
}
