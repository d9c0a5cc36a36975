// Stand-in for UnityEngine.GameObject (engine): components, activation, lookups.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.StandIn;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> _components = new List<Component>();
		internal RectTransform _transform;
		internal SceneData _scene;
		internal bool _activeSelf = true;
		internal bool _wasActive;
		internal bool _blank;
		internal bool _wired;
		string _tag = "Untagged";

		public GameObject(string name) : this(name, null)
		{
		}

		public GameObject(string name, params Type[] components)
		{
			base.name = name;
			Component._pendingOwner = this;
			_transform = new RectTransform();
			_components.Add(_transform);
			Runtime.OnCreated(this);
			if (components != null)
			{
				foreach (Type t in components)
				{
					AddComponent(t);
				}
			}
		}

		public Transform transform
		{
			get { return _transform; }
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		/// <summary>
		/// Any value is kept here; Unity accepts only layers 0 to 31 and logs an error otherwise.
		/// </summary>
		public int layer { get; set; }

		public string tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		public bool CompareTag(string tag)
		{
			// Plain string comparison here; Unity logs an error when the tag is not defined.
			return _tag == tag;
		}

		public bool activeSelf
		{
			get { return _activeSelf; }
		}

		public bool activeInHierarchy
		{
			get
			{
				if (!_activeSelf || _destroyed)
				{
					return false;
				}
				Transform p = _transform.parent;
				if (p == null)
				{
					return _scene != null && _scene.loaded;
				}
				return p.gameObject.activeInHierarchy;
			}
		}

		public void SetActive(bool value)
		{
			if (_activeSelf != value)
			{
				_activeSelf = value;
				Runtime.Refresh(this);
			}
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			if (componentType == typeof(Transform) || componentType == typeof(RectTransform))
			{
				return _transform;
			}
			if (componentType.IsAbstract || !typeof(Component).IsAssignableFrom(componentType))
			{
				Debug.LogError("AddComponent: cannot add " + componentType.Name + " to " + name);
				return null;
			}
			foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (!req.m_Type0.IsAbstract && GetComponent(req.m_Type0) == null)
				{
					AddComponent(req.m_Type0);
				}
			}
			Component c;
			Component._pendingOwner = this;
			try
			{
				c = (Component)Activator.CreateInstance(componentType, true);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
				return null;
			}
			finally
			{
				Component._pendingOwner = null;
			}
			c._gameObject = this;
			_components.Add(c);
			Runtime.OnComponentAdded(c);
			return c;
		}

		public T GetComponent<T>()
		{
			object c = GetComponent(typeof(T));
			return c == null ? default(T) : (T)c;
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in _components)
			{
				if (type.IsInstanceOfType(c) && !c._destroyed)
				{
					return c;
				}
			}
			// When nothing matches, a blank object makes the component on request; Unity returns
			// null.
			if (_blank && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
			{
				return AddComponent(type);
			}
			return null;
		}

		public T[] GetComponents<T>()
		{
			List<T> list = new List<T>();
			GetComponents(list);
			return list.ToArray();
		}

		public void GetComponents<T>(List<T> results)
		{
			results.Clear();
			foreach (Component c in _components)
			{
				if (c is T && !c._destroyed)
				{
					results.Add((T)(object)c);
				}
			}
		}

		public T GetComponentInChildren<T>()
		{
			return GetComponentInChildren<T>(false);
		}

		public T GetComponentInChildren<T>(bool includeInactive)
		{
			object c = GetComponentInChildren(typeof(T), includeInactive);
			return c == null ? default(T) : (T)c;
		}

		public Component GetComponentInChildren(Type type, bool includeInactive)
		{
			foreach (Component c in Walk(type, includeInactive))
			{
				return c;
			}
			if (_blank && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
			{
				return AddComponent(type);
			}
			// A registered root's content looked up by type answers with a blank child holding it.
			if (_wired && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
			{
				return _transform.Find(type.Name)._gameObject.GetComponent(type);
			}
			return null;
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> list = new List<T>();
			GetComponentsInChildren(includeInactive, list);
			return list.ToArray();
		}

		public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
		{
			results.Clear();
			foreach (Component c in Walk(typeof(T), includeInactive))
			{
				results.Add((T)(object)c);
			}
		}

		IEnumerable<Component> Walk(Type type, bool includeInactive)
		{
			if (!includeInactive && !_activeSelf)
			{
				yield break;
			}
			foreach (Component c in _components.ToArray())
			{
				if (type.IsInstanceOfType(c) && !c._destroyed)
				{
					yield return c;
				}
			}
			foreach (Transform child in _transform._children.ToArray())
			{
				foreach (Component c in child._gameObject.Walk(type, includeInactive))
				{
					yield return c;
				}
			}
		}

		public T GetComponentInParent<T>()
		{
			object c = GetComponentInParent(typeof(T));
			return c == null ? default(T) : (T)c;
		}

		public Component GetComponentInParent(Type type)
		{
			// Inactive ancestors are searched too here; Unity's GetComponentInParent skips
			// components on inactive objects unless told to include them.
			for (Transform t = _transform; t != null; t = t.parent)
			{
				foreach (Component c in t._gameObject._components)
				{
					if (type.IsInstanceOfType(c) && !c._destroyed)
					{
						return c;
					}
				}
			}
			return null;
		}

		public void SendMessage(string methodName, object value)
		{
			foreach (Component c in _components.ToArray())
			{
				if (c is MonoBehaviour mb)
				{
					Messages.CallNamed(mb, methodName, value);
				}
			}
		}

		public static GameObject Find(string name)
		{
			return Runtime.FindGameObject(name);
		}

		/// <summary>
		/// A tag that is not defined just gives null here, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindWithTag(string tag)
		{
			foreach (GameObject go in Runtime.LiveObjects())
			{
				if (go.activeInHierarchy && go._tag == tag)
				{
					return go;
				}
			}
			return null;
		}
	}
}
