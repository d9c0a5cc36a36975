// The engine stand-in's runtime: coroutines (yield null, WaitForSeconds, end of frame, nested routines, Coroutine, AsyncOperation).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.StandIn
{
	internal static class Coroutines
	{
		static readonly List<Coroutine> _all = new List<Coroutine>();

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine == null)
			{
				throw new NullReferenceException("routine is null");
			}
			if (!owner._gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine { _owner = owner };
			c._stack.Push(routine);
			_all.Add(c);
			Advance(c);
			return c;
		}

		static void Advance(Coroutine c)
		{
			c._wait = null;
			while (!c._done)
			{
				IEnumerator top = c._stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					Finish(c);
					return;
				}
				if (c._done)
				{
					return;
				}
				if (!more)
				{
					c._stack.Pop();
					if (c._stack.Count == 0)
					{
						Finish(c);
						return;
					}
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator nested)
				{
					c._stack.Push(nested);
					continue;
				}
				c._wait = y;
				c._waitFrame = Time.frameCount;
				if (y is WaitForSeconds w)
				{
					c._resumeTime = Time.time + w._seconds;
				}
				return;
			}
		}

		static bool Ready(Coroutine c, bool endOfFrame)
		{
			object w = c._wait;
			if (w is WaitForEndOfFrame)
			{
				return endOfFrame;
			}
			if (endOfFrame || Time.frameCount == c._waitFrame)
			{
				return false;
			}
			if (w is WaitForSeconds)
			{
				return Time.time >= c._resumeTime;
			}
			if (w is Coroutine other)
			{
				return other._done;
			}
			if (w is AsyncOperation op)
			{
				return op.isDone;
			}
			return true;
		}

		internal static void Run(bool endOfFrame)
		{
			foreach (Coroutine c in _all.ToArray())
			{
				if (c._done)
				{
					continue;
				}
				if (c._owner == null || !c._owner._gameObject.activeInHierarchy)
				{
					Finish(c);
					continue;
				}
				if (Ready(c, endOfFrame))
				{
					Advance(c);
				}
			}
		}

		static void Finish(Coroutine c)
		{
			c._done = true;
			_all.Remove(c);
		}

		internal static void Stop(MonoBehaviour owner, Coroutine routine)
		{
			if (routine != null)
			{
				Finish(routine);
			}
		}

		internal static void StopAll(MonoBehaviour owner)
		{
			foreach (Coroutine c in _all.ToArray())
			{
				if ((object)c._owner == owner)
				{
					Finish(c);
				}
			}
		}
	}
}
