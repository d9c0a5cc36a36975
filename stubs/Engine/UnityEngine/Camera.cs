// Stand-in for UnityEngine.Camera, LayerMask, Canvas, CanvasGroup and CanvasRenderer (engine): state holders; Camera.main is made on first use when the scenes have none.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public static Camera main
		{
			get
			{
				foreach (Object o in Object.FindObjectsOfType(typeof(Camera)))
				{
					Camera c = (Camera)o;
					if (c.enabled && c.gameObject.CompareTag("MainCamera"))
					{
						return c;
					}
				}
				// Unlike Unity, which gives null when no enabled camera is tagged MainCamera, this
				// builds a tagged camera object and returns it.
				GameObject go = new GameObject("Main Camera");
				go.tag = "MainCamera";
				return go.AddComponent<Camera>();
			}
		}

		public int cullingMask { get; set; } = -1;
		public float orthographicSize { get; set; } = 5f;

		float UnitsPerPixel
		{
			get { return orthographicSize * 2f / Screen.height; }
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 center = transform.position;
			float u = UnitsPerPixel;
			// Treats the camera as orthographic and unrotated, whatever its settings.
			return new Vector3(center.x + (position.x - Screen.width / 2f) * u, center.y + (position.y - Screen.height / 2f) * u, center.z + position.z);
		}
	}

	public struct LayerMask
	{
		static readonly List<string> _layers = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
		int _mask;

		public static implicit operator int(LayerMask mask)
		{
			return mask._mask;
		}

		public static implicit operator LayerMask(int intVal)
		{
			return new LayerMask { _mask = intVal };
		}

		public static int NameToLayer(string layerName)
		{
			return _layers.IndexOf(layerName);
		}

		public static int GetMask(params string[] layerNames)
		{
			int mask = 0;
			foreach (string n in layerNames)
			{
				int i = NameToLayer(n);
				if (i >= 0)
				{
					mask |= 1 << i;
				}
			}
			return mask;
		}
	}

	public sealed class Canvas : Behaviour
	{
	}

	public sealed class CanvasGroup : Behaviour
	{
		public float alpha { get; set; } = 1f;
		public bool interactable { get; set; } = true;
		public bool ignoreParentGroups { get; set; }
	}

	public sealed class CanvasRenderer : Component
	{
		public void SetAlpha(float alpha)
		{
		}
	}
}
