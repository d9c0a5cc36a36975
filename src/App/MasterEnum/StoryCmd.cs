/*
 * Commands a story row can carry, with explicit values from 0 to 19; because each value is written
 * out, reordering the members does not change which row value they match.
 */
namespace App.MasterEnum
{
	/// <summary>
	/// Values match the StoryCmd table.
	/// </summary>
	public enum StoryCmd
	{
		None = 0,
		StoryCmd_Msg = 1,
		Stop = 2,
		Welcome = 3,
		StoryCmd_Picture = 4,
		StoryCmd_Tutorial = 5,
		StoryCmd_GetMoney = 6,
		StoryCmd_GetItem = 7,
		StoryCmd_MsgMakeRuntime = 8,
		StoryCmd_EventCallback = 9,
		StoryCmd_JumpSeqNum = 10,
		StoryCmd_ExitEpisode = 11,
		StoryCmd_SetChara = 12,
		StoryCmd_UnSetChara = 13,
		StoryCmd_MsgDialog = 14,
		StoryCmd_FadeIN = 15,
		StoryCmd_FadeOUT = 16,
		StoryCmd_WaitSeconds = 17,
		StoryCmd_PlayEffects = 18,
		StoryCmd_StopEffects = 19,
	}
}
