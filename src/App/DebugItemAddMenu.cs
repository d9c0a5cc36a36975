/*
 * Debug panel with four rows, each taking an item ID and a count; Make adds every row with a known
 * ID and a nonzero count to the current inventory, and the name label of each row follows its ID
 * field as it changes. The root starts hidden, Open shows it and the back button hides it.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace App
{
	public class DebugItemAddMenu
	{
		public DebugItemAddMenu(Transform rootTrans)
		{
			_root = rootTrans.gameObject;
			Transform panel = rootTrans.Find("Panel");

			_uiItems = new UIItem [4];
			for (int i = 0; i < _uiItems.Length; ++i)
			{
				_uiItems[i] = new UIItem(panel.Find("Item" + i));
			}

			rootTrans.Find("Button").GetComponent<UIButton>().onClick.SetListener(OnClickBack);
			rootTrans.Find("Panel/Button").GetComponent<UIButton>().onClick.SetListener(OnClickMake);

			_root.SetActive(false);
		}
		public Transform transform
		{
			get
			{
				return _root.transform;
			}
		}

		public void Open()
		{
			_root.SetActive(true);
		}

		private void OnClickBack()
		{
			_root.SetActive(false);
		}


		private void OnClickMake()
		{
			for (int i = 0; i < _uiItems.Length; ++i)
			{
				var item = _uiItems[i];
				var id = item.GetInputID();
				// Rows with an empty, unparsable or unknown ID, or a count of 0 or unparsable, are
				// skipped; the rest are added in row order.
				if (id == MasterEnum.Item.None)
				{
					continue;
				}
				var num = item.GetInputNum();
				if (num == 0)
				{
					continue;
				}

				GameData.current.inventory.AddItem(id, num);
			}
		}

		GameObject _root;
		UIItem[] _uiItems;

		class UIItem
		{
			public UIItem(Transform rootTrans)
			{
				_idInputField = rootTrans.Find("ID").GetComponent<InputField>();
				_nameText = rootTrans.Find("Name").GetComponent<Text>();
				_numInputField = rootTrans.Find("Num").GetComponent<InputField>();

				_idInputField.contentType = InputField.ContentType.IntegerNumber;
				_numInputField.contentType = InputField.ContentType.IntegerNumber;

				_nameText.text = "None";
				_idInputField.onValueChanged.AddListener(OnValueChangedIDInputField);

				_numInputField.text = "1";
			}

			void OnValueChangedIDInputField(string newValue)
			{
				var id = GetInputID();

				var master = MasterData.Item.Select(id);
				_nameText.text = master != null ? master.name : "None";
			}

			public MasterEnum.Item GetInputID()
			{
				int value;
				// Text is trimmed before parsing, so " 12 " reads as 12; it becomes None if no
				// master entry has that ID.
				if (int.TryParse(_idInputField.text.Trim(), out value) == false)
				{
					return MasterEnum.Item.None;
				}

				MasterData.Item item = MasterData.Item.Select((MasterEnum.Item)value);
				if (item == null)
				{
					return MasterEnum.Item.None;
				}

				return item.id;
			}


			public int GetInputNum()
			{
				int value;
				// Empty or unparsable text gives 0, which OnClickMake treats as nothing to add.
				if (int.TryParse(_numInputField.text.Trim(), out value) == false)
				{
					return 0;
				}

				return value;
			}

			InputField _idInputField;
			Text _nameText;
			InputField _numInputField;

		}

	}
}
