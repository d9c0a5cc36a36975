// Stand-in for UnityEngine.SceneManagement (engine): Scene, SceneManager, LoadSceneMode; scenes come from the host's registration.
using System;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode
	{
		Single,
		Additive
	}

	public struct Scene
	{
		internal readonly SceneData _data;

		internal Scene(SceneData data)
		{
			_data = data;
		}

		public string name
		{
			get { return _data != null ? _data.name : null; }
		}

		public string path
		{
			get { return _data != null ? "Assets/Scenes/" + _data.name + ".unity" : ""; }
		}

		public int buildIndex
		{
			get { return _data != null ? _data.buildIndex : -1; }
		}

		public int handle
		{
			get { return _data != null ? _data.handle : 0; }
		}

		public bool isLoaded
		{
			get { return _data != null && _data.loaded; }
		}

		public int rootCount
		{
			get { return _data != null ? _data.roots.Count : 0; }
		}

		public bool IsValid()
		{
			return _data != null;
		}

		public GameObject[] GetRootGameObjects()
		{
			List<GameObject> list = new List<GameObject>();
			GetRootGameObjects(list);
			return list.ToArray();
		}

		public void GetRootGameObjects(List<GameObject> rootGameObjects)
		{
			rootGameObjects.Clear();
			if (_data != null)
			{
				foreach (Transform t in _data.roots)
				{
					rootGameObjects.Add(t._gameObject);
				}
			}
		}

		public static bool operator ==(Scene a, Scene b)
		{
			return a._data == b._data;
		}

		public static bool operator !=(Scene a, Scene b)
		{
			return a._data != b._data;
		}

		public override bool Equals(object other)
		{
			return other is Scene s && s._data == _data;
		}

		public override int GetHashCode()
		{
			return handle;
		}
	}

	public static class SceneManager
	{
		public static event UnityEngine.Events.UnityAction<Scene, LoadSceneMode> sceneLoaded;
		public static event UnityEngine.Events.UnityAction<Scene> sceneUnloaded;
		public static event UnityEngine.Events.UnityAction<Scene, Scene> activeSceneChanged;

		public static int sceneCount
		{
			get { return Runtime.Scenes.Count; }
		}

		public static int sceneCountInBuildSettings
		{
			get { return SceneLoader.Registered.Count; }
		}

		public static Scene GetActiveScene()
		{
			return new Scene(Runtime.ActiveScene);
		}

		public static bool SetActiveScene(Scene scene)
		{
			if (scene._data == null || !scene._data.loaded)
			{
				return false;
			}
			SceneLoader.SetActive(scene._data);
			return true;
		}

		public static Scene GetSceneAt(int index)
		{
			return new Scene(Runtime.Scenes[index]);
		}

		public static Scene GetSceneByName(string name)
		{
			foreach (SceneData s in Runtime.Scenes)
			{
				if (s.name == name)
				{
					return new Scene(s);
				}
			}
			return new Scene(null);
		}

		public static Scene GetSceneByBuildIndex(int buildIndex)
		{
			foreach (SceneData s in Runtime.Scenes)
			{
				if (s.buildIndex == buildIndex)
				{
					return new Scene(s);
				}
			}
			return new Scene(null);
		}

		public static void LoadScene(string sceneName)
		{
			LoadScene(sceneName, LoadSceneMode.Single);
		}

		public static void LoadScene(string sceneName, LoadSceneMode mode)
		{
			SceneLoader.Queue(sceneName, mode, null);
		}

		public static void LoadScene(int sceneBuildIndex)
		{
			LoadScene(SceneLoader.NameOf(sceneBuildIndex), LoadSceneMode.Single);
		}

		public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode)
		{
			LoadScene(SceneLoader.NameOf(sceneBuildIndex), mode);
		}

		public static AsyncOperation LoadSceneAsync(string sceneName)
		{
			return LoadSceneAsync(sceneName, LoadSceneMode.Single);
		}

		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
		{
			AsyncOperation op = new AsyncOperation();
			SceneLoader.Queue(sceneName, mode, op);
			return op;
		}

		public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single)
		{
			return LoadSceneAsync(SceneLoader.NameOf(sceneBuildIndex), mode);
		}

		public static AsyncOperation UnloadSceneAsync(string sceneName)
		{
			return UnloadSceneAsync(GetSceneByName(sceneName));
		}

		public static AsyncOperation UnloadSceneAsync(int sceneBuildIndex)
		{
			return UnloadSceneAsync(GetSceneByBuildIndex(sceneBuildIndex));
		}

		public static AsyncOperation UnloadSceneAsync(Scene scene)
		{
			if (scene._data == null || !scene._data.loaded)
			{
				return null;
			}
			AsyncOperation op = new AsyncOperation();
			SceneLoader.QueueUnload(scene._data, op);
			return op;
		}

		internal static void RaiseLoaded(SceneData s, LoadSceneMode mode)
		{
			Runtime.Safely(() => sceneLoaded?.Invoke(new Scene(s), mode));
		}

		internal static void RaiseUnloaded(SceneData s)
		{
			Runtime.Safely(() => sceneUnloaded?.Invoke(new Scene(s)));
		}

		internal static void RaiseActiveChanged(SceneData from, SceneData to)
		{
			Runtime.Safely(() => activeSceneChanged?.Invoke(new Scene(from), new Scene(to)));
		}

		internal static void ClearEvents()
		{
			sceneLoaded = null;
			sceneUnloaded = null;
			activeSceneChanged = null;
		}
	}
}
