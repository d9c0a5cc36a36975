namespace App.ShopUtil
{
	/// <summary>
	/// アプリ内行動による能力値上昇の計算
	/// </summary>
	public static class AppUpActionParamCalculater
	{
	}
}
