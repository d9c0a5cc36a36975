// Stand-in for the BLE plugin's message receiver object (startechplus.ble): lets the loopback bridge look at its folder once a frame,
// and while the radio is on holds each frame to its real 1/60 s, so that copies of the program on one machine keep in step.
using System.Diagnostics;
using System.Threading;
using UnityEngine;

namespace startechplus.ble
{
	public class BleBridgePump : MonoBehaviour
	{
		internal LoopbackBleBridge bridge;

		private readonly Stopwatch _clock = Stopwatch.StartNew();
		private long _frames;

		private void Update()
		{
			if (bridge != null)
			{
				bridge.Poll();
				long ahead = ++_frames * 1000 / 60 - _clock.ElapsedMilliseconds;
				if (ahead > 0)
				{
					Thread.Sleep((int)ahead);
				}
			}
		}
	}
}
