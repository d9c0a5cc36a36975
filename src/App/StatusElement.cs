namespace App
{
	/// <summary>
	/// ステータスの種類 (六つのステータス配列の添字)
	/// </summary>
	public enum StatusElement
	{
		HP,
		POW,
		HIT,
		DEF,
		AVO,
		SPD,

		Length,
	}
}
