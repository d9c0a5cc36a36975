// Stand-in for UnityEngine.Input, Touch, TouchPhase, Screen and SystemInfo (engine): no device; a screen touch from the host begins in one frame, stays for the frames it is held and ends in the next, a key from the host is down in the next frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		static readonly Queue<Touch[]> _coming = new Queue<Touch[]>();
		static Touch[] _touches = new Touch[0];
		static KeyCode? _comingKey;
		static KeyCode? _keyDown;

		internal static void Tap(Vector2 position, int heldFrames)
		{
			_coming.Enqueue(new[] { new Touch { position = position, phase = TouchPhase.Began } });
			for (int i = 1; i < heldFrames; i++)
			{
				_coming.Enqueue(new[] { new Touch { position = position, phase = TouchPhase.Stationary } });
			}
			_coming.Enqueue(new[] { new Touch { position = position, phase = TouchPhase.Ended } });
		}

		internal static void Press(KeyCode key)
		{
			_comingKey = key;
		}

		internal static void NextFrame()
		{
			_touches = _coming.Count > 0 ? _coming.Dequeue() : new Touch[0];
			_keyDown = _comingKey;
			_comingKey = null;
		}

		public static bool multiTouchEnabled { get; set; } = true;

		public static int touchCount
		{
			get { return _touches.Length; }
		}

		public static Touch[] touches
		{
			get { return (Touch[])_touches.Clone(); }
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
			return _keyDown == key;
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
		Stationary,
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
