/*
 * Values for MapData.earnReason; None is zero, so it is the default.
 */
namespace App
{
	public enum MapEarnReason
	{
		None = 0,
		Share,
	}
}
