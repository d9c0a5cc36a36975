/*
 * Exposes AppConst.ReleaseVersion through a static current property.
 */
namespace App
{
	/// <summary>
	/// リリースデータバージョン
	/// </summary>
	public static class ReleaseVersion
	{
		public static int current
		{
			get { return AppConst.ReleaseVersion; }
		}
	}
}
