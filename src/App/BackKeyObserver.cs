using System.Collections.Generic;
using UnityEngine;

namespace App
{
	/// <summary>
	/// Hands the device back key to the registered handlers, highest priority first, until one
	/// of them answers that it handled the key.
	/// </summary>
	public static class BackKeyObserver
	{
		public delegate bool Handler();

		public enum Priority
		{
			SceneUI,
			SceneUIDialog,
			MedalGetDialog,
		}

		private class Entry
		{
			public Handler _handler;
			public Priority _priority;
		}

		private static List<Entry> _entries = new List<Entry>();
		private static Runner _runner;

		private class Runner : MonoBehaviour
		{
			private void Update()
			{
				if (Input.GetKeyDown(KeyCode.Escape))
				{
					Dispatch();
				}
			}
		}

		public static void StartObserve()
		{
			if (_runner != null)
			{
				return;
			}
			var go = new GameObject("BackKeyObserver");
			Object.DontDestroyOnLoad(go);
			_runner = go.AddComponent<Runner>();
		}

		public static void AddHandler(Handler handler, Priority priority)
		{
			// Later registrations of one priority come first, so the newest dialog answers first.
			int index = 0;
			while (index < _entries.Count && _entries[index]._priority > priority)
			{
				++index;
			}
			_entries.Insert(index, new Entry { _handler = handler, _priority = priority });
		}

		public static void RemoveHandler(Handler handler)
		{
			_entries.RemoveAll(e => e._handler == handler);
		}

		private static void Dispatch()
		{
			foreach (var entry in _entries.ToArray())
			{
				if (entry._handler())
				{
					return;
				}
			}
		}
	}
}
