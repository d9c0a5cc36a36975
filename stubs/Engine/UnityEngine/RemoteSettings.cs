// Stand-in for UnityEngine.RemoteSettings and UnityEngine.Graphics (engine): no remote server, so no values and no updates; nothing is drawn.
namespace UnityEngine
{
	public static class RemoteSettings
	{
		public delegate void UpdatedEventHandler();

		public static event UpdatedEventHandler Updated
		{
			add { }
			remove { }
		}

		public static string GetString(string key, string defaultValue = "")
		{
			return defaultValue;
		}
	}

	public static class Graphics
	{
		public static void Blit(Texture source, RenderTexture dest, Material mat, int pass = -1)
		{
		}
	}
}
