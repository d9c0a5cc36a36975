/*
 * Host side of a BLE room. CreateRoom starts the bridge and publishes HostData with an empty
 * JoinUser and a Start of 0. It then listens for writes and disconnects, advertises, and calls
 * onReady. The first valid JoinReq makes its central the single guest, echoed into GuestData and
 * JoinUser. GotoBattle puts the seed in Start and waits up to StartTimeout for the guest to write
 * it back. FinishStart ends that wait once: true on the echo, false on timeout, leave or
 * disconnect.
 */
using System;
using System.Collections;
using UnityEngine;

namespace App
{
	/// <summary>
	/// 対戦部屋の親。自分のデータ（HostData）を載せて部屋を公開し、
	/// JoinReq に書かれた子のデータを受け付けて JoinUser に返す。開始時は Start にシードを載せ、子の受領を待つ。
	/// </summary>
	public class BLEHostSystem : BLESystem
	{
		/// <summary>
		/// Seconds of real time, unaffected by Time.timeScale, that the guest has to acknowledge
		/// the seed.
		/// </summary>
		private const float StartTimeout = 10f;
		private const string RoomName = "VsRoom";

		public class CreateRoomParam
		{
			public PlayerData hostData;
			public Action onReady;
			public Action<PlayerData> onJoin;
			public Action onLeave;

			public CreateRoomParam(PlayerData hostData, Action onReady, Action<PlayerData> onJoin, Action onLeave)
			{
				this.hostData = hostData;
				this.onReady = onReady;
				this.onJoin = onJoin;
				this.onLeave = onLeave;
			}
		}

		public static BLEHostSystem instance { get { return _instance as BLEHostSystem; } }

		private CreateRoomParam _param;
		/// <summary>
		/// Central id of the accepted guest; null while the room is empty.
		/// </summary>
		private string _guestId;
		private int _startSeed;
		private Action<bool> _onStartFinished;

		public static void CreateInstance()
		{
			CreateInstance<BLEHostSystem>();
		}

		public void CreateRoom(CreateRoomParam param)
		{
			_param = param;
			_guestId = null;
			CreateBleBridge();
			_bleBridge.Startup(() =>
			{
				_doneStartup = true;
				_bleBridge.SetCharacteristicValue(GetCharacteristicUUID(CharacteristicID.HostData), param.hostData.ToByteArray());
				_bleBridge.SetCharacteristicValue(GetCharacteristicUUID(CharacteristicID.JoinUser), new byte[0]);
				_bleBridge.SetCharacteristicValue(GetCharacteristicUUID(CharacteristicID.Start), BitConverter.GetBytes(0));
				_bleBridge.ListenPeripheralEvents(null, OnCentralDisconnected, OnCharacteristicWritten);
				_bleBridge.StartAdvertising(ServiceUUID, RoomName, () =>
				{
					if (_param.onReady != null) _param.onReady();
				});
			},
			(error) => { _lastError = error; });
		}

		/// <summary>
		/// 子にバトル開始を伝える。子が受け取れば true、子がいないか時間切れなら false。
		/// </summary>
		public void GotoBattle(int randomSeed, Action<bool> onFinished)
		{
			// With no guest the answer is false at once, and no timeout starts.
			if (_guestId == null)
			{
				onFinished(false);
				return;
			}
			_startSeed = randomSeed;
			_onStartFinished = onFinished;
			_bleBridge.SetCharacteristicValue(GetCharacteristicUUID(CharacteristicID.Start), BitConverter.GetBytes(randomSeed));
			StartCoroutine(CoStartTimeout());
		}

		protected override void Cleanup()
		{
			base.Cleanup();
			_param = null;
			_guestId = null;
			_onStartFinished = null;
		}

		private IEnumerator CoStartTimeout()
		{
			yield return new WaitForSecondsRealtime(StartTimeout);
			FinishStart(false);
		}

		private void FinishStart(bool result)
		{
			// Only the first result counts; a late timeout or write finds the callback already
			// cleared.
			if (_onStartFinished == null)
			{
				return;
			}
			var onFinished = _onStartFinished;
			_onStartFinished = null;
			if (!result)
			{
				// Start goes back to 0 so the guest does not read a stale seed as a start.
				_bleBridge.SetCharacteristicValue(GetCharacteristicUUID(CharacteristicID.Start), BitConverter.GetBytes(0));
			}
			StopAllCoroutines();
			onFinished(result);
		}

		private void OnCentralDisconnected(string centralId)
		{
			// Disconnects of other centrals, such as devices that only read HostData, are ignored.
			if (centralId != _guestId)
			{
				return;
			}
			RemoveGuest();
		}

		private void OnCharacteristicWritten(string centralId, string characteristicUUID, byte[] data)
		{
			if (CompareCharac(characteristicUUID, CharacteristicID.JoinReq))
			{
				// An empty request is the guest leaving.
				if (data == null || data.Length == 0)
				{
					if (centralId == _guestId)
					{
						RemoveGuest();
					}
					return;
				}
				// The room is taken: JoinUser keeps the first guest's data, so a second guest's
				// JoinRoom compares unequal and gets false.
				if (_guestId != null)
				{
					return;
				}
				var guestData = PlayerData.CreateFrom(data);
				if (guestData == null || guestData.missmatchedVer)
				{
					return;
				}
				_guestId = centralId;
				_bleBridge.SetCharacteristicValue(GetCharacteristicUUID(CharacteristicID.GuestData), data);
				_bleBridge.SetCharacteristicValue(GetCharacteristicUUID(CharacteristicID.JoinUser), data);
				if (_param.onJoin != null) _param.onJoin(guestData);
			}
			else if (CompareCharac(characteristicUUID, CharacteristicID.Start))
			{
				// The guest writes the seed back once it has it.
				if (centralId == _guestId && data != null && data.Length >= 4 && BitConverter.ToInt32(data, 0) == _startSeed)
				{
					// Example: GotoBattle(12345, ...) puts 12345 in Start; the guest writes 12345
					// back and the start ends true. The guest never writes back a seed of 0, so a
					// start with seed 0 ends in the timeout.
					FinishStart(true);
				}
			}
		}

		private void RemoveGuest()
		{
			_guestId = null;
			_bleBridge.SetCharacteristicValue(GetCharacteristicUUID(CharacteristicID.JoinUser), new byte[0]);
			FinishStart(false);
			if (_param != null && _param.onLeave != null) _param.onLeave();
		}
	}
}
