/*
 * Runs the battle pause dialog as a singleton. OnSystemReady finds the panel's buttons, three
 * side-by-side pages, two rod panels and the name labels, then leaves the panel hidden. OpenYesNo
 * fills these with both players' names, dragons and rods, stores the yes/no callbacks, resets the
 * result and shows the first page. Arrow buttons and swipes cycle the pages through ChangeWindow,
 * which reopens both halves with the stored dragons. A yes or no click records the result and
 * closes the panel, which clears texts, callbacks and the info message, then runs the callback it
 * saved before closing.
 */
using UnityEngine;
using UnityEngine.UI;
using Network.JSON;
using StoryTempDB;

namespace App.Battle
{
	/// <summary>
	/// バトル内ポーズメニュー
	/// </summary>
	public class PauseDialogWindow : SingletoneMonoBehaviour<PauseDialogWindow>
	{
		/// <summary>
		/// Result stays None while the dialog is open and keeps Yes or No after Close, until the
		/// next OpenYesNo resets it.
		/// </summary>
		public enum Result
		{
			None,
			Yes,
			No,
		}

		public delegate void Callback();

		private GameObject _root;
		private Text _yesButtonText;
		private Text _noButtonText;
		private Callback _yesCallback;
		private Callback _noCallback;
		/// <summary>
		/// Holds one page per WindowType below MaxNum (three pages), filled in OnSystemReady and
		/// indexed by the enum's integer value.
		/// </summary>
		private Page[] _pages = new Page[(int)WindowType.MaxNum];
		/// <summary>
		/// MaxNum means no page is shown; OnOpen sets it back to MaxNum so that the first
		/// ChangeWindow call is not skipped.
		/// </summary>
		private WindowType _currentWindow = WindowType.MaxNum;
		private RodWindow _leftRodWin;
		private RodWindow _rightRodWin;
		private Text _leftPlayerNameText;
		private Text _rightPlayerNameText;
		private DragonData _leftDragon;
		private DragonData _rightDragon;
		private Inventory.Rod _leftRod;
		private Inventory.Rod _rightRod;

		/// <summary>
		/// 結果
		/// </summary>
		private Result _result;
		public static Result result { get { return instance._result; } }

		private enum WindowType
		{
			Status,
			Ability,
			Special,
			MaxNum
		}

		/// <summary>
		/// Whenever this page's own cursor is cleared, both rod cursors are cleared too, so
		/// clearing a page selection also drops any rod highlight.
		/// </summary>
		private class Page : App.UI.SideBySide.Page
		{
			public override void UnsetCursor()
			{
				base.UnsetCursor();
				instance.UnsetRodCursor();
			}
		}

		/// <summary>
		/// Shows one side's rod icon and name and, on click, its help text; the root passed to
		/// Initialize must have Cursor, Icon, Label and Base children.
		/// </summary>
		private class RodWindow
		{
			private GameObject _root;
			private Image _cursor;
			private Image _icon;
			private Text _label;
			private Inventory.Rod _rodData;

			public RodWindow otherSide { get; set; }
			public void SetActive(bool active)
			{
				_root.SetActive(active);
			}

			public void Initialize(Transform rootTrans)
			{
				_root = rootTrans.gameObject;
				_cursor = rootTrans.Find("Cursor").GetComponent<Image>();
				_icon = rootTrans.Find("Icon").GetComponent<Image>();
				_label = rootTrans.Find("Label").GetComponent<Text>();

				UIButton button = rootTrans.Find("Base").GetComponent<UIButton>();
				button.onClick.SetListener(OnClick);
			}

			public void Open(Inventory.Rod rodData)
			{
				_cursor.enabled = false;
				SpriteAtlas atlas = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsP);
				_icon.sprite = atlas.GetSprite(rodData.mstRod.iconName);
				_icon.SetNativeSize();
				_label.text = rodData.mstRod.name;
				_rodData = rodData;
			}

			public void UnsetCursor()
			{
				_cursor.enabled = false;
			}

			/// <summary>
			/// First clears every highlight, meaning the current page's cursor and both rod cursors
			/// including this one. Then it shows this rod's help text in the battle info message
			/// and lights only this cursor.
			/// </summary>
			private void OnClick()
			{
				instance.UnsetPagesCursor();
				instance.UnsetRodCursor();
				SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Battle, _rodData.helpText, InfoMessageSpeeker.Nav05);
				_cursor.enabled = true;
			}
		}

		/// <summary>
		/// Needs a page already chosen by OnOpen; while _currentWindow is still MaxNum this index
		/// falls outside the three-element array.
		/// </summary>
		public void UnsetPagesCursor()
		{
			_pages[(int)_currentWindow].UnsetCursor();
		}

		public void UnsetRodCursor()
		{
			_leftRodWin.UnsetCursor();
			_rightRodWin.UnsetCursor();
		}

		protected override void OnSystemReady()
		{
			var panel = transform.Find("Panel");
			_root = panel.gameObject;
			var yesButton = panel.Find("YesButton").GetComponent<UIButton>();
			yesButton.onClick.AddListener(OnClickYes);
			_yesButtonText = yesButton.GetComponentInChildren<Text>(true);
			var noButton = panel.Find("NoButton").GetComponent<UIButton>();
			noButton.onClick.AddListener(OnClickNo);
			_noButtonText = noButton.GetComponentInChildren<Text>(true);

			// Win0, Win1 and Win2 are built the same way and differ only in the window type used
			// for both halves; the ability and special windows are given the battle info message
			// type.
			var page = panel.Find("Win0");
			Page pageCtrl = new Page();
			_pages[(int)WindowType.Status] = pageCtrl;
			pageCtrl._root = page.gameObject;
			pageCtrl._left = new App.UI.SideBySide.StatusWindow();
			pageCtrl._left.Initialize(page.Find("Left"), pageCtrl);
			pageCtrl._right = new App.UI.SideBySide.StatusWindow();
			pageCtrl._right.Initialize(page.Find("Right"), pageCtrl);

			var swipe = page.Find("SwipePanel").GetComponent<SwipeScrollPanel>();
			// A left swipe moves to the next page and a right swipe to the previous one, matching
			// the right and left arrow buttons.
			swipe.OnDetectSwipeLeft += (finger) => OnClickRightArrow();
			swipe.OnDetectSwipeRight += (finger) => OnClickLeftArrow();

			page = panel.Find("Win1");
			pageCtrl = new Page();
			_pages[(int)WindowType.Ability] = pageCtrl;
			pageCtrl._root = page.gameObject;
			pageCtrl._left = new App.UI.SideBySide.AbilityWindow(InfoMessageWindowType.Battle);
			pageCtrl._left.Initialize(page.Find("Left"), pageCtrl);
			pageCtrl._right = new App.UI.SideBySide.AbilityWindow(InfoMessageWindowType.Battle);
			pageCtrl._right.Initialize(page.Find("Right"), pageCtrl);

			swipe = page.Find("SwipePanel").GetComponent<SwipeScrollPanel>();
			swipe.OnDetectSwipeLeft += (finger) => OnClickRightArrow();
			swipe.OnDetectSwipeRight += (finger) => OnClickLeftArrow();

			page = panel.Find("Win2");
			pageCtrl = new Page();
			_pages[(int)WindowType.Special] = pageCtrl;
			pageCtrl._root = page.gameObject;
			pageCtrl._left = new App.UI.SideBySide.SpecialWindow(InfoMessageWindowType.Battle);
			pageCtrl._left.Initialize(page.Find("Left"), pageCtrl);
			pageCtrl._right = new App.UI.SideBySide.SpecialWindow(InfoMessageWindowType.Battle);
			pageCtrl._right.Initialize(page.Find("Right"), pageCtrl);

			swipe = page.Find("SwipePanel").GetComponent<SwipeScrollPanel>();
			swipe.OnDetectSwipeLeft += (finger) => OnClickRightArrow();
			swipe.OnDetectSwipeRight += (finger) => OnClickLeftArrow();

			_leftRodWin = new RodWindow();
			_leftRodWin.Initialize(panel.Find("Rod/Left"));
			_rightRodWin = new RodWindow();
			_rightRodWin.Initialize(panel.Find("Rod/Right"));
			_leftRodWin.otherSide = _rightRodWin;
			_rightRodWin.otherSide = _leftRodWin;

			var leftArrow = panel.FindRecursive("LeftArrow").GetComponent<UIButton>();
			leftArrow.onClick.AddListener(OnClickLeftArrow);
			var rightArrow = panel.FindRecursive("RightArrow").GetComponent<UIButton>();
			rightArrow.onClick.AddListener(OnClickRightArrow);

			_leftPlayerNameText = panel.Find("PlayerNames/Left").GetComponent<Text>();
			_rightPlayerNameText = panel.Find("PlayerNames/Right").GetComponent<Text>();

			// The panel starts hidden until OpenYesNo shows it.
			_root.SetActive(false);
		}

		/// <summary>
		/// Both dragons must be non-null because their names and data are read directly; either rod
		/// may be null, which hides that side's rod panel.
		/// </summary>
		public static void OpenYesNo(string leftPlayerName, string rightPlayerName, DragonCtrl leftDragon, DragonCtrl rightDragon, Inventory.Rod leftRod, Inventory.Rod rightRod, Callback yesCallback = null, Callback noCallback = null)
		{
			instance._leftPlayerNameText.text = string.Format("{0} / {1}", leftPlayerName, leftDragon.dragonData.name);
			instance._rightPlayerNameText.text = string.Format("{0} / {1}", rightPlayerName, rightDragon.dragonData.name);

			instance._yesButtonText.text = LTX.Battle_PauseDialog_Yes;
			instance._noButtonText.text = LTX.Battle_PauseDialog_No;
			instance._yesCallback = yesCallback;
			instance._noCallback = noCallback;
			instance._root.SetActive(true);
			// Resetting the result lets the yes/no guards accept exactly one click for this
			// opening.
			instance._result = Result.None;
			instance._leftDragon = leftDragon.dragonData;
			instance._rightDragon = rightDragon.dragonData;
			instance._leftRod = leftRod;
			instance._rightRod = rightRod;
			// OnOpen runs last because ChangeWindow reads the dragons that are stored just above.
			instance.OnOpen();
		}

		/// <summary>
		/// ダイアログを閉じる
		/// </summary>
		public static void Close()
		{
			// Clears the button texts and callbacks so a later opening starts empty, and hides any
			// info message that a rod click may have shown.
			instance._yesButtonText.text = string.Empty;
			instance._noButtonText.text = string.Empty;
			instance._yesCallback = null;
			instance._noCallback = null;
			instance._root.SetActive(false);
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Hide();
		}

		private void OnOpen()
		{
			// Forcing MaxNum makes ChangeWindow treat Status as a new page even if it was the last
			// one shown, so both halves reopen with the new dragons.
			_currentWindow = WindowType.MaxNum;
			ChangeWindow(WindowType.Status);

			if(_leftRod != null)
			{
				_leftRodWin.SetActive(true);
				_leftRodWin.Open(_leftRod);
			}
			else
			{
				_leftRodWin.SetActive(false);
			}

			if(_rightRod != null)
			{
				_rightRodWin.SetActive(true);
				_rightRodWin.Open(_rightRod);
			}
			else
			{
				_rightRodWin.SetActive(false);
			}
		}

		private void OnClickLeftArrow()
		{
            Debug.Log("OnClickLeftArrow:" + Time.frameCount);
			// Steps back one page, wrapping from Status to Special.
			ChangeWindow(_currentWindow == WindowType.Status ? WindowType.Special : _currentWindow - 1);
		}

		private void OnClickRightArrow()
		{
            Debug.Log("OnClickRightArrow:" + Time.frameCount);
			// Steps forward with wrap-around: Status 0 goes to Ability 1, then Special 2, and (2 +
			// 1) % 3 = 0 returns to Status.
			ChangeWindow((WindowType)(((int)_currentWindow + 1) % (int)WindowType.MaxNum));
		}

		private void ChangeWindow(WindowType winType)
		{
			// Choosing the page already shown does nothing, so that page is not reopened.
			if(_currentWindow == winType){ return; }
			_currentWindow = winType;

			// Hides every other page before showing the chosen one, so exactly one page is active.
			for(int i=0; i<(int)WindowType.MaxNum; i++)
			{
				if(i == (int)winType) { continue; }
				_pages[i].SetActive(false);
			}

			_pages[(int)winType].SetActive(true);
			_pages[(int)winType]._left.Open(_leftDragon);
			_pages[(int)winType]._right.Open(_rightDragon);
		}

		private void OnClickYes()
		{
			// Only the first yes or no click in each opening is handled; later clicks return here.
			if(_result != Result.None){ return; }
			SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(App.MasterEnum.SoundEffect.Decide);
			_result = Result.Yes;
			var callback = _yesCallback;	//先に退避しておかないと中でnullクリアされたりする可能性が出てくる
			Close();
			// The callback runs after Close, so it sees the dialog already hidden and the result
			// already set.
			if(callback != null){ callback(); }
		}

		private void OnClickNo()
		{
			if(_result != Result.None){ return; }
			SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(App.MasterEnum.SoundEffect.Back);
			_result = Result.No;

			var callback = _noCallback;	//先に退避しておかないと中でnullクリアされたりする可能性が出てくる
			Close();
			if(callback != null){ callback(); }
		}
	}
}
