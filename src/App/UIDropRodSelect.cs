/*
 * Shows a paging picker over a list of rods and lets the player choose one to throw away. Awake
 * must run before Open because it binds the texts and buttons and hides the canvas. Open stores
 * the list, resets the result and shows row 0. The prev and next buttons move one row with
 * wrap-around. The decide button asks for confirmation, and only a Yes hides the picker and sets
 * result to Decide. A caller then reads selectedIndex.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// Picker of the CommonUI scene for the rod to throw away when a new ultimate rod passes the
	/// limit. Row 0 is the new rod (choosing it keeps the old ones). The player pages with
	/// DropRodPrevButton / DropRodNextButton and answers with DropRodDecideButton, then confirms in
	/// the dialog.
	/// </summary>
	public class UIDropRodSelect : SingletoneMonoBehaviour<UIDropRodSelect>
	{
		public enum Result
		{
			None,
			Decide,
		}

		GameObject			_root;
		Text				_nameText;
		Text				_helpText;
		GameObject			_newMark;
		GameObject			_equipMark;
		Text				_pageText;

		List<Inventory.Rod>	_rods;
		int					_selectedIndex;
		Result				_result = Result.None;

		public Result result { get { return _result; } }
		public int selectedIndex { get { return _selectedIndex; } }

		protected override void Awake()
		{
			base.Awake();

			_root = transform.Find("Canvas").gameObject;
			var win = _root.transform.Find("Win");
			win.Find("Title").GetComponent<Text>().text = LTX.Event_RodSmith_SelectDropRod;
			_nameText = win.Find("Name").GetComponent<Text>();
			_helpText = win.Find("Help").GetComponent<Text>();
			_newMark = win.Find("NewMark").gameObject;
			_newMark.GetComponent<Text>().text = LTX.Event_RodSmith_NewMark;
			_equipMark = win.Find("EquipMark").gameObject;
			_equipMark.GetComponent<Text>().text = LTX.Event_RodSmith_EquipMark;
			_pageText = win.Find("Page").GetComponent<Text>();

			win.Find("DropRodPrevButton").GetComponent<UIButton>().onClick.AddListener(() => Show(_selectedIndex - 1));
			win.Find("DropRodNextButton").GetComponent<UIButton>().onClick.AddListener(() => Show(_selectedIndex + 1));
			var decideButton = win.Find("DropRodDecideButton").GetComponent<UIButton>();
			decideButton.onClick.AddListener(() => StartCoroutine(CoDecide()));
			decideButton.transform.Find("Text").GetComponent<Text>().text = LTX.Event_RodSmith_Drop;

			// Hidden from the start, so the picker appears only through Open.
			_root.SetActive(false);
		}

		public void Open(List<Inventory.Rod> rods)
		{
			_rods = rods;
			// Reset so a caller polling result does not see Decide from an earlier opening.
			_result = Result.None;
			_root.SetActive(true);
			Show(0);
		}

		void Show(int index)
		{
			// The modulo wraps paging at both ends. With 4 rods, index -1 gives (−1+4)%4 = 3, and
			// index 4 gives 8%4 = 0. The list must not be empty, because a count of zero makes the
			// modulo throw.
			_selectedIndex = (index + _rods.Count) % _rods.Count;
			var rod = _rods[_selectedIndex];
			_nameText.text = (string)rod.mstRod.name;
			_helpText.text = rod.helpText;
			_newMark.SetActive(_selectedIndex == 0);
			// The rod's position in the inventory's own list, not its row here, is compared with
			// the equipped index; IndexOf gives -1 for a rod not in that list.
			_equipMark.SetActive(GameData.current.inventory._rodList.IndexOf(rod) == GameData.current.breederData.equipRodIndex);
			_pageText.text = string.Format("{0}/{1}", _selectedIndex + 1, _rods.Count);
		}

		IEnumerator CoDecide()
		{
			yield return DialogWindow.CoOpenYesNo(string.Format(LTX.Event_RodSmith_ConfirmDropRod, (string)_rods[_selectedIndex].mstRod.name));
			// Any answer but Yes leaves the picker open with result None, so the player can pick
			// again.
			if (DialogWindow.result != DialogWindow.Result.Yes)
			{
				yield break;
			}
			_root.SetActive(false);
			_result = Result.Decide;
		}
	}
}
