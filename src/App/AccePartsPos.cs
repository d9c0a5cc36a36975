namespace App
{
	/// <summary>
	/// アクセサリの装備部位 (装備配列の添字)
	/// </summary>
	public enum AccePartsPos
	{
		Head,
		Body,
		Side,
	}
}
