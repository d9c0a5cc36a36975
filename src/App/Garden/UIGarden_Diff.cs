/*
 * Shows the registered VS mode member of the same race on the left and the leaving dragon on the
 * right, across four pages: status, ability, special and face. Each page holds a left and a right
 * window. Arrows and swipes cycle through the pages and wrap at both ends. Each page change
 * reopens both windows with their dragon data, and the face page also shows both battle records.
 * Overwrite registers the new dragon and its battle result in pvpMemberData, while cancel keeps
 * the member. Both choices confirm, fade to black, save and go to the "Contract" layer. Input
 * comes through the static startParam, which is cleared on close.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using App.UI.SideBySide;

namespace App.Garden
{
	/// <summary>
	/// After a farewell, when a VS mode member of the same race is already registered: the member
	/// and the leaving dragon side by side, to keep the member or overwrite it.
	/// </summary>
	internal class UIGarden_Diff : UILayer
	{
		public class StartParam
		{
			/// <summary>
			/// Must be set before opening, since OnOpen reads its race to find the member.
			/// </summary>
			public DragonData newDragonData;
			public DragonData.BattleResult newDragonPvPBattleResult;

			public void Clear()
			{
				newDragonData = null;
				newDragonPvPBattleResult = null;
			}
		}

		public static StartParam startParam = new StartParam();

		private Page[] _pages;
		/// <summary>
		/// -1 means no page is shown, so the next ChangePage always redraws.
		/// </summary>
		private int _currentPage = -1;
		private Text _leftTitle;
		private Text _rightTitle;
		private ButtonProxy _overwriteButton;
		private ButtonProxy _cancelButton;
		/// <summary>
		/// Read in ChangePage without a null check, so a member of the new dragon's race must
		/// already be registered when this layer opens.
		/// </summary>
		private PvPMember.DragonInfo _member;

		public override bool CanChangeToDefault()
		{
			return false;
		}

		public override bool OnPushBackKey()
		{
			OnClickCancel();
			return true;
		}

		protected override void OnInitialize(GameObject root)
		{
			var winTrans = _rootTrans.FindRecursive("Win");
			_leftTitle = winTrans.Find("LeftTitle").GetComponent<Text>();
			_rightTitle = winTrans.Find("RightTitle").GetComponent<Text>();

			// The face page is last, at index 3; OnOpen opens it first.
			_pages = new Page[]
			{
				CreatePage(winTrans.Find("Win0"), new StatusWindow(), new StatusWindow()),
				CreatePage(winTrans.Find("Win1"), new AbilityWindow(InfoMessageWindowType.Default), new AbilityWindow(InfoMessageWindowType.Default)),
				CreatePage(winTrans.Find("Win2"), new SpecialWindow(InfoMessageWindowType.Default), new SpecialWindow(InfoMessageWindowType.Default)),
				CreatePage(winTrans.Find("Win3"), new FaceWindow(), new FaceWindow()),
			};
			winTrans.Find("LeftArrow").GetComponent<UIButton>().onClick.SetListener(OnClickLeftArrow);
			winTrans.Find("RightArrow").GetComponent<UIButton>().onClick.SetListener(OnClickRightArrow);

			_overwriteButton = new ButtonProxy(_rootTrans.FindRecursive("OverwriteButton"), OnClickOverwrite, LTX.Common_Overwrite);
			_cancelButton = new ButtonProxy(_rootTrans.FindRecursive("CancelButton"), OnClickCancel, LTX.Common_Cancel);
		}

		private Page CreatePage(Transform trans, Window left, Window right)
		{
			var page = new Page();
			page._root = trans.gameObject;
			page._left = left;
			page._left.Initialize(trans.Find("Left"), page);
			page._right = right;
			page._right.Initialize(trans.Find("Right"), page);
			var swipe = trans.Find("SwipePanel").GetComponent<SwipeScrollPanel>();
			// A left swipe moves to the next page like the right arrow, and a right swipe moves to
			// the previous one.
			swipe.OnDetectSwipeLeft += (finger) => OnClickRightArrow();
			swipe.OnDetectSwipeRight += (finger) => OnClickLeftArrow();
			return page;
		}

		protected override void OnOpen()
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.Garden_PvPMember_WinTitle);
			_leftTitle.text = LTX.Garden_PvPMember_LeftTitle;
			_rightTitle.text = LTX.Garden_PvPMember_RightTitle;
			_member = GameData.current.pvpMemberData.Get(startParam.newDragonData.race);
			_overwriteButton.SetInteractive(true);
			_cancelButton.SetInteractive(true);

			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, LTX.Garden_PvPMember_Open, InfoMessageSpeeker.Nav01);

			// The face page comes first, with both records.
			_currentPage = -1;
			// Resetting to -1 keeps ChangePage from skipping the redraw when the layer reopens on
			// the page it closed on.
			ChangePage(_pages.Length - 1);
		}

		protected override void OnClose()
		{
			// Cleared on close so one farewell's data cannot carry over into the next.
			startParam.Clear();
			_member = null;
		}

		private void ChangePage(int page)
		{
			if (_currentPage == page)
			{
				return;
			}
			_currentPage = page;
			for (int i = 0; i < _pages.Length; i++)
			{
				_pages[i].SetActive(i == page);
			}
			// Both windows reopen on every page change, so each page shows the current data.
			_pages[page]._left.Open(_member.data);
			_pages[page]._right.Open(startParam.newDragonData);
			// Only face pages take battle results; the as-cast is null on the other pages.
			var leftFace = _pages[page]._left as FaceWindow;
			if (leftFace != null)
			{
				leftFace.SetBattleResult(_member.battleResult, true);
				(_pages[page]._right as FaceWindow).SetBattleResult(startParam.newDragonPvPBattleResult, true);
			}
		}

		private void OnClickLeftArrow()
		{
			// With 4 pages, left from page 0 goes to page 3, and right from page 3 gives (3 + 1) %
			// 4 = 0.
			ChangePage(_currentPage == 0 ? _pages.Length - 1 : _currentPage - 1);
		}

		private void OnClickRightArrow()
		{
			ChangePage((_currentPage + 1) % _pages.Length);
		}

		private void OnClickOverwrite()
		{
			StartCoroutine(CoDecide(true));
		}

		private void OnClickCancel()
		{
			StartCoroutine(CoDecide(false));
		}

		private IEnumerator CoDecide(bool overwrite)
		{
			yield return DialogWindow.CoOpenYesNo(overwrite ? LTX.Garden_PvPMember_OverwriteConfirm : LTX.Garden_PvPMember_CancelConfirm);
			// On no, nothing changes and both buttons stay active.
			if (DialogWindow.result != DialogWindow.Result.Yes)
			{
				yield break;
			}
			// Both buttons go off after yes so a second tap cannot start another decision.
			_overwriteButton.SetInteractive(false);
			_cancelButton.SetInteractive(false);

			if (overwrite)
			{
				// Only the overwrite path changes the registered member; cancel leaves it as it
				// was.
				GameData.current.pvpMemberData.Register(startParam.newDragonData, startParam.newDragonPvPBattleResult);
				yield return DialogWindow.CoOpenYes(LTX.Garden_PvPMember_Done);
			}
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Hide();

			yield return SingletoneMonoBehaviour<ScreenFadeSystem>.instance.CoColorOUT(Color.black);
			// Data is saved after the fade and just before the layer change.
			GameData.Save();
			ChangeUI("Contract", false);
		}
	}
}
