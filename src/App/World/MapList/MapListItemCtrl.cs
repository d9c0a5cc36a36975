/*
 * Declares an interface with two read-only flags and MapCannotUseReason, whose members number from
 * 0 by position with None first.
 */
using UnityEngine;
using UnityEngine.UI;
using App;
using App.MasterData;
using App.UI;
using AppButton = App.UIButton;
using AppUpActionParam = App.ShopUtil.AppUpActionParamCalculater;

using AppMapLimiter = App.World.Map.LearnLimitChecker;

namespace App.World.MapList
{
	public interface IMapListItemExternalControl
	{
		bool cacheHelpText { get; }
		bool mapDiscountable { get; }
	}

	public enum MapCannotUseReason
	{
		None,
		Money,
		CannotLearnSpecial,
		CannotLearnAbility,
		/// <summary>
		/// Its value is 4 by position, and inserting a member above it would shift it.
		/// </summary>
		UsableCountNotEnougth,
	}

}
