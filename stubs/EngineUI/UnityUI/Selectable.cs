// Stand-in for UnityEngine.UI.Selectable (Unity UI): the interactable state shared by the controls.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class Selectable : UIBehaviour
	{
		public bool interactable { get; set; } = true;

		private Graphic _targetGraphic;

		// Unity's default layout: the Image on the control's own object.
		public Graphic targetGraphic
		{
			get
			{
				if (_targetGraphic == null)
				{
					_targetGraphic = GetComponent<Graphic>();
					if (_targetGraphic == null)
					{
						_targetGraphic = gameObject.AddComponent<Image>();
					}
				}
				return _targetGraphic;
			}
			set { _targetGraphic = value; }
		}

		// A control answers only while it and every enclosing CanvasGroup allow interaction.
		public virtual bool IsInteractable()
		{
			if (!interactable)
			{
				return false;
			}
			for (var t = transform; t != null; t = t.parent)
			{
				var group = t.GetComponent<CanvasGroup>();
				if (group != null && group.enabled)
				{
					if (!group.interactable)
					{
						return false;
					}
					if (group.ignoreParentGroups)
					{
						break;
					}
				}
			}
			return true;
		}
	}
}
