// Stand-in for UnityEngine's art assets (engine): Sprite, Texture, Texture2D, Material, Shader, Font, TextAsset, AudioClip, Mesh - blank placeholders holding the state set on them.
using System.Text;

namespace UnityEngine
{
	public class Texture : Object
	{
		public virtual int width { get; set; } = 4;
		public virtual int height { get; set; } = 4;
		public FilterMode filterMode { get; set; }
		public TextureWrapMode wrapMode { get; set; }
	}

	public class Texture2D : Texture
	{
		internal Texture2D() : this(4, 4)
		{
		}

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height)
		{
		}

		public TextureFormat format { get; set; } = TextureFormat.RGBA32;

		public static Texture2D whiteTexture
		{
			get { return new Texture2D(4, 4); }
		}

		Color[] _pixels;

		public Color[] GetPixels()
		{
			if (_pixels == null || _pixels.Length != width * height)
			{
				_pixels = new Color[width * height];
			}
			return (Color[])_pixels.Clone();
		}

		public void SetPixels(Color[] colors)
		{
			_pixels = (Color[])colors.Clone();
		}

		public bool Resize(int width, int height)
		{
			this.width = width;
			this.height = height;
			_pixels = null;
			return true;
		}

		public void ReadPixels(Rect source, int destX, int destY)
		{
		}

		public void Apply()
		{
		}

		public void Apply(bool updateMipmaps, bool makeNoLongerReadable)
		{
		}

		public byte[] EncodeToPNG()
		{
			return BlankImage.Png(width, height);
		}

		public byte[] EncodeToJPG()
		{
			return BlankImage.Png(width, height);
		}
	}

	public sealed class Sprite : Object
	{
		public Texture2D texture { get; set; } = new Texture2D(4, 4);
		public Rect rect { get; set; } = new Rect(0f, 0f, 4f, 4f);
		public Vector2 pivot { get; set; } = new Vector2(2f, 2f);
		public float pixelsPerUnit { get; set; } = 100f;
		public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0f)); } }

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
		{
			return Create(texture, rect, pivot, 100f);
		}

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
		{
			return new Sprite { texture = texture, rect = rect, pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height), pixelsPerUnit = pixelsPerUnit };
		}
	}

	public class Shader : Object
	{
		static readonly System.Collections.Generic.List<string> _properties = new System.Collections.Generic.List<string>();

		public static int PropertyToID(string name)
		{
			int i = _properties.IndexOf(name);
			if (i < 0)
			{
				_properties.Add(name);
				i = _properties.Count - 1;
			}
			return i;
		}

		public static Shader Find(string name)
		{
			return new Shader { name = name };
		}
	}

	public class Material : Object
	{
		internal Material() : this(Shader.Find("Standard"))
		{
		}

		public Material(Shader shader)
		{
			this.shader = shader;
		}

		public Material(Material source)
		{
			shader = source.shader;
			color = source.color;
			mainTexture = source.mainTexture;
		}

		readonly System.Collections.Generic.Dictionary<int, object> _values = new System.Collections.Generic.Dictionary<int, object>();
		readonly System.Collections.Generic.Dictionary<int, Vector2> _offsets = new System.Collections.Generic.Dictionary<int, Vector2>();

		public Shader shader { get; set; }
		public Color color { get; set; } = Color.white;
		public Texture mainTexture { get; set; }

		public void SetColor(int nameID, Color value) { _values[nameID] = value; }
		public void SetFloat(int nameID, float value) { _values[nameID] = value; }
		public void SetTexture(int nameID, Texture value) { _values[nameID] = value; }
		public void SetTexture(string name, Texture value) { SetTexture(Shader.PropertyToID(name), value); }
		public void SetTextureOffset(int nameID, Vector2 value) { _offsets[nameID] = value; }
	}

	public class TextAsset : Object
	{
		readonly byte[] _bytes;

		public TextAsset() : this("")
		{
		}

		public TextAsset(string text)
		{
			_bytes = Encoding.UTF8.GetBytes(text);
		}

		internal TextAsset(byte[] bytes)
		{
			_bytes = bytes;
		}

		public string text
		{
			get { return Encoding.UTF8.GetString(_bytes); }
		}

		public byte[] bytes
		{
			get { return _bytes; }
		}
	}

	public enum FilterMode
	{
		Point,
		Bilinear,
		Trilinear
	}

	public enum TextureWrapMode
	{
		Repeat,
		Clamp
	}

	public enum TextureFormat
	{
		Alpha8 = 1,
		RGB24 = 3,
		RGBA32 = 4,
		ARGB32 = 5
	}
}
