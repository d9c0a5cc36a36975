// Stand-in for the BLE plugin's message receiver object (startechplus.ble): lets the loopback bridge look at its folder once a frame.
using UnityEngine;

namespace startechplus.ble
{
	public class BleBridgePump : MonoBehaviour
	{
		internal LoopbackBleBridge bridge;

		private void Update()
		{
			if (bridge != null)
			{
				bridge.Poll();
			}
		}
	}
}
