// Stand-in for startechplus.ble.AndroidBleBridge (BLE plugin): the loopback bridge, as on every platform here.
namespace startechplus.ble
{
	public class AndroidBleBridge : LoopbackBleBridge
	{
	}
}
