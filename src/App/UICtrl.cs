using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace App
{
	/// <summary>
	/// A scene's UI layers by name; exactly one (the current layer) is open at a time.
	/// </summary>
	public class UICtrl
	{
		private const string DefaultLayerName = "Default";

		private SceneCtrl _sceneCtrl;
		private Transform _uiRoot;
		private Dictionary<string, UILayer> _layers = new Dictionary<string, UILayer>();
		private UILayer _currentLayer;

		public Transform uiRoot { get { return _uiRoot; } }
		public UILayer currentLayer { get { return _currentLayer; } }
		internal SceneCtrl sceneCtrl { get { return _sceneCtrl; } }

		public void Initialize(SceneCtrl sceneCtrl, Transform uiRoot)
		{
			_sceneCtrl = sceneCtrl;
			_uiRoot = uiRoot;
		}

		/// <summary>
		/// The layer's root is its UILayerInfo prefab, or else the child named layerName under
		/// parent (the UI root when none is given).
		/// </summary>
		public void Register(string layerName, UILayer layer, Transform parent = null)
		{
			_layers[layerName] = layer;
			if (layer.registered)
			{
				layer.Rebind(this);
				return;
			}

			if (parent == null)
			{
				parent = _uiRoot;
			}
			Transform root;
			var info = (UILayerInfo)System.Attribute.GetCustomAttribute(layer.GetType(), typeof(UILayerInfo));
			if (info != null && !string.IsNullOrEmpty(info.AssetPath))
			{
				var instance = Object.Instantiate(ResourceLoader.Load<GameObject>(info.AssetPath), parent);
				instance.name = layerName;
				root = instance.transform;
				root.SetSiblingIndex((int)info.level);
			}
			else
			{
				root = parent.Find(layerName);
			}
			if (root == null)
			{
				Debug.LogError("UI layer root not found: " + layerName);
				return;
			}
			layer.Initialize(this, layerName, root);
		}

		/// <summary>
		/// Closes the current layer and opens the named one. With managedTaskOnChangeRequest the
		/// current layer's managed coroutines are stopped first; a change asked from inside such a
		/// coroutine passes false so that it runs on.
		/// </summary>
		public void Change(string layerName, bool managedTaskOnChangeRequest = true)
		{
			UILayer next;
			if (!_layers.TryGetValue(layerName, out next))
			{
				Debug.LogError("UI layer not registered: " + layerName);
				return;
			}

			if (_currentLayer != null)
			{
				if (managedTaskOnChangeRequest)
				{
					_currentLayer.StopManagedTasks();
				}
				_currentLayer.Close();
			}
			_currentLayer = next;
			_currentLayer.Open();
		}

		public bool IsCurrentLayerDefault()
		{
			return _currentLayer != null && _currentLayer.layerName == DefaultLayerName;
		}

		public IEnumerator CoCloseCurrentLayerWithAnim()
		{
			if (_currentLayer == null)
			{
				yield break;
			}
			var layer = _currentLayer;
			_currentLayer = null;
			yield return layer.CoCloseWithAnim();
		}

		public bool OnPushBackKey()
		{
			return _currentLayer != null && _currentLayer.OnPushBackKey();
		}

		/// <summary>
		/// Ends the scene's UI: the open layer is closed and every managed coroutine stopped. The
		/// registrations stay for the next start of a cached scene.
		/// </summary>
		public void OnDestroy()
		{
			foreach (var layer in _layers.Values)
			{
				if (layer.registered)
				{
					layer.StopManagedTasks();
				}
			}
			if (_currentLayer != null)
			{
				_currentLayer.Close();
				_currentLayer = null;
			}
		}
	}
}
