using UnityEngine;

namespace App.UI.SideBySide
{
	/// <summary>
	/// One page of a side-by-side comparison: the same kind of window for the left and the right
	/// dragon.
	/// </summary>
	public class Page
	{
		public GameObject _root;
		public Window _left;
		public Window _right;

		public void SetActive(bool active)
		{
			_root.SetActive(active);
		}

		/// <summary>
		/// Clears the selection cursor of both windows.
		/// </summary>
		public virtual void UnsetCursor()
		{
			_left.UnsetCursor();
			_right.UnsetCursor();
		}
	}
}
