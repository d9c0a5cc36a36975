/*
 * Holds a fixed table of contract-item master records, each tying a ContractItem enum value to an
 * Item enum value, an integer value, a string code, a position and two-language text. Records can
 * be looked up in two ways. Lookup by ContractItem id goes through _keymap, which the static
 * initializer builds. Lookup by Item id goes through a reverse map that stays empty until
 * Preprocess runs. Before the first scene loads, a hook registers SetLanguage with
 * MasterDataExtension, so a language change updates every record's text in place. _keymap must
 * stay declared after _recoards, because static initializers run in textual order and _keymap
 * reads elements of the array.
 */
using UnityEngine;
using System.Collections.Generic;

namespace App.MasterData
{
	public class ContractItem
	{
		
		/// <summary>
		/// Array positions used only by _keymap, where _N equals N. If _recoards is reordered or
		/// extended, these values and the _keymap entries must change with it.
		/// </summary>
		enum RIDX : int
		{
			 _0 = 0,
			 _1 = 1,
			 _2 = 2,
			 _3 = 3,
			 _4 = 4,
			 _5 = 5,
			 _6 = 6,
			 _7 = 7,
			 _8 = 8,
			 _9 = 9,
			 _10 = 10,
			 _11 = 11,
			 _12 = 12,
			 _13 = 13,
			 _14 = 14,
			 _15 = 15,
		}
		
		/// <summary>
		/// Keyed by the Item value cast to int. It is filled only by Preprocess, so Select(Item)
		/// finds nothing until Preprocess has run.
		/// </summary>
		private static Dictionary<int, ContractItem> _recordByItemID = new Dictionary<int, ContractItem>();
		
		/// <summary>
		/// Every property setter is private, so only this constructor assigns a record's values.
		/// </summary>
		public ContractItem( App.MasterEnum.ContractItem id, int value, string SPA, int position, App.MasterEnum.Item itemID, Lstring getText )
		{
			this.id = id;
			this.value = value;
			this.SPA = SPA;
			this.position = position;
			this.itemID = itemID;
			this.getText = getText;
		}
		
		/// <summary>ItemIDを指定して当該アイテムのマスターデータを取得する</summary>
		public static ContractItem Select( App.MasterEnum.Item itemID )
		{
			ContractItem record;
			// Returns null on a miss. This happens before Preprocess, for items no record uses,
			// and for the None record's itemID, which Preprocess skips. After Preprocess,
			// Select(Item.Item_0701) returns the Harp1 record.
			if( _recordByItemID.TryGetValue( (int)itemID, out record ) )
			{
				return record;
			}
			return null;
		}
		/// <summary>ItemIDの逆引きMapを生成する</summary>
		public static void Preprocess()
		{
			// Clearing first lets Preprocess run again without Add throwing on keys left over from
			// a previous run.
			_recordByItemID.Clear();
			
			for( var i = 0; i < recoards.Length; i++ )
			{
				var record = recoards[ i ];
				// Skips the placeholder record at index 0, so its itemID None is not registered by
				// this record.
				if( record.id == App.MasterEnum.ContractItem.None )
				{
					continue;
				}
				
				// The first record with a given itemID wins, and any later duplicate is logged and
				// left out of the map.
				if( _recordByItemID.ContainsKey( (int)record.itemID ) )
				{
					UnityEngine.Debug.LogError( "[ContractItem.Preprocess] ItemIDが複数のレコードで重複しています。"
						+ " id:" + record.id + ", itemID:" + record.itemID );	// 仕様違反マスター指定
					continue;
				}
				
				_recordByItemID.Add( (int)record.itemID, record );
			}
		}
		/// <summary>
		/// Returns the backing array itself, in definition order, with the None placeholder at
		/// index 0.
		/// </summary>
		public static ContractItem[] recoards
		{
			get{ return _recoards; }
		}
		
		/// <summary>
		/// This property and the five that follow all use the same backing-field pattern and are
		/// read-only outside the class.
		/// </summary>
		public App.MasterEnum.ContractItem id
		{
			get{ return id_; }
			private set{ id_ = value; }
		}
		private App.MasterEnum.ContractItem id_;
		
		public int value
		{
			get{ return value_; }
			private set{ value_ = value; }
		}
		private int value_;
		
		public string SPA
		{
			get{ return SPA_; }
			private set{ SPA_ = value; }
		}
		private string SPA_;
		
		public int position
		{
			get{ return position_; }
			private set{ position_ = value; }
		}
		private int position_;
		
		public App.MasterEnum.Item itemID
		{
			get{ return itemID_; }
			private set{ itemID_ = value; }
		}
		private App.MasterEnum.Item itemID_;
		
		/// <summary>
		/// SetLanguage calls ChangeLanguage on this Lstring in place, so what it yields follows the
		/// most recent language set.
		/// </summary>
		public Lstring getText
		{
			get{ return getText_; }
			private set{ getText_ = value; }
		}
		private Lstring getText_;
		
		/// <summary>マスター定義</summary>
		private static readonly ContractItem[ ] _recoards =
		{
			// null record
			new ContractItem(
				id: App.MasterEnum.ContractItem.None,
				value: 0,
				SPA: string.Empty,
				position: 0,
				itemID: App.MasterEnum.Item.None,
				getText : new Lstring(
					ja : string.Empty
					,
					cn : string.Empty
				)
			),
			
			new ContractItem(
				id: App.MasterEnum.ContractItem.Harp1,
				value: 1,
				SPA: "gdi_0101",
				position: 2,
				itemID: App.MasterEnum.Item.Item_0701,
				getText : new Lstring(
					ja : "初期ドラゴン",
					cn : "初期龙"
				)
			),
			
			new ContractItem(
				id: App.MasterEnum.ContractItem.Harp2,
				value: 2,
				SPA: "gdi_0201",
				position: 2,
				itemID: App.MasterEnum.Item.Item_0702,
				getText : new Lstring(
					ja : "初期ドラゴン亜種",
					cn : "早期龙亚种"
				)
			),
			
			new ContractItem(
				id: App.MasterEnum.ContractItem.Harp3,
				value: 3,
				SPA: "gdi_0301",
				position: 2,
				itemID: App.MasterEnum.Item.Item_0703,
				getText : new Lstring(
					ja : "初期ドラゴン希少種",
					cn : "初期罕见龙"
				)
			),
			
			new ContractItem(
				id: App.MasterEnum.ContractItem.Balloon1,
				value: 4,
				SPA: "gdi_0401",
				position: 5,
				itemID: App.MasterEnum.Item.Item_0704,
				getText : new Lstring(
					ja : "ポヨマット",
					cn : "马铃薯"
				)
			),
			
			new ContractItem(
				id: App.MasterEnum.ContractItem.Balloon2,
				value: 5,
				SPA: "gdi_0501",
				position: 5,
				itemID: App.MasterEnum.Item.Item_0705,
				getText : new Lstring(
					ja : "ニャオマット",
					cn : "莫马特"
				)
			),
			
			new ContractItem(
				id: App.MasterEnum.ContractItem.Balloon3,
				value: 6,
				SPA: "gdi_0601",
				position: 5,
				itemID: App.MasterEnum.Item.Item_0706,
				getText : new Lstring(
					ja : "バブマット",
					cn : "津巴布韦"
				)
			),
			
			new ContractItem(
				id: App.MasterEnum.ContractItem.Flag1,
				value: 7,
				SPA: "gdi_0701",
				position: 4,
				itemID: App.MasterEnum.Item.Item_0707,
				getText : new Lstring(
					ja : "パカロン",
					cn : "帕卡伦"
				)
			),
			
			new ContractItem(
				id: App.MasterEnum.ContractItem.Flag2,
				value: 8,
				SPA: "gdi_0801",
				position: 4,
				itemID: App.MasterEnum.Item.Item_0708,
				getText : new Lstring(
					ja : "シーロン",
					cn : "锡龙"
				)
			),
			
			new ContractItem(
				id: App.MasterEnum.ContractItem.Flag3,
				value: 9,
				SPA: "gdi_0901",
				position: 4,
				itemID: App.MasterEnum.Item.Item_0709,
				getText : new Lstring(
					ja : "クーロン",
					cn : "库伦"
				)
			),
			
			new ContractItem(
				id: App.MasterEnum.ContractItem.Sward,
				value: 10,
				SPA: "gdi_1001",
				position: 8,
				itemID: App.MasterEnum.Item.Item_0710,
				getText : new Lstring(
					ja : "カイザー",
					cn : "凯撒"
				)
			),
			
			new ContractItem(
				id: App.MasterEnum.ContractItem.Birdie,
				value: 11,
				SPA: "gdi_1101",
				position: 1,
				itemID: App.MasterEnum.Item.Item_0711,
				getText : new Lstring(
					ja : "ヴィーナス",
					cn : "维纳斯"
				)
			),
			
			new ContractItem(
				id: App.MasterEnum.ContractItem.Trophy,
				value: 12,
				SPA: "gdi_1201",
				position: 3,
				itemID: App.MasterEnum.Item.Item_0712,
				getText : new Lstring(
					ja : "ドラボロス",
					cn : "德拉波罗斯"
				)
			),
			
			new ContractItem(
				id: App.MasterEnum.ContractItem.Ornament,
				value: 13,
				SPA: "gdi_1301",
				position: 7,
				itemID: App.MasterEnum.Item.Item_0713,
				getText : new Lstring(
					ja : "モォーシマイデス",
					cn : "穆罕默德"
				)
			),
			
			new ContractItem(
				id: App.MasterEnum.ContractItem.Helm,
				value: 14,
				SPA: "gdi_1401",
				position: 6,
				itemID: App.MasterEnum.Item.Item_0714,
				getText : new Lstring(
					ja : "ポテムシャンロン",
					cn : "马铃薯香龙"
				)
			),
			
			new ContractItem(
				id: App.MasterEnum.ContractItem.Meat,
				value: 15,
				SPA: "gdi_1501",
				position: 9,
				itemID: App.MasterEnum.Item.Item_0715,
				getText : new Lstring(
					ja : "ガブリガブガ",
					cn : "加布里加"
				)
			),
		};
		
		/// <summary>Enum値 を指定して当該Enum値を対応するマスターデータを取得する</summary>
		public static ContractItem Select( App.MasterEnum.ContractItem id )
		{
			ContractItem value;
			// Works without Preprocess, because _keymap is filled when the type initializes.
			// ContractItem.None returns the empty placeholder record rather than null, and a value
			// with no entry returns null.
			return _keymap.TryGetValue( (int)id, out value ) ?
				value : null;
		}
		
		
		static bool _RuntimeInitializeOnLoadMethod = false;
		[UnityEngine.RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
		static void RuntimeInitializeOnLoadMethod()
		{
			// The flag makes sure SetLanguage is registered only once, even if this method is
			// entered again.
			if( _RuntimeInitializeOnLoadMethod ) return;
			_RuntimeInitializeOnLoadMethod = true;
			// After registration, MasterDataExtension can call SetLanguage when the language
			// changes.
			MasterDataExtension.AddSetLanguageDelegate( SetLanguage );
		}
		static MasterDataExtension.SetLanguageDelegate setLanguageDelegate;
		public static void SetLanguage( Language lang )
		{
			// Covers every record, including the placeholder, so each Lstring switches language
			// together.
			for( int i = 0; i < _recoards.Length; i++ )
			{
				 _recoards[ i ].getText_.ChangeLanguage(lang);
			}
		}
		
		
		/// <summary>Enum値直引きMap</summary>
		private static readonly Dictionary<int,ContractItem > _keymap = new Dictionary<int, ContractItem >
		{
			{ (int)App.MasterEnum.ContractItem.None, _recoards[(int)RIDX._0] },
			{ (int)App.MasterEnum.ContractItem.Harp1, _recoards[(int)RIDX._1] },
			{ (int)App.MasterEnum.ContractItem.Harp2, _recoards[(int)RIDX._2] },
			{ (int)App.MasterEnum.ContractItem.Harp3, _recoards[(int)RIDX._3] },
			{ (int)App.MasterEnum.ContractItem.Balloon1, _recoards[(int)RIDX._4] },
			{ (int)App.MasterEnum.ContractItem.Balloon2, _recoards[(int)RIDX._5] },
			{ (int)App.MasterEnum.ContractItem.Balloon3, _recoards[(int)RIDX._6] },
			{ (int)App.MasterEnum.ContractItem.Flag1, _recoards[(int)RIDX._7] },
			{ (int)App.MasterEnum.ContractItem.Flag2, _recoards[(int)RIDX._8] },
			{ (int)App.MasterEnum.ContractItem.Flag3, _recoards[(int)RIDX._9] },
			{ (int)App.MasterEnum.ContractItem.Sward, _recoards[(int)RIDX._10] },
			{ (int)App.MasterEnum.ContractItem.Birdie, _recoards[(int)RIDX._11] },
			{ (int)App.MasterEnum.ContractItem.Trophy, _recoards[(int)RIDX._12] },
			{ (int)App.MasterEnum.ContractItem.Ornament, _recoards[(int)RIDX._13] },
			{ (int)App.MasterEnum.ContractItem.Helm, _recoards[(int)RIDX._14] },
			{ (int)App.MasterEnum.ContractItem.Meat, _recoards[(int)RIDX._15] }
		};
	}
}
