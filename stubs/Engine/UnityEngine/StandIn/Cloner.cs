// The engine stand-in's runtime: Instantiate - a copy of an object tree and its components' fields, references inside the tree remapped.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.StandIn
{
	internal static class Cloner
	{
		const int MaxDepth = 12;

		internal static Object Instantiate(Object original, Transform parent, bool worldPositionStays)
		{
			if (original == null)
			{
				throw new ArgumentException("The Object you want to instantiate is null.");
			}
			GameObject source = original as GameObject ?? (original as Component)?._gameObject;
			if (source == null)
			{
				Object copy = (Object)Activator.CreateInstance(original.GetType(), true);
				CopyFields(original, copy, new Dictionary<object, object>(), 0);
				copy.name = original.name + "(Clone)";
				return copy;
			}
			Dictionary<object, object> map = new Dictionary<object, object>();
			GameObject clone;
			Runtime.Building++;
			try
			{
				clone = CopyTree(source, map);
				foreach (KeyValuePair<object, object> pair in new List<KeyValuePair<object, object>>(map))
				{
					if (pair.Key is Component)
					{
						CopyFields(pair.Key, pair.Value, map, 0);
					}
				}
			}
			finally
			{
				Runtime.Building--;
			}
			clone.name = source.name + "(Clone)";
			Transform t = clone._transform;
			Vector3 worldPos = source._transform.position;
			Quaternion worldRot = source._transform.rotation;
			if (parent != null)
			{
				Hierarchy.Reparent(t, parent);
				if (worldPositionStays)
				{
					t.position = worldPos;
					t.rotation = worldRot;
				}
			}
			else
			{
				SceneData scene = Runtime.ActiveScene;
				clone._scene = scene;
				scene.roots.Add(t);
			}
			Runtime.Refresh(clone);
			return original is GameObject ? clone : (Object)map[original];
		}

		static GameObject CopyTree(GameObject source, Dictionary<object, object> map)
		{
			GameObject go = new GameObject(source.name);
			go._activeSelf = source._activeSelf;
			go._blank = source._blank;
			go._wired = source._wired;
			go.layer = source.layer;
			go.tag = source.tag;
			map[source] = go;
			map[source._transform] = go._transform;
			foreach (Component c in source._components)
			{
				if (c is Transform || c._destroyed)
				{
					continue;
				}
				Component._pendingOwner = go;
				Component copy;
				try
				{
					copy = (Component)Activator.CreateInstance(c.GetType(), true);
				}
				finally
				{
					Component._pendingOwner = null;
				}
				copy._gameObject = go;
				go._components.Add(copy);
				map[c] = copy;
			}
			foreach (Transform child in source._transform._children)
			{
				if (child._gameObject._destroyed)
				{
					continue;
				}
				GameObject childCopy = CopyTree(child._gameObject, map);
				childCopy._transform._parent = go._transform;
				go._transform._children.Add(childCopy._transform);
			}
			return go;
		}

		static bool Skip(FieldInfo f)
		{
			Type d = f.DeclaringType;
			return f.IsInitOnly || f.IsLiteral || d == typeof(Object) || d == typeof(Component) || d == typeof(MonoBehaviour)
				|| (d == typeof(Transform) && (f.Name == "_parent" || f.Name == "_children"));
		}

		static void CopyFields(object source, object target, Dictionary<object, object> map, int depth)
		{
			for (Type t = source.GetType(); t != null && t != typeof(object); t = t.BaseType)
			{
				bool standIn = Blank.IsStandIn(t);
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (Skip(f) || (!standIn && !Blank.IsSerialized(f)))
					{
						continue;
					}
					f.SetValue(target, CopyValue(f.GetValue(source), map, depth + 1));
				}
			}
		}

		static object CopyValue(object v, Dictionary<object, object> map, int depth)
		{
			if (v == null)
			{
				return null;
			}
			object mapped;
			if (v is Object)
			{
				return map.TryGetValue(v, out mapped) ? mapped : v;
			}
			Type t = v.GetType();
			if (t.IsValueType || v is string || v is Delegate || v is Type || depth > MaxDepth)
			{
				return v;
			}
			if (v is Events.UnityEventBase)
			{
				return Activator.CreateInstance(t, true);
			}
			if (v is Array a)
			{
				Array copy = Array.CreateInstance(t.GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++)
				{
					copy.SetValue(CopyValue(a.GetValue(i), map, depth + 1), i);
				}
				return copy;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList copy = (IList)Activator.CreateInstance(t);
				foreach (object item in (IList)v)
				{
					copy.Add(CopyValue(item, map, depth + 1));
				}
				return copy;
			}
			if (t.IsSerializable && !(v is IEnumerable) && t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
			{
				object copy = Activator.CreateInstance(t, true);
				for (Type b = t; b != null && b != typeof(object); b = b.BaseType)
				{
					foreach (FieldInfo f in b.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (!f.IsLiteral)
						{
							f.SetValue(copy, CopyValue(f.GetValue(v), map, depth + 1));
						}
					}
				}
				return copy;
			}
			return v;
		}
	}
}
