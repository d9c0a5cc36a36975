// Stand-in for UnityEngine.Application (engine): data folders named by GAME_DATA_PATH / GAME_CACHE_PATH, version, platform, log events.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		public static event LogCallback logMessageReceived;

		public static string persistentDataPath
		{
			get { return Folder("GAME_DATA_PATH", Path.Combine(Directory.GetCurrentDirectory(), "gamedata")); }
		}

		public static string temporaryCachePath
		{
			get { return Folder("GAME_CACHE_PATH", Path.Combine(persistentDataPath, "cache")); }
		}

		static string Folder(string variable, string fallback)
		{
			string path = Environment.GetEnvironmentVariable(variable);
			path = Path.GetFullPath(string.IsNullOrEmpty(path) ? fallback : path);
			Directory.CreateDirectory(path);
			return path;
		}

		public static string version
		{
			get { return "1.0.0"; }
		}

		/// <summary>
		/// Fixed here, where Unity reports the platform the player actually runs on.
		/// </summary>
		public static RuntimePlatform platform
		{
			get { return RuntimePlatform.LinuxPlayer; }
		}

		public static bool isEditor
		{
			get { return false; }
		}

		public static bool isPlaying
		{
			get { return true; }
		}

		public static SystemLanguage systemLanguage
		{
			get { return SystemLanguage.English; }
		}

		public static NetworkReachability internetReachability
		{
			get { return NetworkReachability.ReachableViaLocalAreaNetwork; }
		}

		public static int targetFrameRate { get; set; } = -1;

		public static bool isQuitting { get; private set; }

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}

		/// <summary>
		/// Unlike Unity, the process keeps running: this calls OnApplicationQuit through
		/// StandIn.Messages on each non-null listed behaviour, and later calls do nothing.
		/// </summary>
		public static void Quit()
		{
			if (!isQuitting)
			{
				isQuitting = true;
				foreach (MonoBehaviour mb in StandIn.Runtime.Behaviours.ToArray())
				{
					if (mb != null)
					{
						StandIn.Messages.Call(mb, "OnApplicationQuit");
					}
				}
			}
		}

		internal static void RaiseLog(string condition, string stackTrace, LogType type)
		{
			try
			{
				logMessageReceived?.Invoke(condition, stackTrace, type);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
			}
		}
	}

	public enum RuntimePlatform
	{
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaLocalAreaNetwork
	}

	public enum SystemLanguage
	{
		English = 10,
		Japanese = 22
	}
}
