// The engine stand-in's runtime: finds and calls a script's messages (Awake, Start, Update...) and methods named in SendMessage by reflection.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.StandIn
{
	internal static class Messages
	{
		const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly Dictionary<Type, Dictionary<string, MethodInfo>> _cache = new Dictionary<Type, Dictionary<string, MethodInfo>>();

		static MethodInfo Find(Type type, string name, bool oneArgument)
		{
			Dictionary<string, MethodInfo> methods;
			if (!_cache.TryGetValue(type, out methods))
			{
				methods = new Dictionary<string, MethodInfo>();
				_cache[type] = methods;
			}
			string key = oneArgument ? name + "/1" : name;
			MethodInfo found;
			if (methods.TryGetValue(key, out found))
			{
				return found;
			}
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(Flags))
				{
					if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length == (oneArgument ? 1 : 0))
					{
						found = m;
						break;
					}
				}
				if (found != null)
				{
					break;
				}
			}
			methods[key] = found;
			return found;
		}

		internal static bool Has(Type type, string name)
		{
			return Find(type, name, false) != null;
		}

		internal static object Call(object target, string name)
		{
			MethodInfo m = Find(target.GetType(), name, false);
			return m == null ? null : Invoke(m, target, null);
		}

		static object Invoke(MethodInfo m, object target, object[] args)
		{
			try
			{
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
				return null;
			}
		}

		internal static bool CallNamed(MonoBehaviour target, string name, object value)
		{
			MethodInfo m = Find(target.GetType(), name, true);
			if (m != null)
			{
				Invoke(m, target, new[] { value });
				return true;
			}
			m = Find(target.GetType(), name, false);
			if (m != null)
			{
				Invoke(m, target, null);
				return true;
			}
			return false;
		}
	}
}
