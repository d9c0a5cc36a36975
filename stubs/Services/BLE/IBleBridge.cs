// Stand-in for startechplus.ble.IBleBridge (BLE plugin): a peripheral (host) advertises a service and holds
// characteristic values; a central (guest) scans, connects, reads, writes and subscribes. Callbacks come on the main thread.
using System;

namespace startechplus.ble
{
	public interface IBleBridge
	{
		void Startup(Action onReady, Action<string> onError);

		void Shutdown(Action onFinished);

		void Cleanup();

		void StartAdvertising(string serviceUUID, string localName, Action onStarted);

		void SetCharacteristicValue(string characteristicUUID, byte[] data);

		void ListenPeripheralEvents(Action<string> onCentralConnected, Action<string> onCentralDisconnected, Action<string, string, byte[]> onCharacteristicWritten);

		void StartScan(string serviceUUID, Action<string, string> onPeripheralFound);

		void StopScan();

		void Connect(string peripheralId, Action<string> onConnected, Action<string> onDisconnected);

		void Disconnect(string peripheralId);

		bool IsConnected(string peripheralId);

		void Read(string peripheralId, string characteristicUUID, Action<string, string, byte[]> onRead);

		void Write(string peripheralId, string characteristicUUID, byte[] data);

		void Subscribe(string peripheralId, string characteristicUUID, Action<string, string, byte[]> onNotified);
	}
}
