// Stand-in for UnityEngine's rendering components (engine): Renderer, SpriteRenderer, MeshRenderer, MeshFilter, Mesh, RenderTexture, SortingLayer - plain state holders, nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
		public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
		public int sortingOrder { get; set; }
		public int sortingLayerID { get; set; }
		public string sortingLayerName { get; set; } = "Default";
		internal Material _material;

		public Material material
		{
			get { return _material ?? (_material = new Material(Shader.Find("Standard"))); }
			set { _material = value; }
		}

		public Material sharedMaterial { get { return _material; } set { _material = value; } }
		public Material[] materials { get { return new[] { material }; } set { _material = value.Length > 0 ? value[0] : null; } }
		public Material[] sharedMaterials { get { return _material != null ? new[] { _material } : new Material[0]; } set { materials = value; } }
		public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

		public void GetPropertyBlock(MaterialPropertyBlock properties)
		{
			properties.CopyFrom(_block);
		}

		public void SetPropertyBlock(MaterialPropertyBlock properties)
		{
			_block.CopyFrom(properties);
		}

		readonly MaterialPropertyBlock _block = new MaterialPropertyBlock();
	}

	public sealed class MaterialPropertyBlock
	{
		readonly Dictionary<int, object> _values = new Dictionary<int, object>();

		public void SetColor(int nameID, Color value) { _values[nameID] = value; }
		public void SetFloat(int nameID, float value) { _values[nameID] = value; }
		public void SetTexture(int nameID, Texture value) { _values[nameID] = value; }
		public void SetVector(int nameID, Vector4 value) { _values[nameID] = value; }
		public Color GetColor(int nameID) { object v; return _values.TryGetValue(nameID, out v) && v is Color c ? c : Color.white; }
		public float GetFloat(int nameID) { object v; return _values.TryGetValue(nameID, out v) && v is float f ? f : 0f; }
		public void Clear() { _values.Clear(); }

		internal void CopyFrom(MaterialPropertyBlock other)
		{
			_values.Clear();
			foreach (KeyValuePair<int, object> p in other._values)
			{
				_values[p.Key] = p.Value;
			}
		}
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
		public Vector2 size { get; set; } = Vector2.one;
		public SpriteDrawMode drawMode { get; set; }
	}

	public enum SpriteDrawMode
	{
		Simple,
		Sliced,
		Tiled
	}

	public class MeshRenderer : Renderer
	{
	}

	public sealed class MeshFilter : Component
	{
		public Mesh mesh { get; set; }
		public Mesh sharedMesh { get { return mesh; } set { mesh = value; } }
	}

	public sealed class Mesh : Object
	{
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
		public int[] triangles { get; set; } = new int[0];
		public Color[] colors { get; set; } = new Color[0];
		public Vector3[] normals { get; set; } = new Vector3[0];

		public void RecalculateNormals()
		{
		}

		public void RecalculateBounds()
		{
		}
	}

	public class RenderTexture : Texture
	{
		public RenderTexture(int width, int height, int depth)
		{
			this.width = width;
			this.height = height;
		}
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
			switch (s.ToLowerInvariant())
			{
				case "red": color = Color.red; return true;
				case "green": color = Color.green; return true;
				case "blue": color = Color.blue; return true;
				case "white": color = Color.white; return true;
				case "black": color = Color.black; return true;
				case "yellow": color = Color.yellow; return true;
				case "cyan": color = Color.cyan; return true;
				case "magenta": color = Color.magenta; return true;
				case "gray": case "grey": color = Color.gray; return true;
			}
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

		public static string ToHtmlStringRGBA(Color color)
		{
			Color32 c = color;
			return c.r.ToString("X2") + c.g.ToString("X2") + c.b.ToString("X2") + c.a.ToString("X2");
		}

		public static string ToHtmlStringRGB(Color color)
		{
			Color32 c = color;
			return c.r.ToString("X2") + c.g.ToString("X2") + c.b.ToString("X2");
		}
	}
}
