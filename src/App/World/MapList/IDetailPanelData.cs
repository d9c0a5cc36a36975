/*
 * Declares an interface with no access modifier, so internal, of five array getters: float rates,
 * MapSpecial, MapAbility and MapItem lists, and bool flags.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using App;
using App.MasterData;
using App.UI;
using AppUpActionParam = App.ShopUtil.AppUpActionParamCalculater;

namespace App.World.MapList
{
	interface IDetailPanelData
	{
		float[] GetGrowRates();
		MapSpecial[] GetLearnSpecials();
		MapAbility[] GetLearnAbilities();
		MapItem[] GetLearnItems();
		bool[] GetLearnables();
	}
}
