// The engine stand-in's runtime: live objects, activation messages, destroying, the frame loop.
using System;
using System.Collections.Generic;

namespace UnityEngine.StandIn
{
	internal static class Runtime
	{
		internal static readonly List<SceneData> Scenes = new List<SceneData>();
		internal static SceneData Active;
		internal static SceneData DontDestroy = new SceneData("DontDestroyOnLoad") { loaded = true };
		internal static int Building;
		internal static readonly List<MonoBehaviour> Behaviours = new List<MonoBehaviour>();
		static readonly List<Object> _pendingDestroy = new List<Object>();

		internal static SceneData ActiveScene
		{
			get
			{
				if (Active == null)
				{
					Active = new SceneData("Untitled") { loaded = true, placeholder = true };
					Scenes.Add(Active);
				}
				return Active;
			}
		}

		internal static void OnCreated(GameObject go)
		{
			if (Building > 0)
			{
				return;
			}
			go._scene = ActiveScene;
			ActiveScene.roots.Add(go._transform);
		}

		internal static void OnComponentAdded(Component c)
		{
			if (c is MonoBehaviour)
			{
				Refresh(c._gameObject);
			}
		}

		internal static void Refresh(GameObject go)
		{
			if ((object)go == null || Building > 0)
			{
				return;
			}
			RefreshTree(go);
		}

		static void RefreshTree(GameObject go)
		{
			if (go._destroyed)
			{
				return;
			}
			bool active = go.activeInHierarchy;
			if (active || go._wasActive)
			{
				go._wasActive = active;
				foreach (Component c in go._components.ToArray())
				{
					if (c is MonoBehaviour mb)
					{
						Deliver(mb, active);
					}
				}
			}
			foreach (Transform child in go._transform._children.ToArray())
			{
				RefreshTree(child._gameObject);
			}
		}

		static void Deliver(MonoBehaviour mb, bool active)
		{
			if (mb._destroyed)
			{
				return;
			}
			if (active)
			{
				if (!mb._awoken)
				{
					mb._awoken = true;
					Behaviours.Add(mb);
					Messages.Call(mb, "Awake");
					if (mb._destroyed || !mb._gameObject.activeInHierarchy)
					{
						return;
					}
				}
				if (mb.enabled && !mb._onEnabled)
				{
					mb._onEnabled = true;
					Messages.Call(mb, "OnEnable");
				}
				else if (!mb.enabled && mb._onEnabled)
				{
					mb._onEnabled = false;
					Messages.Call(mb, "OnDisable");
				}
			}
			else
			{
				if (mb._onEnabled)
				{
					mb._onEnabled = false;
					Messages.Call(mb, "OnDisable");
				}
				Coroutines.StopAll(mb);
			}
		}

		internal static void Destroy(Object obj)
		{
			if (obj != null && !_pendingDestroy.Contains(obj))
			{
				_pendingDestroy.Add(obj);
			}
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj == null)
			{
				return;
			}
			if (obj is GameObject go)
			{
				List<GameObject> tree = new List<GameObject>();
				Collect(go, tree);
				foreach (GameObject g in tree)
				{
					foreach (Component c in g._components.ToArray())
					{
						if (c is MonoBehaviour mb && mb._onEnabled)
						{
							mb._onEnabled = false;
							Messages.Call(mb, "OnDisable");
						}
					}
				}
				foreach (GameObject g in tree)
				{
					foreach (Component c in g._components.ToArray())
					{
						EndComponent(c);
					}
					g._destroyed = true;
				}
				Hierarchy.Detach(go._transform);
			}
			else if (obj is Component comp)
			{
				if (comp is Transform)
				{
					Debug.LogError("Destroying the transform component is not permitted.");
					return;
				}
				if (comp is MonoBehaviour mb && mb._onEnabled)
				{
					mb._onEnabled = false;
					Messages.Call(mb, "OnDisable");
				}
				EndComponent(comp);
				comp._gameObject._components.Remove(comp);
			}
			else
			{
				obj._destroyed = true;
			}
		}

		static void EndComponent(Component c)
		{
			if (c._destroyed)
			{
				return;
			}
			if (c is MonoBehaviour mb)
			{
				Coroutines.StopAll(mb);
				if (mb._awoken)
				{
					Messages.Call(mb, "OnDestroy");
				}
			}
			c._destroyed = true;
		}

		static void Collect(GameObject go, List<GameObject> list)
		{
			list.Add(go);
			foreach (Transform child in go._transform._children)
			{
				Collect(child._gameObject, list);
			}
		}

		internal static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go == null)
			{
				return;
			}
			Transform root = go._transform.root;
			if (root._gameObject._scene == DontDestroy)
			{
				return;
			}
			Hierarchy.Detach(root);
			root._gameObject._scene = DontDestroy;
			DontDestroy.roots.Add(root);
		}

		internal static IEnumerable<SceneData> LoadedScenes()
		{
			foreach (SceneData s in Scenes.ToArray())
			{
				if (s.loaded)
				{
					yield return s;
				}
			}
			yield return DontDestroy;
		}

		internal static IEnumerable<GameObject> LiveObjects()
		{
			List<GameObject> list = new List<GameObject>();
			foreach (SceneData s in LoadedScenes())
			{
				foreach (Transform root in s.roots.ToArray())
				{
					Collect(root._gameObject, list);
				}
			}
			return list;
		}

		internal static IEnumerable<Object> FindObjects(Type type)
		{
			foreach (GameObject go in LiveObjects())
			{
				if (!go.activeInHierarchy)
				{
					continue;
				}
				if (type.IsInstanceOfType(go))
				{
					yield return go;
					continue;
				}
				foreach (Component c in go._components.ToArray())
				{
					if (type.IsInstanceOfType(c) && !c._destroyed)
					{
						yield return c;
					}
				}
			}
		}

		internal static GameObject FindGameObject(string name)
		{
			foreach (GameObject go in LiveObjects())
			{
				if (go.name == name && go.activeInHierarchy)
				{
					return go;
				}
			}
			return null;
		}

		internal static void RunStarts()
		{
			for (int pass = 0; pass < 16; pass++)
			{
				bool any = false;
				foreach (MonoBehaviour mb in Behaviours.ToArray())
				{
					if (!mb._started && mb._onEnabled && !mb._destroyed)
					{
						mb._started = true;
						any = true;
						object r = Messages.Call(mb, "Start");
						if (r is System.Collections.IEnumerator e && !mb._destroyed)
						{
							Coroutines.Start(mb, e);
						}
					}
				}
				if (!any)
				{
					return;
				}
			}
		}

		internal static void CallAll(string message)
		{
			foreach (MonoBehaviour mb in Behaviours.ToArray())
			{
				if (mb._onEnabled && mb._started && !mb._destroyed && Messages.Has(mb.GetType(), message))
				{
					Messages.Call(mb, message);
				}
			}
		}

		internal static void ProcessDestroys()
		{
			while (_pendingDestroy.Count > 0)
			{
				Object[] batch = _pendingDestroy.ToArray();
				_pendingDestroy.Clear();
				foreach (Object o in batch)
				{
					DestroyNow(o);
				}
			}
			Behaviours.RemoveAll(mb => mb._destroyed);
		}

		internal static void Step()
		{
			Time.Advance();
			Input.NextFrame();
			RunStarts();
			CallAll("Update");
			Coroutines.Run(false);
			CallAll("LateUpdate");
			Coroutines.Run(true);
			ProcessDestroys();
			SceneLoader.ProcessPending();
		}
	}
}
