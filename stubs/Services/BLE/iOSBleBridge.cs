// Stand-in for startechplus.ble.iOSBleBridge (BLE plugin): the loopback bridge, as on every platform here.
namespace startechplus.ble
{
	public class iOSBleBridge : LoopbackBleBridge
	{
	}
}
