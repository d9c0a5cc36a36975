namespace App
{
	public static class ShopUtil
	{
		/// <summary>
		/// Prices after the boosts earned through the app's own actions, such as the map discount of
		/// the time treasure box.
		/// </summary>
		public static class AppUpActionParamCalculater
		{
			public static int CalcMapMoneyCost(int moneyCost, bool mapDiscountable)
			{
				return mapDiscountable ? TimeTreasureBoxData.GetDiscountedCost(moneyCost) : moneyCost;
			}
		}
	}
}
