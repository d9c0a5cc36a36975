/*
 * Resizes a texture in place: it samples the old pixels bilinearly into a new buffer, then resizes
 * the texture, writes the buffer and uploads it.
 */
using UnityEngine;

namespace App
{
	/// <summary>
	/// テクスチャの拡大縮小
	/// </summary>
	public static class TextureScale
	{
		/// <summary>
		/// バイリニア補間でテクスチャを指定サイズに変える
		/// </summary>
		public static void Bilinear(Texture2D tex, int newWidth, int newHeight)
		{
			Color[] src = tex.GetPixels();
			int srcWidth = tex.width;
			int srcHeight = tex.height;
			var dst = new Color[newWidth * newHeight];
			// Maps the first and last target pixels onto the first and last source pixels; e.g.
			// width 4 to 7 gives 3 / 6 = 0.5, so x = 3 samples source 1.5. A one-pixel target
			// samples only the corner.
			float ratioX = (newWidth > 1) ? (float)(srcWidth - 1) / (newWidth - 1) : 0f;
			float ratioY = (newHeight > 1) ? (float)(srcHeight - 1) / (newHeight - 1) : 0f;

			for (int y = 0; y < newHeight; ++y)
			{
				float fy = y * ratioY;
				int y0 = (int)fy;
				// Clamped so that the last row pairs with itself instead of reading past the edge.
				int y1 = Mathf.Min(y0 + 1, srcHeight - 1);
				float ty = fy - y0;
				for (int x = 0; x < newWidth; ++x)
				{
					float fx = x * ratioX;
					int x0 = (int)fx;
					int x1 = Mathf.Min(x0 + 1, srcWidth - 1);
					float tx = fx - x0;
					Color top = Color.Lerp(src[y0 * srcWidth + x0], src[y0 * srcWidth + x1], tx);
					Color bottom = Color.Lerp(src[y1 * srcWidth + x0], src[y1 * srcWidth + x1], tx);
					dst[y * newWidth + x] = Color.Lerp(top, bottom, ty);
				}
			}

			tex.Resize(newWidth, newHeight);
			tex.SetPixels(dst);
			tex.Apply();
		}
	}
}
