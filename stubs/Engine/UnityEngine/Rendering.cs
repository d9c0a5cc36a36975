// Stand-in for UnityEngine's rendering components (engine): Renderer, SpriteRenderer, MeshRenderer, MeshFilter, Mesh, RenderTexture, SortingLayer, ColorUtility - plain state holders, nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
		public int sortingOrder { get; set; }
		public int sortingLayerID { get; set; }
		internal Material _material;

		public Material material
		{
			// material and sharedMaterial are one object here; in Unity, the first read of
			// material makes a copy for this renderer alone.
			get { return _material ?? (_material = new Material(Shader.Find("Standard"))); }
			set { _material = value; }
		}

		public Material sharedMaterial { get { return _material; } set { _material = value; } }
	}

	public class SpriteRenderer : Renderer
	{
		public SpriteRenderer()
		{
			_material = new Material(Shader.Find("Sprites/Default"));
		}

		public Sprite sprite { get; set; }
		public Color color { get; set; } = Color.white;
		public bool flipX { get; set; }
		public bool flipY { get; set; }
	}

	public class MeshRenderer : Renderer
	{
	}

	public sealed class MeshFilter : Component
	{
		public Mesh sharedMesh { get; set; }
	}

	public sealed class Mesh : Object
	{
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
		public int[] triangles { get; set; } = new int[0];
		public Vector3[] normals { get; set; } = new Vector3[0];
	}

	public class RenderTexture : Texture
	{
	}

	public static class SortingLayer
	{
		static readonly List<string> _names = new List<string> { "Default" };

		public static int NameToID(string name)
		{
			int i = _names.IndexOf(name);
			if (i < 0)
			{
				_names.Add(name);
				i = _names.Count - 1;
			}
			return i;
		}
	}

	public static class ColorUtility
	{
		public static bool TryParseHtmlString(string htmlString, out Color color)
		{
			color = Color.black;
			if (string.IsNullOrEmpty(htmlString))
			{
				return false;
			}
			string s = htmlString.Trim();
			// Anything without '#' fails here, names such as red included; Unity also accepts a
			// set of color names.
			if (!s.StartsWith("#"))
			{
				return false;
			}
			s = s.Substring(1);
			if (s.Length == 3 || s.Length == 4)
			{
				string e = "";
				foreach (char ch in s)
				{
					e += new string(ch, 2);
				}
				s = e;
			}
			if (s.Length != 6 && s.Length != 8)
			{
				return false;
			}
			uint v;
			if (!uint.TryParse(s, System.Globalization.NumberStyles.HexNumber, null, out v))
			{
				return false;
			}
			if (s.Length == 6)
			{
				v = (v << 8) | 0xff;
			}
			color = new Color32((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
			return true;
		}
	}
}
