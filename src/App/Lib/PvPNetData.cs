namespace Lib.PvP
{
	/// <summary>
	/// 対戦 (BLE) で送るデータの形式
	/// </summary>
	public static class PvPNetData
	{
		/// <summary>通信データのバージョン (違う相手とは対戦できない)</summary>
		public static int version
		{
			get { return App.AppConst.PvPNetDataVersion; }
		}
	}
}
