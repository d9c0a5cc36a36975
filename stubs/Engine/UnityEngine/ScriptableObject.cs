// Stand-in for UnityEngine.ScriptableObject (engine).
using System;

namespace UnityEngine
{
	public class ScriptableObject : Object
	{
		public static ScriptableObject CreateInstance(Type type)
		{
			ScriptableObject so = (ScriptableObject)Activator.CreateInstance(type, true);
			StandIn.Messages.Call(so, "Awake");
			StandIn.Messages.Call(so, "OnEnable");
			return so;
		}
	}
}
