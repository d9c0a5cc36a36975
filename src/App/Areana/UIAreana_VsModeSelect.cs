/*
 * Lets the player choose between creating a PvP room and searching for one, then builds the
 * network player data and passes it to the next window. The room buttons set _selectedMode and
 * move a cursor to the chosen side, and the decide button stays disabled until one is pressed.
 * OnClickNext fills BLESystem.PlayerData from the dragon chosen in UIAreana_VsDragonSelect and the
 * breeder's equipment. It then writes the data into the static start parameter of UIAreana_VsRoom
 * as host, or into that of UIAreana_VsRoomSelect, before changing layer. A tips dialog with an
 * input guard can be opened on some platforms, and the back key closes it before returning to
 * dragon selection.
 */
namespace App.Areana
{
	using UnityEngine;
	using UnityEngine.UI;

	/// <summary>
	/// 対戦モード: 部屋選択モード
	/// </summary>
	public class UIAreana_VsModeSelect : UILayer
	{
		enum Mode
		{
			None,
			CreateRoom,
			SearchRoom
		}

		/// <summary>
		/// None until a room button is pressed; OnClickNext does nothing while it is None.
		/// </summary>
		private Mode _selectedMode;

		private ButtonProxy _createRoomButton;
		private ButtonProxy _searchRoomButton;
		private ButtonProxy _nextButton;
		private ButtonProxy _tipsButton;
		private Image _leftCursor;
		private Image _rightCursor;
		/// <summary>
		/// Enabled together with the tips dialog, and disabled again when the dialog closes.
		/// </summary>
		private GameObject _inputGuard;
		private UIAnimator _dialogAnimator;


		//==============================================================
		// UILayer
		//==============================================================

		public override bool CanChangeToDefault()
		{
			return true;
		}

		public override bool OnPushBackKey()
		{
			OnClickClose();
			return true;
		}

		protected override void OnInitialize(GameObject root)
		{
			// 部屋を作ってオーナー権限で遊ぶ
			_createRoomButton = new ButtonProxy(_rootTrans.Find("Mover/CreateRoomButton"), OnClickCreateRoom, LTX.Areana_PvP_ModeSelect_CreateRoomButton);
			// 検索モード
			_searchRoomButton = new ButtonProxy(_rootTrans.Find("Mover/SearchRoomButton"), OnClickSearchRoom, LTX.Areana_PvP_ModeSelect_SearchRoomButton);
			_leftCursor = _createRoomButton._button.transform.Find("Cursor").GetComponent<Image>();
			_rightCursor = _searchRoomButton._button.transform.Find("Cursor").GetComponent<Image>();

			// 次へ
			_nextButton = new ButtonProxy(
				 _rootTrans.Find("Mover/NextButton"),
				 OnClickNext,
				 LTX.Common_Decide
			);

			// ヘルプ
			_tipsButton = new ButtonProxy(_rootTrans.Find("Mover/TipsButton"), OnClickTipsOpen, LTX.Areana_PvP_ModeSelect_TipsButton);
			_dialogAnimator = _rootTrans.Find("Mover/TipsDialog").GetComponent<UIAnimator>();
			_inputGuard = _dialogAnimator.transform.Find("InputGuard").gameObject;
			_dialogAnimator.transform.Find("Panel/Text").GetComponent<Text>().text = LTX.Areana_PvP_ModeSelect_TipsText;
			// The proxy is not stored; its click handler alone closes the dialog.
			new ButtonProxy(_dialogAnimator.transform.Find("Panel/Button"), OnClickTipsClose, LTX.Common_OK);

			_rootTrans.Find("Mover/CloseButton").GetComponent<UIButton>().onClick.SetListener(OnClickClose);

			// The tips dialog starts hidden and is only shown by the tips button.
			_inputGuard.SetActive(false);
			_dialogAnimator.gameObject.SetActive(false);
		}

		protected override void OnOpen()
		{
			// ウインドウ名
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.Areana_PvP_ModeSelect_WinTitle);

			// The decide button starts disabled and both cursors start hidden until a room button
			// is pressed.
			_nextButton.SetInteractive(false);
			_leftCursor.enabled = false;
			_rightCursor.enabled = false;

			// ヘルプはAndroidのみ
			var showTips = Application.platform == RuntimePlatform.Android || Application.isEditor;
			_tipsButton.SetActive(showTips);
		}

		private void OnClickCreateRoom()
		{
			_nextButton.SetInteractive(true);
			_selectedMode = Mode.CreateRoom;
			_leftCursor.enabled = true;
			_rightCursor.enabled = false;
		}
		private void OnClickSearchRoom()
		{
			_nextButton.SetInteractive(true);
			_selectedMode = Mode.SearchRoom;
			_leftCursor.enabled = false;
			_rightCursor.enabled = true;
		}

		// 「次へ」
		private void OnClickNext()
		{
			if (_selectedMode == Mode.None) { return; }

			// The version is set on the data so both sides can check the data format.
			var playerData = new BLESystem.PlayerData();
			playerData.version  = AppConst.PvPNetDataVersion;

			// セットアップ
			{
				playerData.dragon   = UIAreana_VsDragonSelect.selectedDragon;
				playerData.rod      = GameData.current.breederData.equipRod;
				playerData.sex      = (int)GameData.current.breederData.sex;
				playerData.acce1    = (int)GameData.current.breederData.GetEquipAcce(AccePartsPos.Head);
				playerData.acce2    = (int)GameData.current.breederData.GetEquipAcce(AccePartsPos.Body);
				playerData.acce3    = (int)GameData.current.breederData.GetEquipAcce(AccePartsPos.Side);
				// The treasure count is taken for the chosen dragon's race.
				playerData.treasureNum = TreasurePossessionInventory.instance.PossessNum(UIAreana_VsDragonSelect.selectedDragon.data.raceData.seqNumber);
			}

			// 作る
			if (_selectedMode == Mode.CreateRoom)
			{
				// The creator of a room is the host, and its data goes in as the host player.
				UIAreana_VsRoom.startParam.hostPlayerData = playerData;
				UIAreana_VsRoom.startParam.host = true;
				ChangeUI("VsRoom", false);
			}
			// 検索
			else
			{
				// When searching, the data is handed to the room search window for the scan.
				UIAreana_VsRoomSelect.startParam.scanPlayerData = playerData;
				ChangeUI("VsRoomSelect", false);
			}
		}

		#region TIPS

		// TIP表示
		private void OnClickTipsOpen()
		{
			_inputGuard.SetActive(true);
			_dialogAnimator.gameObject.SetActive(true);
			_dialogAnimator.Open();
		}

		// TIP非表示
		private void OnClickTipsClose()
		{
			_inputGuard.SetActive(false);
			_dialogAnimator.gameObject.SetActive(false);
		}

		#endregion TIPS

		// 「閉じる」
		private void OnClickClose()
		{
			// Closes the tips dialog first, so it is not still open when the player comes back.
			OnClickTipsClose();
			ChangeUI("VsDragonSelect", false);
		}
	}
}
