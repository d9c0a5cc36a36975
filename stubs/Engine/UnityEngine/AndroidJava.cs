// Stand-in for UnityEngine.AndroidJavaObject, AndroidJavaClass and GUIUtility (engine): there is no Java side, calls only print
// "(java) CLASS.METHOD" and answer nothing; no immediate-mode GUI is drawn.
using System;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		readonly string _className;

		public AndroidJavaObject(string className, params object[] args)
		{
			_className = className;
		}

		public void Call(string methodName, params object[] args)
		{
			Console.WriteLine("(java) " + _className + "." + methodName);
		}

		public void CallStatic(string methodName, params object[] args)
		{
			Console.WriteLine("(java) " + _className + "." + methodName);
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			Console.WriteLine("(java) " + _className + "." + methodName);
			return default(T);
		}

		public T GetStatic<T>(string fieldName)
		{
			return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(fieldName) : default(T);
		}

		public void Dispose()
		{
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}
	}

	public static class GUIUtility
	{
		public static string systemCopyBuffer { get; set; } = "";

		public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint)
		{
		}
	}
}
