// Stand-in for startechplus.ble.DummyBleBridge (BLE plugin): the loopback bridge, as on every platform here.
namespace startechplus.ble
{
	public class DummyBleBridge : LoopbackBleBridge
	{
	}
}
