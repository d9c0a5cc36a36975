/*
 * Twelve atlases numbered 0 to 11; the two shop entries reuse the numbers of IconsB and IconsP.
 */
namespace App
{
	/// <summary>
	/// 共通スプライトアトラスの種類。値は SpriteManager.AtlasPaths の並びと同じ。
	/// </summary>
	public enum SpriteAtlasID
	{
		Common,
		MISC,
		Areana,
		BattleB,
		BattleP,
		Character,
		Numbers,
		IconsB,
		IconsP,
		Person,
		Speaker,
		Rod,

		// ショップのアイコンは通常のアイコンアトラスから取る
		ShopItemResource = IconsB,
		ShopRodResource = IconsP,
	}
}
