// The engine stand-in's runtime: the host's entry points (registration of scenes and prefabs, start, frames, reset).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine.StandIn
{
	public sealed class RootSpec
	{
		public RootSpec(string name, params Type[] components)
		{
			Name = name;
			Components = components ?? Type.EmptyTypes;
		}

		public string Name { get; }

		public Type[] Components { get; }

		/// <summary>Sets what else the scene holds on the built root (serialized values of its components), before Awake.</summary>
		public Action<GameObject> Setup { get; set; }
	}

	public static class Player
	{
		public static int frame { get; private set; }

		public static void RegisterPrefab(string resourcePath, string rootName, params Type[] rootComponents)
		{
			Resources.RegisterPrefab(resourcePath, rootName, rootComponents ?? Type.EmptyTypes);
		}

		public static void RegisterScene(string sceneName, params RootSpec[] roots)
		{
			SceneLoader.Register(sceneName, roots ?? new RootSpec[0]);
		}

		public static void Start(string firstScene)
		{
			RunInitializers(RuntimeInitializeLoadType.BeforeSceneLoad);
			SceneLoader.LoadNow(firstScene, LoadSceneMode.Single);
			RunInitializers(RuntimeInitializeLoadType.AfterSceneLoad);
		}

		/// <summary>Runs that many frames; none once Application.Quit has ended the program.</summary>
		public static void Step(int frames = 1)
		{
			for (int i = 0; i < frames && !Application.isQuitting; i++)
			{
				Runtime.Step();
				frame++;
			}
		}

		/// <summary>A finger touches the screen at that point: the touch begins in the next frame, is held for that many frames and ends in the one after.</summary>
		public static void Touch(Vector2 position, int heldFrames = 1)
		{
			Input.Tap(position, heldFrames);
		}

		/// <summary>A key (the device's back key is Escape) is pressed: it is down in the next frame.</summary>
		public static void Press(KeyCode key)
		{
			Input.Press(key);
		}

		// Inspect with GetComponents<T>(): GetComponent<T>() on a blank object adds a missing T.
		public static IEnumerable<GameObject> AllObjects()
		{
			return Runtime.LiveObjects();
		}

		static void RunInitializers(RuntimeInitializeLoadType when)
		{
			List<MethodInfo> methods = new List<MethodInfo>();
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies().OrderBy(x => x.GetName().Name, StringComparer.Ordinal))
			{
				string engine = typeof(Player).Assembly.GetName().Name;
				if (!a.GetReferencedAssemblies().Any(r => r.Name == engine))
				{
					continue;
				}
				Type[] types;
				try
				{
					types = a.GetTypes();
				}
				catch (ReflectionTypeLoadException e)
				{
					types = e.Types.Where(t => t != null).ToArray();
				}
				foreach (Type t in types.OrderBy(x => x.FullName, StringComparer.Ordinal))
				{
					foreach (MethodInfo m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						RuntimeInitializeOnLoadMethodAttribute attr = m.GetCustomAttribute<RuntimeInitializeOnLoadMethodAttribute>();
						if (attr != null && attr.loadType == when && m.GetParameters().Length == 0 && !m.ContainsGenericParameters)
						{
							methods.Add(m);
						}
					}
				}
			}
			foreach (MethodInfo m in methods)
			{
				try
				{
					m.Invoke(null, null);
				}
				catch (TargetInvocationException e)
				{
					Debug.LogException(e.InnerException ?? e);
				}
			}
		}
	}
}
