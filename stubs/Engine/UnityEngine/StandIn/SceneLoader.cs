// The engine stand-in's runtime: building registered scenes and prefabs, loading and unloading scenes at the end of a frame.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine.StandIn
{
	/// <summary>
	/// Load and unload requests wait in a queue until ProcessPending runs them in order and
	/// completes each AsyncOperation; a Single load unloads every scene but moves placeholder roots
	/// into the new one.
	/// </summary>
	internal static class SceneLoader
	{
		sealed class Request
		{
			internal string name;
			internal LoadSceneMode mode;
			internal AsyncOperation op;
			internal SceneData unload;
		}

		internal static readonly List<KeyValuePair<string, RootSpec[]>> Registered = new List<KeyValuePair<string, RootSpec[]>>();
		static readonly List<Request> _pending = new List<Request>();

		internal static void Register(string name, RootSpec[] roots)
		{
			int i = Registered.FindIndex(p => p.Key == name);
			if (i >= 0)
			{
				Registered[i] = new KeyValuePair<string, RootSpec[]>(name, roots);
			}
			else
			{
				Registered.Add(new KeyValuePair<string, RootSpec[]>(name, roots));
			}
		}


		internal static GameObject BuildRoot(string name, Type[] components)
		{
			Runtime.Building++;
			try
			{
				GameObject go = new GameObject(name);
				go._wired = true;
				foreach (Type t in components)
				{
					go.AddComponent(t);
				}
				Blank.Wire(go);
				return go;
			}
			finally
			{
				Runtime.Building--;
			}
		}

		internal static void Queue(string name, LoadSceneMode mode, AsyncOperation op)
		{
			_pending.Add(new Request { name = name, mode = mode, op = op });
		}

		internal static void QueueUnload(SceneData scene, AsyncOperation op)
		{
			_pending.Add(new Request { unload = scene, op = op });
		}

		internal static void ProcessPending()
		{
			foreach (Request r in _pending.ToArray())
			{
				_pending.Remove(r);
				if (r.unload != null)
				{
					Unload(r.unload);
				}
				else
				{
					LoadNow(r.name, r.mode);
				}
				r.op.Complete();
			}
		}

		internal static void LoadNow(string name, LoadSceneMode mode)
		{
			int index = Registered.FindIndex(p => p.Key == name);
			// A scene that is not registered still loads here as an empty scene with a warning,
			// unlike Unity, which logs an error and loads nothing.
			if (index < 0)
			{
				Debug.LogWarning("Scene '" + name + "' is not registered; an empty scene stands in.");
			}
			SceneData scene = new SceneData(name);
			List<Transform> carried = new List<Transform>();
			if (mode == LoadSceneMode.Single)
			{
				foreach (SceneData s in Runtime.Scenes.ToArray())
				{
					if (s.placeholder)
					{
						carried.AddRange(s.roots);
						s.roots.Clear();
					}
					Unload(s);
				}
			}
			foreach (Transform t in carried)
			{
				t._gameObject._scene = scene;
				scene.roots.Add(t);
			}
			List<GameObject> roots = new List<GameObject>();
			if (index >= 0)
			{
				Runtime.Building++;
				try
				{
					foreach (RootSpec spec in Registered[index].Value)
					{
						GameObject root = BuildRoot(spec.Name, spec.Components);
						if (spec.Setup != null)
						{
							spec.Setup(root);
						}
						roots.Add(root);
					}
				}
				finally
				{
					Runtime.Building--;
				}
			}
			scene.loaded = true;
			Runtime.Scenes.Add(scene);
			foreach (GameObject go in roots)
			{
				go._scene = scene;
				scene.roots.Add(go._transform);
			}
			if (mode == LoadSceneMode.Single || Runtime.Active == null || !Runtime.Active.loaded)
			{
				Runtime.Active = scene;
			}
			foreach (GameObject go in roots)
			{
				Runtime.Refresh(go);
			}
		}

		static void Unload(SceneData scene)
		{
			foreach (Transform root in scene.roots.ToArray())
			{
				Runtime.DestroyNow(root._gameObject);
			}
			scene.loaded = false;
			Runtime.Scenes.Remove(scene);
			if (Runtime.Active == scene)
			{
				Runtime.Active = Runtime.Scenes.Count > 0 ? Runtime.Scenes[Runtime.Scenes.Count - 1] : null;
			}
		}
	}
}
