using UnityEngine;

namespace App.UI.SideBySide
{
	/// <summary>
	/// One side of a comparison page, showing one dragon.
	/// </summary>
	public abstract class Window
	{
		protected GameObject _root;
		protected Page _page;

		public virtual void Initialize(Transform rootTrans, Page page)
		{
			_root = rootTrans.gameObject;
			_page = page;
		}

		public void SetActive(bool active)
		{
			_root.SetActive(active);
		}

		public abstract void Open(DragonData data);

		public virtual void UnsetCursor()
		{
		}
	}
}
