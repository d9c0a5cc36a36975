using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace App.Areana
{
	/// <summary>
	/// VS mode, guest side: lists the rooms found nearby over BLE and joins the one tapped.
	/// </summary>
	public class UIAreana_VsRoomSelect : UILayer
	{
		public class StartParam
		{
			/// <summary>
			/// The guest's own player data, sent to the room it joins.
			/// </summary>
			public BLESystem.PlayerData scanPlayerData;
		}

		public static StartParam startParam = new StartParam();

		private class Room
		{
			public string _peripheralId;
			public BLESystem.PlayerData _hostData;
		}

		private ButtonProxy[] _roomButtons;
		private List<Room> _rooms = new List<Room>();
		private bool _joining;

		public override bool CanChangeToDefault()
		{
			return false;
		}

		public override bool OnPushBackKey()
		{
			OnClickClose();
			return true;
		}

		protected override void OnInitialize(GameObject root)
		{
			var roomsRoot = _rootTrans.FindRecursive("Rooms");
			_roomButtons = new ButtonProxy[roomsRoot.childCount];
			for (int i = 0; i < _roomButtons.Length; i++)
			{
				int index = i;
				_roomButtons[i] = new ButtonProxy(roomsRoot.Find("Room" + i), () => OnClickRoom(index));
			}
			_rootTrans.FindRecursive("CloseButton").GetComponent<UIButton>().onClick.SetListener(OnClickClose);
		}

		protected override void OnOpen()
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.Areana_PvP_RoomSelect_WinTitle);
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, LTX.Areana_PvP_RoomSelect_Help, InfoMessageSpeeker.Nav04);

			_rooms.Clear();
			_joining = false;
			UpdateRoomButtons();

			// Coming back from a room keeps the BLE system of the earlier scan.
			if (BLEGuestSystem.instance == null)
			{
				BLEGuestSystem.CreateInstance();
			}
			BLEGuestSystem.instance.StartScan(OnFoundRoom);
			StartCoroutine(CoWatchError());
		}

		protected override void OnClose()
		{
			if (BLEGuestSystem.instance != null)
			{
				BLEGuestSystem.instance.StopScan();
			}
		}

		private IEnumerator CoWatchError()
		{
			while (true)
			{
				string error = BLESystem.GetError();
				if (error != null)
				{
					Debug.LogWarning("VsRoomSelect: ErrorOccured: " + error);
					DialogWindow.OpenYes(LTX.Areana_PvP_Room_ErrorBLE, LTX.Common_OK);
					BLESystem.DestroyInstance();
					ChangeUI("VsModeSelect");
					yield break;
				}
				yield return null;
			}
		}

		private void OnFoundRoom(string peripheralId, BLESystem.PlayerData hostData)
		{
			var room = _rooms.Find(r => r._peripheralId == peripheralId);
			if (room == null)
			{
				room = new Room { _peripheralId = peripheralId };
				_rooms.Add(room);
			}
			room._hostData = hostData;
			UpdateRoomButtons();
		}

		private void UpdateRoomButtons()
		{
			for (int i = 0; i < _roomButtons.Length; i++)
			{
				if (i >= _rooms.Count)
				{
					_roomButtons[i].SetActive(false);
					continue;
				}
				var hostData = _rooms[i]._hostData;
				_roomButtons[i].SetActive(true);
				if (hostData.missmatchedVer)
				{
					_roomButtons[i].SetText(LTX.Areana_PvP_RoomSelect_VersionMissmatch);
					_roomButtons[i].SetColor(false);
				}
				else
				{
					var dragon = hostData.dragon.data;
					_roomButtons[i].SetText(string.Format(LTX.Areana_PvP_RoomSelect_RoomInfo, dragon.name, dragon.raceData.name));
					_roomButtons[i].SetColor(true);
				}
			}
		}

		private void OnClickRoom(int index)
		{
			if (_joining || index >= _rooms.Count)
			{
				return;
			}
			var room = _rooms[index];
			if (room._hostData.missmatchedVer)
			{
				DialogWindow.OpenYes(LTX.Areana_PvP_RoomSelect_VersionMissmatch, LTX.Common_OK);
				return;
			}

			_joining = true;
			var guestData = startParam.scanPlayerData;
			BLEGuestSystem.instance.StopScan();
			BLEGuestSystem.instance.JoinRoom(room._peripheralId, guestData, (joined) =>
			{
				_joining = false;
				if (!joined)
				{
					DialogWindow.OpenYes(LTX.Areana_PvP_RoomSelect_JoinRoomError, LTX.Common_OK);
					BLEGuestSystem.instance.StartScan(OnFoundRoom);
					return;
				}
				var roomParam = UIAreana_VsRoom.startParam;
				roomParam.host = false;
				roomParam.peripheralId = room._peripheralId;
				roomParam.hostPlayerData = room._hostData;
				roomParam.guestPlayerData = guestData;
				ChangeUI("VsRoom");
			});
		}

		private void OnClickClose()
		{
			BLESystem.DestroyInstance();
			ChangeUI("VsModeSelect", false);
		}
	}
}
