/*
 * Provides a tappable list of skill slots for one side of a comparison page, with two concrete
 * lists, abilities and specials. Initialize builds one slot per child ItemN, the count coming from
 * the subclass, and hooks each slot's button; a subclass's Open hides empty entries and fills the
 * rest. Tapping a slot clears the page's cursors through the Page, lights the tapped slot and
 * shows the skill name in the message window type given at construction.
 */
using UnityEngine;
using UnityEngine.UI;

namespace App.UI.SideBySide
{
	/// <summary>
	/// A list of the dragon's skills; tapping one highlights it (clearing the page's other cursors)
	/// and tells its name in the info message window.
	/// </summary>
	public abstract class SkillListWindow : Window
	{
		protected class Slot
		{
			public GameObject _root;
			public Image _icon;
			public Text _nameText;
			public Image _cursor;
			public string _message;
		}

		private readonly InfoMessageWindowType _messageWindowType;
		protected Slot[] _slots;

		protected SkillListWindow(InfoMessageWindowType messageWindowType)
		{
			_messageWindowType = messageWindowType;
		}

		/// <summary>
		/// Sets how many ItemN children Initialize expects under the window root.
		/// </summary>
		protected abstract int slotNum { get; }

		public override void Initialize(Transform rootTrans, Page page)
		{
			base.Initialize(rootTrans, page);
			_slots = new Slot[slotNum];
			for (int i = 0; i < _slots.Length; i++)
			{
				var trans = rootTrans.Find(string.Format("Item{0}", i));
				var slot = new Slot
				{
					_root = trans.gameObject,
					_icon = trans.Find("Icon").GetComponent<Image>(),
					_nameText = trans.Find("Text").GetComponent<Text>(),
					_cursor = trans.Find("Cursor").GetComponent<Image>(),
				};
				// The lambda captures this iteration's own slot, so each button reports its own
				// slot; SetListener also drops any listener left from an earlier Initialize.
				trans.GetComponent<UIButton>().onClick.SetListener(() => OnClickSlot(slot));
				_slots[i] = slot;
			}
		}

		protected void SetSlot(Slot slot, string name, string iconName)
		{
			slot._root.SetActive(true);
			slot._nameText.text = name;
			slot._icon.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB).GetSprite(iconName);
			// The text shown on tap is the skill name itself.
			slot._message = name;
		}

		public override void UnsetCursor()
		{
			foreach (var slot in _slots)
			{
				slot._cursor.enabled = false;
			}
		}

		private void OnClickSlot(Slot slot)
		{
			// Clearing through the page also clears the other side's cursors before this one is
			// lit.
			_page.UnsetCursor();
			slot._cursor.enabled = true;
			// Battle message windows use Nav05; every other type uses Nav04.
			var speaker = _messageWindowType == InfoMessageWindowType.Battle ? InfoMessageSpeeker.Nav05 : InfoMessageSpeeker.Nav04;
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(_messageWindowType, slot._message, speaker);
		}
	}

	public class AbilityWindow : SkillListWindow
	{
		public AbilityWindow(InfoMessageWindowType messageWindowType) : base(messageWindowType)
		{
		}

		protected override int slotNum { get { return DragonData.AbilityMaxNum; } }

		public override void Open(DragonData data)
		{
			UnsetCursor();
			for (int i = 0; i < _slots.Length; i++)
			{
				var ability = data.abilities[i];
				// A None ability keeps its slot hidden; only SetSlot shows a slot again, so a
				// reopen with fewer abilities hides the leftover slots.
				if (ability.ID == MasterEnum.Ability.None)
				{
					_slots[i]._root.SetActive(false);
					continue;
				}
				SetSlot(_slots[i], ability.data.name, ability.kindData.iconName);
			}
		}
	}

	public class SpecialWindow : SkillListWindow
	{
		public SpecialWindow(InfoMessageWindowType messageWindowType) : base(messageWindowType)
		{
		}

		protected override int slotNum { get { return 3; } }

		public override void Open(DragonData data)
		{
			UnsetCursor();
			for (int i = 0; i < _slots.Length; i++)
			{
				if (data.specials[i] == MasterEnum.Special.None)
				{
					_slots[i]._root.SetActive(false);
					continue;
				}
				var mstSpecial = data.specials.mstAry[i];
				SetSlot(_slots[i], mstSpecial.name, mstSpecial.iconName);
			}
		}
	}
}
