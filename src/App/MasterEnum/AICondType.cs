/*
 * AI condition kinds: None 0, then HP_RATIO 1.
 */
namespace App.MasterEnum
{
	public enum AICondType
	{
		None = 0,
		HP_RATIO,
	}
}
