using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace App
{
	/// <summary>
	/// One screen of a scene's UI, registered by name in the scene's UICtrl. Its root is shown
	/// while it is the current layer and hidden otherwise.
	/// </summary>
	public abstract class UILayer
	{
		private UICtrl _uiCtrl;
		private string _layerName;
		protected Transform _rootTrans;
		private bool _rootInitialized;
		private List<Coroutine> _managedTasks = new List<Coroutine>();

		public string layerName { get { return _layerName; } }

		/// <summary>
		/// True once OnOpen has run for the current opening, e.g. to keep sounds quiet while OnOpen
		/// sets up the toggles.
		/// </summary>
		protected bool doneOpen { get; private set; }

		/// <summary>
		/// Whether a move to the scene's default layer (e.g. from the footer menu) may leave this layer.
		/// </summary>
		public abstract bool CanChangeToDefault();

		/// <summary>
		/// True when the back key was handled here.
		/// </summary>
		public abstract bool OnPushBackKey();

		/// <summary>
		/// Whether taps may reach the scene's touch rects while this layer is shown.
		/// </summary>
		public virtual bool IsEnableTouchRect()
		{
			return true;
		}

		protected abstract void OnInitialize(GameObject root);
		protected abstract void OnOpen();
		protected virtual void OnClose() { }

		internal bool registered { get { return _rootTrans != null; } }

		/// <summary>
		/// Binds the layer to its root, hidden until opened; OnInitialize runs on the first opening.
		/// </summary>
		internal void Initialize(UICtrl uiCtrl, string layerName, Transform rootTrans)
		{
			_uiCtrl = uiCtrl;
			_layerName = layerName;
			_rootTrans = rootTrans;
			rootTrans.gameObject.SetActive(false);
		}

		/// <summary>
		/// A layer shared by several scenes (the header's) follows the UICtrl that registered it last.
		/// </summary>
		internal void Rebind(UICtrl uiCtrl)
		{
			_uiCtrl = uiCtrl;
		}

		internal void Open()
		{
			_rootTrans.gameObject.SetActive(true);
			if (!_rootInitialized)
			{
				OnInitialize(_rootTrans.gameObject);
				_rootInitialized = true;
			}
			foreach (var animator in _rootTrans.GetComponentsInChildren<UIAnimator>())
			{
				if (!animator.manualControl)
				{
					animator.Open();
				}
			}
			OnOpen();
			doneOpen = true;
		}

		internal void Close()
		{
			doneOpen = false;
			OnClose();
			_rootTrans.gameObject.SetActive(false);
		}

		/// <summary>
		/// Plays the close animation of the root's animators, then closes.
		/// </summary>
		internal IEnumerator CoCloseWithAnim()
		{
			var animators = _rootTrans.GetComponentsInChildren<UIAnimator>();
			foreach (var animator in animators)
			{
				if (!animator.manualControl)
				{
					animator.Close();
				}
			}
			foreach (var animator in animators)
			{
				while (animator.animating)
				{
					yield return null;
				}
			}
			Close();
		}

		internal void StopManagedTasks()
		{
			var sceneCtrl = _uiCtrl.sceneCtrl;
			foreach (var task in _managedTasks)
			{
				if (task != null && sceneCtrl != null)
				{
					sceneCtrl.StopCoroutine(task);
				}
			}
			_managedTasks.Clear();
		}

		protected T GetParentScene<T>() where T : SceneCtrl
		{
			return _uiCtrl.sceneCtrl as T;
		}

		/// <summary>
		/// Runs the routine on the parent scene. A managed one is stopped by a layer change that asks
		/// for it (the default) and when the scene's UI is torn down.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine, bool managed = true)
		{
			var task = _uiCtrl.sceneCtrl.StartCoroutine(routine);
			if (managed)
			{
				_managedTasks.Add(task);
			}
			return task;
		}

		protected void StopCoroutine(Coroutine routine)
		{
			if (routine == null)
			{
				return;
			}
			_managedTasks.Remove(routine);
			_uiCtrl.sceneCtrl.StopCoroutine(routine);
		}

		protected static void Destroy(Object obj)
		{
			Object.Destroy(obj);
		}

		protected void ChangeUI(string layerName, bool managedTaskOnChangeRequest = true)
		{
			_uiCtrl.Change(layerName, managedTaskOnChangeRequest);
		}

		protected void ShowAppQuitDialog()
		{
			Utility.ShowAppQuitDialog();
		}
	}
}
