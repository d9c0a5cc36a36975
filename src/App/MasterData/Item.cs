/*
 * Holds one row of item master data (stats, shop placement, icon and localized text) plus static
 * helpers over the whole table in _recoards and _keymap. Preprocess walks every record once to
 * attach accessory data and build the two sorted shop lists. It depends on ItemCategory, Accessory
 * and AppConst.ReleaseVersion being usable at that point. Item IDs convert to accessory IDs and
 * dragon race sequence numbers by fixed offsets. A language change registered before scene load
 * relocalizes orgName and orgHelp for every record.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace App.MasterData
{
	public partial class Item
	{
		/// <summary>
		/// Null until Preprocess runs; afterwards holds only items with shopOrder above zero,
		/// sorted ascending by shopOrder.
		/// </summary>
		public static Item[]     shopOrderRecords   = null;			// 購入できるもの ショップ
		/// <summary>
		/// Also sorted by shopOrder rather than by dpShopPrice, so its order follows the normal
		/// shop order.
		/// </summary>
		public static Item[]     dpShopOrderRecords = null;			// DP交換所で購入できるもの

		#region 定数
		/// <summary>
		/// -1 means the offset has not been computed yet; acceIDStart fills it on first use.
		/// </summary>
		private static         int        _acceIDStart = -1;           // AccessoryID １つめの id
		#endregion

		#region フィールド
		private App.MasterEnum.Item       id_;                  // ID
		private int                       value_;               // 効果量
		private Lstring                   orgName_;             // 名前オリジナル
		private App.MasterEnum.ItemCategory  category_;           // カテゴリ
		private App.MasterEnum.ItemSubCategory  subCategory_;        // サブカテゴリ
		private int                       rare_;                // レア度
		private int                       foodLimitLv_;         // ごちそう系ならレベル制限
		private int                       price_;               // 値段
		private int                       HPAdd_;               // ＨＰ増加
		private int                       POWAdd_;              // 攻撃増加
		private int                       HITAdd_;              // 命中増加
		private int                       DEFAdd_;              // 防御増加
		private int                       AVOAdd_;              // 回避増加
		private int                       SPDAdd_;              // すばやさ増加
		private int                       turnAdd_;             // ターン増加
		private App.MasterEnum.Ability    ability_;             // 特殊能力
		private App.MasterEnum.Special    special_;             // 特技
		private int                       money_;
		private Lstring                   orgHelp_;             // ヘルプオリジナル
		private string                    iconName_;            // アイコン
		private int                       BSkillLevel_;         // 戦技ボール製造レベル
		private int                       shopOrder_;           // ショップでの表示順
		private int                       dpShopPrice_;         // DP交換所での必要DP
		private int                       dpShopReleaseVer_;    // DP交換所での解放バージョン
		#endregion


		/// <summary>
		/// Each argument is stored through its private setter; name, help and mstAcce stay unset
		/// here and are filled later by SetName, SetHelp and Preprocess.
		/// </summary>
		public Item(
			App.MasterEnum.Item            id,
			int                            value,
			Lstring                        orgName,
			App.MasterEnum.ItemCategory    category,
			App.MasterEnum.ItemSubCategory subCategory,
			int                            rare,
			int                            foodLimitLv,
			int                            price,
			int                            HPAdd,
			int                            POWAdd,
			int                            HITAdd,
			int                            DEFAdd,
			int                            AVOAdd,
			int                            SPDAdd,
			int                            turnAdd,
			App.MasterEnum.Ability         ability,
			App.MasterEnum.Special         special,
			int                            money,
			Lstring                        orgHelp,
			string                         iconName,
			int                            BSkillLevel,
			int                            shopOrder,
			int                            dpShopPrice,
			int                            dpShopReleaseVer
			)
		{
			this.id                  = id;
			this.value               = value;
			this.orgName             = orgName;
			this.category            = category;
			this.subCategory         = subCategory;
			this.rare                = rare;
			this.foodLimitLv         = foodLimitLv;
			this.price               = price;
			this.HPAdd               = HPAdd;
			this.POWAdd              = POWAdd;
			this.HITAdd              = HITAdd;
			this.DEFAdd              = DEFAdd;
			this.AVOAdd              = AVOAdd;
			this.SPDAdd              = SPDAdd;
			this.turnAdd             = turnAdd;
			this.ability             = ability;
			this.special             = special;
			this.money               = money;
			this.orgHelp             = orgHelp;
			this.iconName            = iconName;
			this.BSkillLevel         = BSkillLevel;
			this.shopOrder           = shopOrder;
			this.dpShopPrice         = dpShopPrice;
			this.dpShopReleaseVer    = dpShopReleaseVer;
		}


		#region アクセサー
		/// <summary>
		/// Display text set only through SetName; it is separate from orgName, which SetLanguage
		/// switches.
		/// </summary>
		public string name { get; private set; }

		public string help { get; private set; }

		public Accessory mstAcce{ get; private set;}
		#endregion

		#region 操作メソッド
		public void SetName( string name_ ){ name = name_; }

		public void SetHelp( string help_ ){ help = help_; }
		#endregion


		#region プリプロセス
		/// <summary>
		/// Records with id None are skipped, so they get no mstAcce and appear in neither list.
		/// Each of the other records gets mstAcce rebuilt, so running it again refreshes both lists
		/// rather than appending to them.
		/// </summary>
		public static void Preprocess()
		{
			List<Item> shopOrderRecordList = new List<Item>();
			List<Item> dpShopRecordList = new List<Item>();

			for( int i=0; i<recoards.Length; ++i )
			{
				// ショップに並ぶアイテムの一覧を取得しておく
				Item rec = recoards[ i ];

				if( rec.id == MasterEnum.Item.None )
				{
					continue;
				}

				if( rec.category == MasterEnum.ItemCategory.ItemCategory_Accessory)
				{
					// Maps the item ID back into the accessory range; with a category idStart of
					// 301 the offset is 300, so item 305 becomes accessory 5.
					MasterEnum.Accessory acceID = ConvertToAcceID( rec.id );					
					rec.mstAcce = Accessory.Select( acceID );
				}
				else
				{
					// Cleared explicitly so that non-accessory items never keep a value from an
					// earlier run.
					rec.mstAcce = null;
				}

				// Only items with a positive shopOrder are listed in the normal shop.
				if(rec.shopOrder > 0)
				{
					shopOrderRecordList.Add( rec );
				}

				// A price of zero still qualifies, since only negative prices are excluded; items
				// whose release version is above the app's current version stay hidden.
				if(rec.dpShopPrice >=0 && rec.dpShopReleaseVer <= AppConst.ReleaseVersion )
				{
					dpShopRecordList.Add( rec );
				}
			}
			// The subtraction comparator sorts ascending, so shopOrder values 3 and 1 come out as
			// 1 then 3; List.Sort is not stable, so equal values may swap.
			shopOrderRecordList.Sort( (a, b) => { return a.shopOrder - b.shopOrder; });
			shopOrderRecords = shopOrderRecordList.ToArray();

			// DP items can have shopOrder of zero or below, and those sort ahead of every item
			// with a positive shopOrder.
			dpShopRecordList.Sort( (a, b) => { return a.shopOrder - b.shopOrder; });
			dpShopOrderRecords = dpShopRecordList.ToArray();
		}
		#endregion


		#region アクセサリー変換
		/// <summary>
		/// Computed as the accessory category's idStart minus one so that accessory ID 1 lands
		/// exactly on idStart; for example, idStart 301 gives 300.
		/// </summary>
		private static int acceIDStart
		{
			get
			{
				if( _acceIDStart < 0 )
				{
					_acceIDStart = ItemCategory.Select(App.MasterEnum.ItemCategory.ItemCategory_Accessory).idStart - 1;
				}
				return _acceIDStart;
			}
		}

		/// <summary>
		/// Inverse of ConvertToAcceID: with offset 300, accessory 5 becomes item 305.
		/// </summary>
		public static App.MasterEnum.Item ConvertID( App.MasterEnum.Accessory acceID )
		{
			return (MasterEnum.Item)(acceIDStart + (int)acceID);
		}

		public static App.MasterEnum.Accessory ConvertToAcceID( App.MasterEnum.Item itemID )
		{
			return (MasterEnum.Accessory)((int)itemID - acceIDStart);
		}

		/// <summary>
		/// Valid only when the derived accessory ID is strictly between 0 and MaxNum; with offset
		/// 300, item 300 gives 0 and is rejected, and any item below the range gives a negative
		/// value.
		/// </summary>
		public static bool IsAccessoryID( App.MasterEnum.Item itemID )
		{
			App.MasterEnum.Accessory acceID = ConvertToAcceID( itemID );
			return ( (int)acceID > 0 && (int)acceID < (int)App.MasterEnum.Accessory.MaxNum );
		}
		#endregion

		#region ドラゴン識別ID
		/// <summary>
		/// Goes through the race's sequence number, so the result depends on DragonRace ordering,
		/// not on the numeric race enum value.
		/// </summary>
		public static App.MasterEnum.Item ConvertID( App.MasterEnum.DragonRace raceID )
		{
			int raceSeqNum = DragonRace.Select( raceID ).seqNumber;
			return ConvertFromRaceSeqNum( raceSeqNum );
		}

		/// <summary>
		/// Sequence number 1 maps to item 401, so sequence number 3 gives item 403.
		/// </summary>
		public static App.MasterEnum.Item ConvertFromRaceSeqNum( int raceSeqNum )
		{
			const int HeadID = 401;
			return (MasterEnum.Item)( HeadID + raceSeqNum - 1 );
		}

		/// <summary>
		/// Returns None when no race has the derived sequence number, as happens for
		/// items outside the creature range.
		/// </summary>
		public static App.MasterEnum.DragonRace ConvertToRaceID( App.MasterEnum.Item itemID )
		{
			DragonRace mstDragon = DragonRace.SelectBySeqNumber( ConvertToRaceSeqNum( itemID ) );
			return mstDragon == null ? MasterEnum.DragonRace.None : mstDragon.id;
		}

		/// <summary>
		/// Inverse of ConvertFromRaceSeqNum: item 403 gives 3, and items below 401 give zero or
		/// negative numbers.
		/// </summary>
		public static int ConvertToRaceSeqNum( App.MasterEnum.Item itemID )
		{
			const int HeadID = 401;
			return (int)itemID - HeadID + 1;
		}
		#endregion

		#region テーブルデータ取得
		/// <summary>
		/// Returns the backing array itself, so changes to its elements are seen by Select and
		/// SetLanguage.
		/// </summary>
		public static Item[] recoards{ get{ return _recoards; } }
		private static readonly Item[] _recoards;
		private static readonly Dictionary<int, Item> _keymap;

		public App.MasterEnum.Item id{ get { return id_; } private set { id_ = value; } }
		public int value{ get { return value_; } private set { value_ = value; } }
		public Lstring orgName{ get { return orgName_; } private set { orgName_ = value; } }

		public App.MasterEnum.ItemCategory category{ get { return category_; } private set { category_ = value; } }
		public App.MasterEnum.ItemSubCategory subCategory{ get { return subCategory_; } private set { subCategory_ = value; } }
		public int rare{ get { return rare_; } private set { rare_ = value; } }
		public int foodLimitLv{ get { return foodLimitLv_; } private set { foodLimitLv_ = value; } }
		public int price{ get { return price_; } private set { price_ = value; } }
		public int HPAdd{ get { return HPAdd_; } private set { HPAdd_ = value; } }
		public int POWAdd{ get { return POWAdd_; } private set { POWAdd_ = value; } }
		public int HITAdd{ get { return HITAdd_; } private set { HITAdd_ = value; } }
		public int DEFAdd{ get { return DEFAdd_; } private set { DEFAdd_ = value; } }
		public int AVOAdd{ get { return AVOAdd_; } private set { AVOAdd_ = value; } }
		public int SPDAdd{ get { return SPDAdd_; } private set { SPDAdd_ = value; } }
		public int turnAdd{ get { return turnAdd_; } private set { turnAdd_ = value; } }
		public App.MasterEnum.Ability ability{ get { return ability_; } private set { ability_ = value; } }
		public App.MasterEnum.Special special{ get { return special_; } private set { special_ = value; } }
		public int money{ get { return money_; } private set { money_ = value; } }
		public Lstring orgHelp{ get { return orgHelp_; } private set { orgHelp_ = value; } }
		public string iconName{ get { return iconName_; } private set { iconName_ = value; } }
		public int BSkillLevel{ get { return BSkillLevel_; } private set { BSkillLevel_ = value; } }
		public int shopOrder{ get { return shopOrder_; } private set { shopOrder_ = value; } }
		public int dpShopPrice{ get { return dpShopPrice_; } private set { dpShopPrice_ = value; } }
		public int dpShopReleaseVer{ get { return dpShopReleaseVer_; } private set { dpShopReleaseVer_ = value; } }
	
	
		/// <summary>
		/// Returns null rather than throwing when the ID has no entry in _keymap.
		/// </summary>
		public static Item Select( App.MasterEnum.Item id )
		{
			Item rec;
			if( _keymap.TryGetValue( (int)id, out rec ) )
			{
				return rec;
			}
			return null;
		}
		#endregion

		#region 言語切替（マスターデータ拡張）
		/// <summary>
		/// BeforeSceneLoad runs before the first scene, so SetLanguage is registered before any
		/// scene code can read localized text.
		/// </summary>
		[RuntimeInitializeOnLoadMethodAttribute( RuntimeInitializeLoadType.BeforeSceneLoad )]
		private static void RuntimeInitializeOnLoadMethod()
		{
			// Guard flag ensures the delegate is added at most once even if this method is invoked
			// again.
			if( _RuntimeInitializeOnLoadMethod ) return;
			_RuntimeInitializeOnLoadMethod = true;
			MasterDataExtension.AddSetLanguageDelegate( (MasterDataExtension.SetLanguageDelegate)SetLanguage );
		}
		private static bool _RuntimeInitializeOnLoadMethod = false;

		/// <summary>
		/// Switches orgName_ and orgHelp_ on every record, including a None record, but leaves name
		/// and help from SetName and SetHelp untouched.
		/// </summary>
		public static void SetLanguage( Language lang )
		{
			for( int i=0; i<_recoards.Length; ++i )
			{
				_recoards[i].orgName_.ChangeLanguage( lang );
				_recoards[i].orgHelp_.ChangeLanguage( lang );
			}
		}
		#endregion
	}
}
