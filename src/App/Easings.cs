/*
 * Quarter sine: t=0 gives 0 and t=1 gives 1, rising fast then flattening.
 */
using System;

namespace App
{
	/// <summary>
	/// イージング関数（引数、戻り値とも0～1）
	/// </summary>
	public static class Easings
	{
		public static float SineEaseOut(float t)
		{
			return (float)Math.Sin(t * Math.PI * 0.5);
		}
	}
}
