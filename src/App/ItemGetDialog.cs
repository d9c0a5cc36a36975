/*
 * Shows one get-notice at a time on the singleton dialog. The static CoOpen overloads turn an item
 * with a count, an amount of money or a rod into a formatted message and an optional icon, then
 * pass them to the instance routine. That routine fills the window, shows it, plays the jingle,
 * and yields each frame until OnClickOK hides the root.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// Dialog of the CommonUI scene telling what was got (an item, money or a rod). CoOpen waits
	/// until OKButton is tapped.
	/// </summary>
	public class ItemGetDialog : SingletoneMonoBehaviour<ItemGetDialog>
	{
		GameObject	_root;
		Text		_text;
		Image		_icon;

		protected override void Awake()
		{
			base.Awake();

			_root = transform.Find("Canvas").gameObject;
			var win = _root.transform.Find("Win");
			_text = win.Find("Text").GetComponent<Text>();
			_icon = win.Find("Icon").GetComponent<Image>();

			var okButton = win.Find("OKButton").GetComponent<UIButton>();
			okButton.onClick.AddListener(OnClickOK);
			okButton.transform.Find("Text").GetComponent<Text>().text = LTX.Common_OK;

			_root.SetActive(false);
		}

		/// <summary>
		/// The static overloads are not iterators, so the text and sprite are built at call time.
		/// The window only opens when the returned enumerator is first advanced.
		/// </summary>
		public static IEnumerator CoOpen(MasterData.Item mstItem, int num)
		{
			string format;
			// Contract items use their own format whatever num is. Otherwise a num of 2 or more
			// picks GetSomeItem, and 1 or less picks GetItem.
			if (mstItem.category == MasterEnum.ItemCategory.ItemCategory_Contract)
			{
				format = LTX.ItemGetDialog_GetContractItem;
			}
			else if (num > 1)
			{
				format = LTX.ItemGetDialog_GetSomeItem;
			}
			else
			{
				format = LTX.ItemGetDialog_GetItem;
			}
			var sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB).GetSprite(mstItem.iconName);
			return instance.CoOpen(string.Format(format, (string)mstItem.name, num), sprite);
		}

		public static IEnumerator CoOpen(int money)
		{
			return instance.CoOpen(string.Format(LTX.ItemGetDialog_GetMoney, Utility.MakeMoneyText(money)), null);
		}

		public static IEnumerator CoOpen(MasterData.Rod mstRod)
		{
			var sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Rod).GetSprite(mstRod.iconName);
			return instance.CoOpen(string.Format(LTX.ItemGetDialog_GetRod, (string)mstRod.name), sprite);
		}

		IEnumerator CoOpen(string msg, Sprite icon)
		{
			_text.text = msg;
			_icon.enabled = icon != null;
			_icon.sprite = icon;
			_root.SetActive(true);
			SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.JingleGetItemDialog);

			// The loop ends on the frame after the root goes inactive, so a caller that yields on
			// this waits for the OK tap.
			while (_root.activeSelf)
			{
				yield return null;
			}
		}

		void OnClickOK()
		{
			_root.SetActive(false);
		}
	}
}
