/*
 * Mirrors a 2D vector by negating whichever of its x and y components the caller picks; FlipX
 * negates only x.
 */
using UnityEngine;

namespace App
{
	public static class Vector2Extension
	{
		/// <summary>
		/// 指定した軸の符号を反転する
		/// </summary>
		public static Vector2 Flip(Vector2 v, bool flipX, bool flipY)
		{
			return new Vector2(flipX ? -v.x : v.x, flipY ? -v.y : v.y);
		}

		public static Vector2 FlipX(Vector2 v, bool flipX)
		{
			return Flip(v, flipX, false);
		}
	}
}
