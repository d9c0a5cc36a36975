/*
 * Prepares the master data tables at startup. In play mode it first pushes the current language to
 * every registered handler. It then rebuilds item names and help texts, calls each table's
 * Preprocess in a fixed sequence, and finally notifies AppConst. Handlers added through
 * AddSetLanguageDelegate live in one static list shared by all callers, so they must be registered
 * before Preprocess runs to take part in the language switch.
 */
using UnityEngine;

namespace App.MasterData
{
	/// <summary>
	/// MasterDataの拡張メソッドクラス
	/// </summary>
	public static class MasterDataExtension
	{
		public delegate void SetLanguageDelegate( Language lang );
		/// <summary>
		/// Handlers run in the order they were added; nothing removes entries or checks for
		/// duplicates, so a handler added twice is invoked twice.
		/// </summary>
		static System.Collections.Generic.List<SetLanguageDelegate> _setLanguageDelegateList = new System.Collections.Generic.List<SetLanguageDelegate>();

		public static void AddSetLanguageDelegate( SetLanguageDelegate handler )
		{
			_setLanguageDelegateList.Add( handler );
		}

		/// <summary>
		/// マスターデータの言語切替
		/// </summary>
		/// <param name="lang"></param>
		private static void ChangeMasterDataLanguages( Language lang )
		{
			for (int i = 0; i < _setLanguageDelegateList.Count; ++i) {
				_setLanguageDelegateList[i]( lang );
			}
		}

		/// <summary>
		/// マスタデータの事前処理
		/// </summary>
		public static void Preprocess()
		{
			if (Application.isPlaying) {
				// Skipped outside play mode, so LanguageData.current is read only while the
				// application is playing.
				ChangeMasterDataLanguages (LanguageData.current.language);
			}
			// Runs before Item.Preprocess, so item names and help texts are already rebuilt when
			// the item table does its own preparation.
			Preprocess_AbilityAndSpecial();
			Item.Preprocess();
			ContractItem.Preprocess();
			Accessory.Preprocess();
			Areana.Preprocess();
			ChampionShip.Preprocess();
			ExAreana.Preprocess();
			Achievement.Preprocess();
			AchievementKind.Preprocess();
			StComment.Preprocess();
			Ability.Preprocess();
			Special.Preprocess();
			StatusEffect.Preprocess();
			ADV.Preprocess();
			ADVLocation.Preprocess();
			ADVRareCave.Preprocess();
			Rod.Preprocess();
			BSkill.Preprocess();
			Story.Preprocess();
			Episode.Preprocess();
			Event.Preprocess();
			EventReward.Preprocess();
			EventBattle.Preprocess();
			DragonGrowthEvent.Preprocess();
			SetCharaAnim.Preprocess();
			MapSpecial.Preprocess();
			MapAbility.Preprocess();
			MapCave.Preprocess();
			MapStatus.Preprocess();
			MapItem.Preprocess();
			Effect.Preprocess();
			DragonRace.Preprocess();
			PersonHelp.Preprocess();
			PvPReward.Preprocess();
			BattleParamRengeki.Preprocess();
			TreasureEffect.Preprocess();
			TreasureLotTable.Preprocess();
			AppConst.OnMasterDataPreprocess();
		}


		static void Preprocess_AbilityAndSpecial()
		{
			// A special or ability item's id is the category's starting id plus the enum value, so
			// subtracting idStart recovers the Special or Ability key.
			int itemCategoryID_Special = ItemCategory.Select( MasterEnum.ItemCategory.ItemCategory_Special ).idStart;
			int itemCategoryID_Ability = ItemCategory.Select( MasterEnum.ItemCategory.ItemCategory_Ability ).idStart;

			// アビリティ 属性 の出力
			for (int i = 0; i < Item.recoards.Length; ++i) {
				Item item = Item.recoards[i];

				switch (item.category) {
				case MasterEnum.ItemCategory.ItemCategory_Special:
					{
						// Example: if the special category starts at 3000, item id 3007 selects
						// Special 7, and orgName's {0} is filled with that special's name.
						int special_id = (int)item.id - itemCategoryID_Special;
						Special special = Special.Select( (MasterEnum.Special)special_id );
						item.SetName( string.Format( item.orgName, special.name ) );
					}
					break;
				case MasterEnum.ItemCategory.ItemCategory_Ability:
					{
						int ability_id = (int)item.id - itemCategoryID_Ability;
						Ability ability = Ability.Select( (MasterEnum.Ability)ability_id );
						item.SetName( string.Format( item.orgName, ability.name ) );
					}
					break;
				default:
					// Names are always rebuilt from orgName, so running Preprocess again after a
					// language change starts from the unformatted text instead of an already
					// formatted name.
					item.SetName( item.orgName );
					break;
				}
					
				if (item.category == MasterEnum.ItemCategory.ItemCategory_Treasure) {
					// For treasure items, the name and orgHelp are joined into one format string
					// whose placeholder receives TreasureMaxPossessNum; every other item gets its
					// name on one line and orgHelp below it.
					item.SetHelp( string.Format( item.name + item.orgHelp, VarietyParam.instance.TreasureMaxPossessNum ) );
				} else {
					item.SetHelp( string.Format( "{0}\n{1}", item.name, item.orgHelp ) );
				}
			}
		}
	}
}
