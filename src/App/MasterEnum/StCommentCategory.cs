/*
 * Categories that group status comments; StComment.Preprocess files each comment under its
 * category's integer value, and the category Select looks comments up by that same value.
 */
namespace App.MasterEnum
{
	/// <summary>
	/// Values match the StCommentCategory table.
	/// </summary>
	public enum StCommentCategory
	{
		None = 0,
		StCommentCategory_Rank = 1,
		StCommentCategory_Turn = 2,
		StCommentCategory_Race = 3,
		StCommentCategory_Personality = 4,
		StCommentCategory_WinNum = 5,
		StCommentCategory_Prize = 6,
		StCommentCategory_HP = 7,
		StCommentCategory_POW = 8,
		StCommentCategory_HIT = 9,
		StCommentCategory_DEF = 10,
		StCommentCategory_AVO = 11,
		StCommentCategory_SPD = 12,
		StCommentCategory_ALL = 13,
	}
}
