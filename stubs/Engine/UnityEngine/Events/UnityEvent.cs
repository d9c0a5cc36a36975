// Stand-in for UnityEngine.Events (engine): UnityAction and UnityEvent with runtime listeners.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public delegate void UnityAction<T0>(T0 arg0);

	public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

	[Serializable]
	public abstract class UnityEventBase
	{
		internal List<Delegate> _listeners = new List<Delegate>();

		public void RemoveAllListeners()
		{
			_listeners.Clear();
		}

		internal void AddDelegate(Delegate call)
		{
			if (call != null)
			{
				_listeners.Add(call);
			}
		}

		internal void RemoveDelegate(Delegate call)
		{
			_listeners.Remove(call);
		}
	}

	[Serializable]
	public class UnityEvent : UnityEventBase
	{
		public void AddListener(UnityAction call)
		{
			AddDelegate(call);
		}

		public void RemoveListener(UnityAction call)
		{
			RemoveDelegate(call);
		}

		public void Invoke()
		{
			foreach (Delegate d in _listeners.ToArray())
			{
				((UnityAction)d)();
			}
		}
	}

	[Serializable]
	public class UnityEvent<T0> : UnityEventBase
	{
		public void AddListener(UnityAction<T0> call)
		{
			AddDelegate(call);
		}

		public void Invoke(T0 arg0)
		{
			foreach (Delegate d in _listeners.ToArray())
			{
				((UnityAction<T0>)d)(arg0);
			}
		}
	}

}
