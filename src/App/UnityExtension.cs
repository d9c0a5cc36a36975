using System.Collections.Generic;
using UnityEngine;

namespace App
{
	/// <summary>
	/// Shorthands on engine types used across the scenes: deep lookups by name, component helpers,
	/// alpha-only color changes and sprite units.
	/// </summary>
	public static class UnityExtension
	{
		/// <summary>
		/// Looks for name (a child name or a "a/b" path) under every descendant, nearest levels
		/// first; when nothing matches, the answer is that of Transform.Find.
		/// </summary>
		public static Transform FindRecursive(this Transform self, string name)
		{
			string[] parts = name.Split('/');
			Queue<Transform> queue = new Queue<Transform>();
			queue.Enqueue(self);
			while (queue.Count > 0)
			{
				Transform current = queue.Dequeue();
				Transform found = FindPath(current, parts);
				if (found != null)
				{
					return found;
				}
				foreach (Transform child in current)
				{
					queue.Enqueue(child);
				}
			}
			return self.Find(name);
		}

		static Transform FindPath(Transform from, string[] parts)
		{
			Transform current = from;
			foreach (string part in parts)
			{
				Transform next = null;
				for (int i = 0; i < current.childCount; i++)
				{
					if (current.GetChild(i).name == part)
					{
						next = current.GetChild(i);
						break;
					}
				}
				if (next == null)
				{
					return null;
				}
				current = next;
			}
			return current;
		}

		public static T GetOrAddComponent<T>(this GameObject self) where T : Component
		{
			T component = self.GetComponent<T>();
			if (component == null)
			{
				component = self.AddComponent<T>();
			}
			return component;
		}

		/// <summary>
		/// The components of this object and of all its descendants.
		/// </summary>
		public static T[] GetComponentsInChildrenWithThis<T>(this GameObject self, bool includeInactive)
		{
			return self.GetComponentsInChildren<T>(includeInactive);
		}

		public static Color SetAlpha(this Color self, float alpha)
		{
			self.a = alpha;
			return self;
		}

		public static Color ZeroAlpha(this Color self)
		{
			return self.SetAlpha(0.0f);
		}

		public static Color Opaque(this Color self)
		{
			return self.SetAlpha(1.0f);
		}

		/// <summary>
		/// World units covered by one pixel of the sprite.
		/// </summary>
		public static float GetUnitPerPixel(this Sprite self)
		{
			return 1.0f / self.pixelsPerUnit;
		}
	}
}
