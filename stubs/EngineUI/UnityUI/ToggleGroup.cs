// Stand-in for UnityEngine.UI.ToggleGroup (Unity UI): at most one of its toggles is on.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class ToggleGroup : UIBehaviour
	{
		private readonly List<Toggle> _toggles = new List<Toggle>();

		public bool allowSwitchOff { get; set; }

		public void RegisterToggle(Toggle toggle)
		{
			if (!_toggles.Contains(toggle))
			{
				_toggles.Add(toggle);
			}
		}

		public void UnregisterToggle(Toggle toggle)
		{
			_toggles.Remove(toggle);
		}

		/// <summary>
		/// Unlike Unity, a toggle outside the group throws nothing.
		/// </summary>
		public void NotifyToggleOn(Toggle toggle)
		{
			foreach (var other in _toggles.ToArray())
			{
				if (other != toggle)
				{
					other.isOn = false;
				}
			}
		}

		internal bool AnyOtherTogglesOn(Toggle toggle)
		{
			return _toggles.Exists(t => t != toggle && t.isOn);
		}
	}
}
