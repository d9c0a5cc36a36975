// The engine stand-in's runtime: scene records and the parent/child bookkeeping behind Transform.
using System.Collections.Generic;

namespace UnityEngine.StandIn
{
	internal sealed class SceneData
	{
		internal readonly string name;
		internal readonly List<Transform> roots = new List<Transform>();
		internal bool loaded;
		internal bool placeholder;

		internal SceneData(string name)
		{
			this.name = name;
		}
	}

	internal static class Hierarchy
	{
		internal static List<Transform> Siblings(Transform t)
		{
			if (t._parent != null)
			{
				return t._parent._children;
			}
			SceneData s = t._gameObject._scene;
			return s != null ? s.roots : new List<Transform> { t };
		}

		internal static void Detach(Transform t)
		{
			if (t._parent != null)
			{
				t._parent._children.Remove(t);
				t._parent = null;
			}
			else if (t._gameObject._scene != null)
			{
				t._gameObject._scene.roots.Remove(t);
			}
		}

		internal static void Reparent(Transform t, Transform p)
		{
			for (Transform a = p; a != null; a = a._parent)
			{
				if (a == t)
				{
					return;
				}
			}
			SceneData scene = t.root._gameObject._scene;
			Detach(t);
			if (p == null)
			{
				if (Runtime.Building > 0 && scene == null)
				{
					return;
				}
				scene = scene ?? Runtime.ActiveScene;
				t._gameObject._scene = scene;
				scene.roots.Add(t);
			}
			else
			{
				t._gameObject._scene = null;
				t._parent = p;
				p._children.Add(t);
			}
		}
	}
}
