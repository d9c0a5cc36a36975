/*
 * Guest side of a BLE room. StartScan starts the bridge, scans for the service, connects to each
 * peripheral found, reads its HostData and passes the decoded data to the caller. JoinRoom uses
 * the bridge that StartScan created: it subscribes to JoinUser and Start, then writes the guest's
 * data to JoinReq. An echo of the same bytes means the join was accepted, and Start seeds are
 * stored per peripheral for IsBattleStarted. _listening gates these callbacks and is cleared by
 * UnlistenBLEEvents and Cleanup.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace App
{
	/// <summary>
	/// 対戦部屋の子。部屋を探して親のデータ（HostData）を読み、JoinReq に自分のデータを書いて入室する。
	/// 親が JoinUser に同じデータを返せば入室、Start にシードが載ればバトル開始（受け取ったシードを書き返す）。
	/// </summary>
	public class BLEGuestSystem : BLESystem
	{
		public static BLEGuestSystem instance { get { return _instance as BLEGuestSystem; } }

		/// <summary>
		/// Last seed read from each host's Start value; 0 means the battle has not started.
		/// </summary>
		private readonly Dictionary<string, int> _startSeeds = new Dictionary<string, int>();
		private bool _listening;

		public static void CreateInstance()
		{
			CreateInstance<BLEGuestSystem>();
		}

		/// <summary>
		/// 部屋を探す。見つかった部屋ごとに接続して親のデータを読み、onFound に渡す。
		/// </summary>
		public void StartScan(Action<string, PlayerData> onFound)
		{
			CreateBleBridge();
			_listening = true;
			_bleBridge.Startup(() =>
			{
				_doneStartup = true;
				_bleBridge.StartScan(ServiceUUID, (peripheralId, name) =>
				{
					_bleBridge.Connect(peripheralId, (pid) =>
					{
						_bleBridge.Read(pid, GetCharacteristicUUID(CharacteristicID.HostData), (pid2, characteristicUUID, data) =>
						{
							var hostData = PlayerData.CreateFrom(data);
							// Undecodable data, and reads arriving after listening stopped, are
							// dropped.
							if (_listening && hostData != null)
							{
								onFound(pid2, hostData);
							}
						});
					}, null);
				});
			},
			(error) => { _lastError = error; });
		}

		public void StopScan()
		{
			if (_bleBridge != null)
			{
				_bleBridge.StopScan();
			}
		}

		/// <summary>
		/// 部屋に入る。入れたら true、満室などで断られたら false。
		/// </summary>
		public void JoinRoom(string peripheralId, PlayerData guestData, Action<bool> onFinished)
		{
			byte[] request = guestData.ToByteArray();
			_listening = true;
			// A seed left from an earlier join would otherwise make IsBattleStarted true at once.
			_startSeeds.Remove(peripheralId);
			_bleBridge.Subscribe(peripheralId, GetCharacteristicUUID(CharacteristicID.JoinUser), (pid, characteristicUUID, data) =>
			{
				if (!_listening || onFinished == null || data == null || data.Length == 0)
				{
					return;
				}
				var callback = onFinished;
				// Only the first non-empty JoinUser value decides, so onFinished runs at most
				// once.
				onFinished = null;
				// The join is accepted only if the host echoes these exact bytes; another guest's
				// data there gives false.
				callback(IsSame(data, request));
			});
			_bleBridge.Subscribe(peripheralId, GetCharacteristicUUID(CharacteristicID.Start), (pid, characteristicUUID, data) =>
			{
				if (!_listening || data == null || data.Length < 4)
				{
					return;
				}
				int seed = BitConverter.ToInt32(data, 0);
				_startSeeds[pid] = seed;
				if (seed != 0)
				{
					// Writing the seed back is the acknowledgement that the host compares with its
					// own seed.
					_bleBridge.Write(pid, characteristicUUID, BitConverter.GetBytes(seed));
				}
			});
			_bleBridge.Write(peripheralId, GetCharacteristicUUID(CharacteristicID.JoinReq), request);
		}

		public void LeaveRoom(string peripheralId)
		{
			if (_bleBridge == null)
			{
				return;
			}
			// An empty JoinReq tells the host that this guest is leaving.
			_bleBridge.Write(peripheralId, GetCharacteristicUUID(CharacteristicID.JoinReq), new byte[0]);
			_bleBridge.Disconnect(peripheralId);
			_startSeeds.Remove(peripheralId);
		}

		public bool IsConnected(string peripheralId)
		{
			return _bleBridge != null && _bleBridge.IsConnected(peripheralId);
		}

		/// <summary>
		/// 親からバトル開始が届いていれば true（seed はまだ届いていなければ 0）
		/// </summary>
		public bool IsBattleStarted(string peripheralId, out int seed)
		{
			return _startSeeds.TryGetValue(peripheralId, out seed) && seed != 0;
		}

		/// <summary>
		/// 以後の通知を受け取らない
		/// </summary>
		public void UnlistenBLEEvents()
		{
			_listening = false;
		}

		protected override void Cleanup()
		{
			base.Cleanup();
			_startSeeds.Clear();
			_listening = false;
		}

		private static bool IsSame(byte[] a, byte[] b)
		{
			if (a.Length != b.Length)
			{
				return false;
			}
			for (int i = 0; i < a.Length; ++i)
			{
				if (a[i] != b[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
