/*
 * Shuffles the slice from startIndex to endIndex in place with a Fisher–Yates pass. Random.Range's
 * exclusive int maximum keeps each swap index within startIndex..i.
 */
using System.Collections.Generic;

namespace App
{
	public static class ListExtension
	{
		/// <summary>
		/// startIndex から endIndex (-1 は末尾) までの要素をシャッフルする
		/// </summary>
		public static void Shuffle<T>(this List<T> list, int startIndex, int endIndex)
		{
			if (endIndex < 0)
			{
				endIndex = list.Count - 1;
			}
			for (int i = endIndex; i > startIndex; --i)
			{
				int j = UnityEngine.Random.Range(startIndex, i + 1);
				T tmp = list[i];
				list[i] = list[j];
				list[j] = tmp;
			}
		}
	}
}
