// Stand-in for UnityEngine.SceneManagement (engine): Scene, SceneManager, LoadSceneMode; scenes come from the host's registration.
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

		public GameObject[] GetRootGameObjects()
		{
			List<GameObject> list = new List<GameObject>();
			if (_data != null)
			{
				foreach (Transform t in _data.roots)
				{
					list.Add(t._gameObject);
				}
			}
			return list.ToArray();
		}
	}

	public static class SceneManager
	{

		public static int sceneCount
		{
			get { return Runtime.Scenes.Count; }
		}

		public static Scene GetActiveScene()
		{
			return new Scene(Runtime.ActiveScene);
		}

		public static Scene GetSceneAt(int index)
		{
			return new Scene(Runtime.Scenes[index]);
		}

		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
		{
			AsyncOperation op = new AsyncOperation();
			SceneLoader.Queue(sceneName, mode, op);
			return op;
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
	}
}
