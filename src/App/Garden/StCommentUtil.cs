/*
 * Picks one random status comment text for the current dragon. DetermineComment scales the first
 * status value by HPMaxValueNormalizeRate and takes the minimum and maximum over all status
 * values. It then walks categories 1 to 13, keeping at most one comment id from each: the last
 * entry in that category's list whose condition holds. Finally it picks one kept id at random.
 * IsAchievedStComment checks a comment's condition against the dragon, and
 * IsAchievedStCommentBasicSt handles the five basic stats. Both methods apply the same HP scale,
 * so the scaled HP compared in the HP case equals the value that went into the min/max.
 */
using System.Collections.Generic;
using App.MasterData;
using App.MasterEnum;
using UnityEngine;

namespace App.Garden
{
	public static class StCommentUtil
	{
		/// <summary>
		/// Used both when building the status array and in the HP case; changing it in only one
		/// place would stop the scaled HP from matching the minimum or maximum it was part of.
		/// </summary>
		private static float HPMaxValueNormalizeRate = 0.2f;

		public static string DetermineComment()
		{
			List<int> commentIds = new List<int>();
			int[] statusValues = GameData.current.currentDragon.GetStatusValues();
			// Scales the first entry at the same rate the HP case uses, e.g. 500 becomes 100.
			statusValues[0] = (int)((float)statusValues[0] * HPMaxValueNormalizeRate);
			int minStatus = Mathf.Min(statusValues);
			int maxStatus = Mathf.Max(statusValues);
			// Category value 0 is cast but skipped, so only values 1 through 13 are searched.
			for (int i = 0; i < 14; i++)
			{
				MasterEnum.StCommentCategory stCommentCategory = (MasterEnum.StCommentCategory)i;
				if (i != 0)
				{
					List<MasterData.StComment> categoryComments = MasterData.StComment.Select(stCommentCategory);
					// Scans from the end and stops at the first hit, so each category adds at most
					// one id: the last qualifying entry in the list Select returned.
					for (int num = categoryComments.Count - 1; num >= 0; num--)
					{
						if (IsAchievedStComment(categoryComments[num], minStatus, maxStatus))
						{
							commentIds.Add((int)categoryComments[num].id);
							break;
						}
					}
				}
			}
			// Throws if no comment matched, since Range(0, 0) gives 0 and the commentIds is empty.
			int index = UnityEngine.Random.Range(0, commentIds.Count);
			// Looks the chosen id up again to return its text.
			return MasterData.StComment.Select((MasterEnum.StComment)commentIds[index]).text;
		}

		/// <summary>
		/// Returns whether the dragon meets a comment's condition, read per category. For rank,
		/// turn, wins and prize it is a minimum value; for race and personality it must be equal.
		/// For the stat categories it is a mode: 0 means the stat equals the lowest status, 1 the
		/// highest, 2 that it has reached its cap. Categories not handled here return false.
		/// </summary>
		private static bool IsAchievedStComment(MasterData.StComment mstStComment, int minStatus, int maxStatus)
		{
			DragonData currentDragon = GameData.current.currentDragon;
			switch (mstStComment.category)
			{
			case MasterEnum.StCommentCategory.StCommentCategory_Rank:
				return currentDragon.rank >= mstStComment.condition;
			case MasterEnum.StCommentCategory.StCommentCategory_Turn:
				return currentDragon.contractTurn >= mstStComment.condition;
			case MasterEnum.StCommentCategory.StCommentCategory_Race:
				return currentDragon.raceData.category == mstStComment.condition;
			case MasterEnum.StCommentCategory.StCommentCategory_Personality:
				return (int)currentDragon.personality == mstStComment.condition;
			case MasterEnum.StCommentCategory.StCommentCategory_WinNum:
				return currentDragon.battleResult.totalWin >= mstStComment.condition;
			case MasterEnum.StCommentCategory.StCommentCategory_Prize:
				return currentDragon.prize >= mstStComment.condition;
			case MasterEnum.StCommentCategory.StCommentCategory_HP:
			{
				// Scaled exactly like the array entry, e.g. HP 500 gives 100, which matches a
				// minimum of 100.
				int scaledHP = (int)((float)currentDragon.HP * HPMaxValueNormalizeRate);
				switch (mstStComment.condition)
				{
				case 0:
					return scaledHP == minStatus;
				case 1:
					return scaledHP == maxStatus;
				case 2:
					// The cap test uses the unscaled HP.
					return currentDragon.HP >= AppConst.StatusMaxValueArray[0];
				}
				// A condition other than 0, 1 or 2 leaves the switch and returns false.
				break;
			}
			case MasterEnum.StCommentCategory.StCommentCategory_POW:
				return IsAchievedStCommentBasicSt(mstStComment.condition, currentDragon.POW, StatusElement.POW, minStatus, maxStatus);
			case MasterEnum.StCommentCategory.StCommentCategory_HIT:
				return IsAchievedStCommentBasicSt(mstStComment.condition, currentDragon.HIT, StatusElement.HIT, minStatus, maxStatus);
			case MasterEnum.StCommentCategory.StCommentCategory_DEF:
				return IsAchievedStCommentBasicSt(mstStComment.condition, currentDragon.DEF, StatusElement.DEF, minStatus, maxStatus);
			case MasterEnum.StCommentCategory.StCommentCategory_AVO:
				return IsAchievedStCommentBasicSt(mstStComment.condition, currentDragon.AVO, StatusElement.AVO, minStatus, maxStatus);
			case MasterEnum.StCommentCategory.StCommentCategory_SPD:
				return IsAchievedStCommentBasicSt(mstStComment.condition, currentDragon.SPD, StatusElement.SPD, minStatus, maxStatus);
			case MasterEnum.StCommentCategory.StCommentCategory_ALL:
			{
				// All six stats must be at or above their caps, checked in array order HP, POW,
				// HIT, DEF, AVO, SPD; the first one short returns false.
				if (currentDragon.HP < AppConst.StatusMaxValueArray[0])
				{
					return false;
				}
				if (currentDragon.POW < AppConst.StatusMaxValueArray[1])
				{
					return false;
				}
				if (currentDragon.HIT < AppConst.StatusMaxValueArray[2])
				{
					return false;
				}
				if (currentDragon.DEF < AppConst.StatusMaxValueArray[3])
				{
					return false;
				}
				if (currentDragon.AVO < AppConst.StatusMaxValueArray[4])
				{
					return false;
				}
				if (currentDragon.SPD < AppConst.StatusMaxValueArray[5])
				{
					return false;
				}
				return true;
			}
			}
			return false;
		}

		/// <summary>
		/// Applies the 0/1/2 mode to one basic stat, using the stat's element as the index into the
		/// cap array. Ties count: if POW and DEF both equal the minimum, both categories can match.
		/// </summary>
		private static bool IsAchievedStCommentBasicSt(int cond, int statusValue, StatusElement stElem, int minStatus, int maxStatus)
		{
			switch (cond)
			{
			case 0:
				return statusValue == minStatus;
			case 1:
				return statusValue == maxStatus;
			case 2:
				return statusValue >= AppConst.StatusMaxValueArray[(int)stElem];
			default:
				return false;
			}
		}
	}
}
