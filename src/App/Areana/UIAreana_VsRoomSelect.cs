/*
 * Guest-side room list: each open clears the list, makes sure a BLEGuestSystem exists and starts
 * scanning, and each host found fills one of four room buttons. A click checks the host's version
 * flag, then joins with startParam.scanPlayerData. On success it fills UIAreana_VsRoom.startParam
 * and switches to VsRoom. Closing stops the scan and destroys the BLE system unless a join
 * succeeded, which is what _keepBLESys records.
 */
namespace App.Areana
{
	using System.Collections.Generic;
	using UnityEngine;
	using UnityEngine.UI;
	using App.Localize;

	/// <summary>
	/// 対戦モード: 部屋を探して入る（子）
	/// </summary>
	public class UIAreana_VsRoomSelect : UILayer
	{
		/// <summary>
		/// Filled by the caller before this layer opens. scanPlayerData is sent to the host as the
		/// join request and is handed on as VsRoom's guest data.
		/// </summary>
		public class StartParam
		{
			public BLESystem.PlayerData scanPlayerData = null;
		}
		public static StartParam startParam = new StartParam();

		/// <summary>
		/// Both the number of room buttons and the cap on listed rooms: a fifth distinct host is
		/// ignored while four are shown.
		/// </summary>
		private const int RoomMaxNum = 4;

		private class Room
		{
			public string peripheralId;
			public BLESystem.PlayerData hostData;
		}

		private ButtonProxy[] _roomButtons = new ButtonProxy[RoomMaxNum];
		private List<Room> _rooms = new List<Room>();
		/// <summary>
		/// True while a join request waits for its answer, so further clicks are ignored.
		/// </summary>
		private bool _joining;
		private bool _keepBLESys;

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
			for (int i = 0; i < RoomMaxNum; ++i)
			{
				// Each lambda needs its own copy, since all iterations share the loop variable.
				int index = i;
				_roomButtons[i] = new ButtonProxy(_rootTrans.Find("Mover/Rooms/Room" + i), () => OnClickRoom(index));
			}
			_rootTrans.Find("Mover/Help").GetComponentInChildren<Text>(true).text = TextID.Areana_PvP_RoomSelect_Help.Get();
			_rootTrans.Find("Mover/CloseButton").GetComponent<UIButton>().onClick.SetListener(OnClickClose);
		}

		protected override void OnOpen()
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(TextID.Areana_PvP_RoomSelect_WinTitle.Get());

			_rooms.Clear();
			_joining = false;
			_keepBLESys = false;
			UpdateRoomButtons();

			if (BLEGuestSystem.instance == null)
			{
				BLEGuestSystem.CreateInstance();
			}
			BLEGuestSystem.instance.StartScan(OnFoundRoom);
		}

		protected override void OnClose()
		{
			if (BLEGuestSystem.instance != null)
			{
				BLEGuestSystem.instance.StopScan();
			}
			// The room screen goes on with the same connection; every other exit drops it.
			if (!_keepBLESys)
			{
				BLESystem.DestroyInstance();
			}
		}

		private void OnFoundRoom(string peripheralId, BLESystem.PlayerData hostData)
		{
			// A host already listed keeps its slot and only has its data refreshed.
			for (int i = 0; i < _rooms.Count; ++i)
			{
				if (_rooms[i].peripheralId == peripheralId)
				{
					_rooms[i].hostData = hostData;
					UpdateRoomButtons();
					return;
				}
			}
			if (_rooms.Count >= RoomMaxNum)
			{
				return;
			}
			_rooms.Add(new Room { peripheralId = peripheralId, hostData = hostData });
			UpdateRoomButtons();
		}

		private void UpdateRoomButtons()
		{
			for (int i = 0; i < RoomMaxNum; ++i)
			{
				bool exists = i < _rooms.Count;
				_roomButtons[i].SetActive(exists);
				if (exists)
				{
					var hostData = _rooms[i].hostData;
					// A host without a dragon shows an empty name.
					string dragonName = (hostData.dragon != null) ? hostData.dragon.data.name : string.Empty;
					_roomButtons[i].SetText(string.Format(TextID.Areana_PvP_RoomSelect_RoomInfo.Get(), dragonName));
				}
			}
		}

		private void OnClickRoom(int index)
		{
			if (_joining || index >= _rooms.Count)
			{
				return;
			}

			Room room = _rooms[index];
			if (room.hostData.missmatchedVer)
			{
				DialogWindow.OpenYes(TextID.Areana_PvP_RoomSelect_VersionMissmatch.Get(), LTX.Common_OK);
				return;
			}

			_joining = true;
			BLEGuestSystem.instance.JoinRoom(room.peripheralId, startParam.scanPlayerData, (joined) =>
			{
				_joining = false;
				if (!joined)
				{
					DialogWindow.OpenYes(TextID.Areana_PvP_RoomSelect_JoinRoomError.Get(), LTX.Common_OK);
					return;
				}

				UIAreana_VsRoom.startParam.hostPlayerData = room.hostData;
				UIAreana_VsRoom.startParam.guestPlayerData = startParam.scanPlayerData;
				UIAreana_VsRoom.startParam.peripheralId = room.peripheralId;
				UIAreana_VsRoom.startParam.host = false;
				// Set before ChangeUI so that OnClose leaves the connection open for VsRoom.
				_keepBLESys = true;
				ChangeUI("VsRoom", false);
			});
		}

		// 「閉じる」
		private void OnClickClose()
		{
			ChangeUI("VsModeSelect", false);
		}
	}
}
