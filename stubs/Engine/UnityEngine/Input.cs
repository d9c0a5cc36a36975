// Stand-in for UnityEngine.Input, Touch, TouchPhase, Screen and SystemInfo (engine): no device; the host taps through the UI stand-ins.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		internal static readonly List<Touch> _touches = new List<Touch>();

		public static bool multiTouchEnabled { get; set; } = true;

		public static int touchCount
		{
			get { return _touches.Count; }
		}

		public static Touch[] touches
		{
			get { return _touches.ToArray(); }
		}

		public static Touch GetTouch(int index)
		{
			return _touches[index];
		}

		public static bool GetMouseButton(int button)
		{
			return false;
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return false;
		}
	}

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
	}

	public enum TouchPhase
	{
		Began,
		Ended,
		Canceled
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
	}

	public static class SystemInfo
	{
		public static string operatingSystem
		{
			get { return Environment.OSVersion.ToString(); }
		}

		public static OperatingSystemFamily operatingSystemFamily
		{
			get { return OperatingSystemFamily.Linux; }
		}
	}

	public enum OperatingSystemFamily
	{
		Linux
	}
}
