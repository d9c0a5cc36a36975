// Stand-in for UnityEngine's art assets (engine): Sprite, Texture, Texture2D, Material, Shader, TextAsset - blank placeholders.
namespace UnityEngine
{
	public class Texture : Object
	{
		public virtual int width { get; set; } = 4;
		public virtual int height { get; set; } = 4;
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

		/// <summary>
		/// Copies nothing, unlike Unity, which reads screen pixels into the texture.
		/// </summary>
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

		/// <summary>
		/// Returns PNG bytes of a blank image, where Unity encodes the texture's pixels as JPEG.
		/// </summary>
		public byte[] EncodeToJPG()
		{
			return BlankImage.Png(width, height);
		}
	}

	public sealed class Sprite : Object
	{
		public Texture2D texture { get; set; } = new Texture2D(4, 4);
		public Rect rect { get; set; } = new Rect(0f, 0f, 4f, 4f);
		public float pixelsPerUnit { get; set; } = 100f;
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

		public Shader shader { get; set; }

		/// <summary>
		/// These setters drop their values, where Unity stores them on the material.
		/// </summary>
		public void SetColor(int nameID, Color value) { }
		public void SetFloat(int nameID, float value) { }
		public void SetTexture(int nameID, Texture value) { }
		public void SetTexture(string name, Texture value) { }
		public void SetTextureOffset(int nameID, Vector2 value) { }
	}

	public class TextAsset : Object
	{
		public string text
		{
			get { return ""; }
		}
	}

	public enum TextureFormat
	{
		RGB24 = 3
	}
}
