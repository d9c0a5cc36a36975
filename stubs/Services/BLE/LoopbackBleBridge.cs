// Stand-in for the BLE plugin's radio (startechplus.ble): the air is a folder that GAME_BLE_PATH names (default: "ble"
// under the working directory), so copies of the program on one machine see each other. A peripheral is a folder
// PERIPHERAL/ with "advert" (service and name), "values/UUID" (sequence number and data), "centrals/ID" (one file per
// connected central) and "writes/" (what the centrals write, taken in order). Both sides touch their file every second;
// a file not touched for five seconds counts as gone. The bridge looks at the folder once a frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace startechplus.ble
{
	public class LoopbackBleBridge : IBleBridge
	{
		public const string PathVariable = "GAME_BLE_PATH";

		private static readonly TimeSpan HeartBeat = TimeSpan.FromSeconds(1);
		private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(5);

		private class Subscription
		{
			/// <summary>
			/// Because this starts at -1, below any sequence number that SetCharacteristicValue
			/// writes, the first poll after Subscribe reports the stored value at once. Enabling
			/// notifications on a real BLE characteristic sends nothing until the peripheral next
			/// updates the value.
			/// </summary>
			public long seq = -1;
			public Action<string, string, byte[]> onNotified;
		}

		private class Connection
		{
			public string peripheralId;
			public bool connected;
			public Action<string> onConnected;
			public Action<string> onDisconnected;
			public readonly Dictionary<string, Subscription> subscriptions = new Dictionary<string, Subscription>();
			public readonly List<KeyValuePair<string, Action<string, string, byte[]>>> reads = new List<KeyValuePair<string, Action<string, string, byte[]>>>();
		}

		private readonly string _id = Guid.NewGuid().ToString("N");
		private readonly string _root;
		private GameObject _pump;
		private Action _onReady;
		private DateTime _lastBeat = DateTime.MinValue;
		private long _counter;

		private string _advertService;
		private Action _onAdvertStarted;
		private Action<string> _onCentralConnected;
		private Action<string> _onCentralDisconnected;
		private Action<string, string, byte[]> _onCharacteristicWritten;
		private readonly HashSet<string> _centrals = new HashSet<string>();

		private string _scanService;
		private Action<string, string> _onPeripheralFound;
		private readonly HashSet<string> _found = new HashSet<string>();
		private readonly Dictionary<string, Connection> _connections = new Dictionary<string, Connection>();

		public LoopbackBleBridge()
		{
			var path = Environment.GetEnvironmentVariable(PathVariable);
			_root = Path.GetFullPath(string.IsNullOrEmpty(path) ? Path.Combine(Directory.GetCurrentDirectory(), "ble") : path);
		}

		public void Startup(Action onReady, Action<string> onError)
		{
			try
			{
				Directory.CreateDirectory(_root);
			}
			catch (Exception e)
			{
				if (onError != null)
				{
					onError(e.Message);
				}
				return;
			}
			if (_pump == null)
			{
				_pump = new GameObject("BleBridge");
				GameObject.DontDestroyOnLoad(_pump);
				_pump.AddComponent<BleBridgePump>().bridge = this;
			}
			_onReady = onReady;
		}

		public void Shutdown(Action onFinished)
		{
			StopAdvertising();
			StopScan();
			foreach (var peripheralId in new List<string>(_connections.Keys))
			{
				Disconnect(peripheralId);
			}
			if (onFinished != null)
			{
				onFinished();
			}
		}

		public void Cleanup()
		{
			if (_pump != null)
			{
				GameObject.Destroy(_pump);
				_pump = null;
			}
			_onReady = null;
			_onCentralConnected = null;
			_onCentralDisconnected = null;
			_onCharacteristicWritten = null;
		}

		// Peripheral

		public void StartAdvertising(string serviceUUID, string localName, Action onStarted)
		{
			Directory.CreateDirectory(Path.Combine(PeripheralPath(_id), "values"));
			Directory.CreateDirectory(Path.Combine(PeripheralPath(_id), "centrals"));
			Directory.CreateDirectory(Path.Combine(PeripheralPath(_id), "writes"));
			WriteAtomic(Path.Combine(PeripheralPath(_id), "advert"), Encoding.UTF8.GetBytes(serviceUUID + "\n" + localName));
			_advertService = serviceUUID;
			_onAdvertStarted = onStarted;
		}

		public void StopAdvertising()
		{
			if (_advertService == null)
			{
				return;
			}
			_advertService = null;
			_onAdvertStarted = null;
			_centrals.Clear();
			TryDeleteDirectory(PeripheralPath(_id));
		}

		public void SetCharacteristicValue(string characteristicUUID, byte[] data)
		{
			var value = new byte[8 + (data == null ? 0 : data.Length)];
			BitConverter.GetBytes(++_counter).CopyTo(value, 0);
			if (data != null)
			{
				data.CopyTo(value, 8);
			}
			var values = Path.Combine(PeripheralPath(_id), "values");
			Directory.CreateDirectory(values);
			WriteAtomic(Path.Combine(values, characteristicUUID), value);
		}

		public void ListenPeripheralEvents(Action<string> onCentralConnected, Action<string> onCentralDisconnected, Action<string, string, byte[]> onCharacteristicWritten)
		{
			_onCentralConnected = onCentralConnected;
			_onCentralDisconnected = onCentralDisconnected;
			_onCharacteristicWritten = onCharacteristicWritten;
		}

		// Central

		public void StartScan(string serviceUUID, Action<string, string> onPeripheralFound)
		{
			_scanService = serviceUUID;
			_onPeripheralFound = onPeripheralFound;
			_found.Clear();
		}

		public void StopScan()
		{
			_scanService = null;
			_onPeripheralFound = null;
		}

		public void Connect(string peripheralId, Action<string> onConnected, Action<string> onDisconnected)
		{
			Connection connection;
			if (!_connections.TryGetValue(peripheralId, out connection))
			{
				connection = new Connection { peripheralId = peripheralId };
				_connections[peripheralId] = connection;
			}
			connection.onConnected = onConnected;
			connection.onDisconnected = onDisconnected;
		}

		public void Disconnect(string peripheralId)
		{
			Connection connection;
			if (!_connections.TryGetValue(peripheralId, out connection))
			{
				return;
			}
			_connections.Remove(peripheralId);
			TryDeleteFile(CentralPath(peripheralId));
			if (connection.connected && connection.onDisconnected != null)
			{
				connection.onDisconnected(peripheralId);
			}
		}

		public bool IsConnected(string peripheralId)
		{
			Connection connection;
			return _connections.TryGetValue(peripheralId, out connection) && connection.connected;
		}

		public void Read(string peripheralId, string characteristicUUID, Action<string, string, byte[]> onRead)
		{
			Connection connection;
			if (_connections.TryGetValue(peripheralId, out connection))
			{
				connection.reads.Add(new KeyValuePair<string, Action<string, string, byte[]>>(characteristicUUID, onRead));
			}
		}

		public void Write(string peripheralId, string characteristicUUID, byte[] data)
		{
			if (!IsConnected(peripheralId))
			{
				return;
			}
			var name = string.Format("{0:D19}_{1:D9}_{2}_{3}", DateTime.UtcNow.Ticks, ++_counter, _id, characteristicUUID);
			WriteAtomic(Path.Combine(Path.Combine(PeripheralPath(peripheralId), "writes"), name), data ?? new byte[0]);
		}

		public void Subscribe(string peripheralId, string characteristicUUID, Action<string, string, byte[]> onNotified)
		{
			Connection connection;
			if (_connections.TryGetValue(peripheralId, out connection))
			{
				connection.subscriptions[characteristicUUID] = new Subscription { onNotified = onNotified };
			}
		}

		// Once a frame, from the pump

		internal void Poll()
		{
			var now = DateTime.UtcNow;
			var beat = now - _lastBeat >= HeartBeat;
			if (beat)
			{
				_lastBeat = now;
			}

			if (_onReady != null)
			{
				var onReady = _onReady;
				_onReady = null;
				onReady();
			}
			if (_advertService != null)
			{
				PollPeripheral(now, beat);
			}
			if (_scanService != null)
			{
				PollScan(now);
			}
			foreach (var connection in new List<Connection>(_connections.Values))
			{
				PollConnection(connection, now, beat);
			}
		}

		private void PollPeripheral(DateTime now, bool beat)
		{
			if (beat)
			{
				Touch(Path.Combine(PeripheralPath(_id), "advert"));
			}
			if (_onAdvertStarted != null)
			{
				var onStarted = _onAdvertStarted;
				_onAdvertStarted = null;
				onStarted();
			}

			var present = new HashSet<string>();
			foreach (var file in ListFiles(Path.Combine(PeripheralPath(_id), "centrals")))
			{
				if (IsFresh(file, now))
				{
					present.Add(Path.GetFileName(file));
				}
				else
				{
					TryDeleteFile(file);
				}
			}
			foreach (var centralId in present)
			{
				if (_centrals.Add(centralId) && _onCentralConnected != null)
				{
					_onCentralConnected(centralId);
				}
			}
			foreach (var centralId in new List<string>(_centrals))
			{
				if (!present.Contains(centralId))
				{
					_centrals.Remove(centralId);
					if (_onCentralDisconnected != null)
					{
						_onCentralDisconnected(centralId);
					}
				}
			}

			var writes = ListFiles(Path.Combine(PeripheralPath(_id), "writes"));
			writes.Sort(StringComparer.Ordinal);
			foreach (var file in writes)
			{
				if (file.EndsWith(".tmp", StringComparison.Ordinal))
				{
					continue;
				}
				var parts = Path.GetFileName(file).Split(new[] { '_' }, 4);
				var data = TryReadFile(file);
				if (parts.Length < 4 || data == null)
				{
					continue;
				}
				TryDeleteFile(file);
				if (_onCharacteristicWritten != null && _advertService != null)
				{
					_onCharacteristicWritten(parts[2], parts[3], data);
				}
			}
		}

		private void PollScan(DateTime now)
		{
			foreach (var dir in ListDirectories(_root))
			{
				var peripheralId = Path.GetFileName(dir);
				if (peripheralId == _id || _found.Contains(peripheralId))
				{
					continue;
				}
				string service, name;
				if (ReadAdvert(peripheralId, now, out service, out name) && service == _scanService)
				{
					_found.Add(peripheralId);
					_onPeripheralFound(peripheralId, name);
					if (_scanService == null)
					{
						return;
					}
				}
			}
		}

		private void PollConnection(Connection connection, DateTime now, bool beat)
		{
			var peripheralId = connection.peripheralId;
			string service, name;
			var alive = ReadAdvert(peripheralId, now, out service, out name);
			if (!connection.connected)
			{
				if (!alive)
				{
					return;
				}
				connection.connected = true;
				WriteAtomic(CentralPath(peripheralId), new byte[0]);
				if (connection.onConnected != null)
				{
					connection.onConnected(peripheralId);
				}
			}
			else if (!alive || !File.Exists(CentralPath(peripheralId)))
			{
				Disconnect(peripheralId);
				return;
			}
			else if (beat)
			{
				Touch(CentralPath(peripheralId));
			}

			var values = Path.Combine(PeripheralPath(peripheralId), "values");
			var reads = new List<KeyValuePair<string, Action<string, string, byte[]>>>(connection.reads);
			connection.reads.Clear();
			foreach (var read in reads)
			{
				long seq;
				var data = ReadValue(Path.Combine(values, read.Key), out seq);
				if (read.Value != null)
				{
					read.Value(peripheralId, read.Key, data);
				}
			}
			foreach (var pair in new List<KeyValuePair<string, Subscription>>(connection.subscriptions))
			{
				long seq;
				var data = ReadValue(Path.Combine(values, pair.Key), out seq);
				// Only the newest stored value is seen, so several SetCharacteristicValue calls
				// between two polls reach the subscriber as a single notification, while over real
				// BLE each updated value goes out as its own notification.
				if (data != null && seq != pair.Value.seq)
				{
					pair.Value.seq = seq;
					if (pair.Value.onNotified != null)
					{
						pair.Value.onNotified(peripheralId, pair.Key, data);
					}
				}
			}
		}

		// The folder

		private string PeripheralPath(string peripheralId)
		{
			return Path.Combine(_root, peripheralId);
		}

		private string CentralPath(string peripheralId)
		{
			return Path.Combine(Path.Combine(PeripheralPath(peripheralId), "centrals"), _id);
		}

		private bool ReadAdvert(string peripheralId, DateTime now, out string service, out string name)
		{
			service = null;
			name = null;
			var path = Path.Combine(PeripheralPath(peripheralId), "advert");
			if (!IsFresh(path, now))
			{
				return false;
			}
			var data = TryReadFile(path);
			if (data == null)
			{
				return false;
			}
			var lines = Encoding.UTF8.GetString(data).Split(new[] { '\n' }, 2);
			service = lines[0];
			name = lines.Length > 1 ? lines[1] : string.Empty;
			return true;
		}

		private static byte[] ReadValue(string path, out long seq)
		{
			seq = -1;
			var value = TryReadFile(path);
			if (value == null || value.Length < 8)
			{
				return null;
			}
			seq = BitConverter.ToInt64(value, 0);
			var data = new byte[value.Length - 8];
			Array.Copy(value, 8, data, 0, data.Length);
			return data;
		}

		private static bool IsFresh(string path, DateTime now)
		{
			try
			{
				return File.Exists(path) && now - File.GetLastWriteTimeUtc(path) < Timeout;
			}
			catch (IOException)
			{
				return false;
			}
		}

		private static void Touch(string path)
		{
			try
			{
				File.SetLastWriteTimeUtc(path, DateTime.UtcNow);
			}
			catch (IOException)
			{
			}
		}

		private static void WriteAtomic(string path, byte[] data)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			var temp = path + "." + Guid.NewGuid().ToString("N") + ".tmp";
			File.WriteAllBytes(temp, data);
			if (File.Exists(path))
			{
				File.Replace(temp, path, null);
			}
			else
			{
				File.Move(temp, path);
			}
		}

		private static byte[] TryReadFile(string path)
		{
			try
			{
				return File.Exists(path) ? File.ReadAllBytes(path) : null;
			}
			catch (IOException)
			{
				return null;
			}
		}

		private static void TryDeleteFile(string path)
		{
			try
			{
				File.Delete(path);
			}
			catch (IOException)
			{
			}
		}

		private static void TryDeleteDirectory(string path)
		{
			try
			{
				if (Directory.Exists(path))
				{
					Directory.Delete(path, true);
				}
			}
			catch (IOException)
			{
			}
		}

		private static List<string> ListFiles(string path)
		{
			try
			{
				return Directory.Exists(path) ? new List<string>(Directory.GetFiles(path)) : new List<string>();
			}
			catch (IOException)
			{
				return new List<string>();
			}
		}

		private static List<string> ListDirectories(string path)
		{
			try
			{
				return Directory.Exists(path) ? new List<string>(Directory.GetDirectories(path)) : new List<string>();
			}
			catch (IOException)
			{
				return new List<string>();
			}
		}
	}
}
