/*
 * Holds a fixed table of 16 dragon race category records, each with a localized name and a
 * localized championship name. Select looks a record up by id through an int-keyed dictionary. On
 * startup the category registers SetLanguage with MasterDataExtension, the same way the
 * personality table does. Unlike the personality table, the array order here does not follow the
 * value field, so array positions and lookup keys differ.
 */
using System.Collections.Generic;
using UnityEngine;
using App;

namespace App.MasterData
{
    public class DragonRaceCategory
    {
        #region フィールド
        private MasterEnum.DragonRaceCategory id_;
        private int value_;
        private Lstring name_;
        /// <summary>
        /// Localized like name, and SetLanguage switches both together.
        /// </summary>
        private Lstring championshipName_;


        #endregion
        #region プロパティ
        public MasterEnum.DragonRaceCategory id{get{return id_;}private set{id_=(value);}}
        public int value{get{return value_;}private set{value_=(value);}}
        public Lstring name{get{return name_;}private set{name_=(value);}}
        public Lstring championshipName{get{return championshipName_;}private set{championshipName_=(value);}}

        #endregion
        private static bool _RuntimeInitializeOnLoadMethod = false;
        #region 静的フィールド
        private static readonly DragonRaceCategory[] _recoards;
        private static readonly Dictionary<int , DragonRaceCategory> _keymap;
        #endregion

        private enum RIDX : int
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
        /// コンストラクタ
        /// </summary>
					public DragonRaceCategory( MasterEnum.DragonRaceCategory id , int value , Lstring name , Lstring championshipName )
		{
			this.id = id;
			this.value = value;
			this.name = name;
			this.championshipName = championshipName;
		}
        /// <summary>
        /// Same array instance in declaration order, which is not value order: recoards[3] has
        /// value 5, and the rows with values 3, 4 and 8 sit at indices 9, 10 and 11.
        /// </summary>
        public static DragonRaceCategory[] recoards
        {
            get { return _recoards; }
        }


		/// <summary>
		/// Keys are the value numbers, not array positions, so an id cast to 3 returns recoards[9];
		/// an id without a key returns null.
		/// </summary>
		public static DragonRaceCategory Select( MasterEnum.DragonRaceCategory id ) {
			DragonRaceCategory result;
			if( _keymap.TryGetValue( ( int )id , out result ) ){
				return result;
			}
			return null;
		}
		
		/// <summary>
		/// Runs once before the first scene loads; the flag keeps SetLanguage from being registered
		/// twice.
		/// </summary>
		[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
		private static void RuntimeInitializeOnLoadMethod( ) {
			if( _RuntimeInitializeOnLoadMethod ) {
				return;
			}
			_RuntimeInitializeOnLoadMethod = true;
			
			MasterDataExtension.AddSetLanguageDelegate( SetLanguage );
		}
		/// <summary>
		/// Calls ChangeLanguage on both Lstring fields of every record, the None row included, in
		/// place; reading _recoards first forces the static constructor to run if needed.
		/// </summary>
		public static void SetLanguage( Language lang ) {
			for( int i = 0 ; i < _recoards.Length; ++i ) {
				_recoards[i].name_.ChangeLanguage( lang );
				_recoards[i].championshipName_.ChangeLanguage( lang );
			}
		}
		
		static DragonRaceCategory()
		{
			// Rows appear out of value order; the key map below is what ties each value to its
			// row.
			_recoards = new DragonRaceCategory[16]
			{
                new DragonRaceCategory(MasterEnum.DragonRaceCategory.None, 0, new Lstring("", ""), new Lstring("", "")),
				new DragonRaceCategory(MasterEnum.DragonRaceCategory.RaceCategory_0001, 1, new Lstring("ウィングブルム", "风翼布尔姆"), new Lstring("ブルム杯", "<size=24>风翼布尔姆杯</size>")),
				new DragonRaceCategory(MasterEnum.DragonRaceCategory.RaceCategory_0002, 2, new Lstring("ジュラガウルス", "玖拉加乌尔斯"), new Lstring("ガウルス杯", "<size=24>玖拉加乌尔斯杯</size>")),
				new DragonRaceCategory(MasterEnum.DragonRaceCategory.RaceCategory_0005, 5, new Lstring("ブッシュヘッグ", "布修海格"), new Lstring("ヘッグ杯", "<size=24>布修海格杯</size>")),
				new DragonRaceCategory(MasterEnum.DragonRaceCategory.RaceCategory_0006, 6, new Lstring("トリーダ", "特利达"), new Lstring("トリーダ杯", "<size=24>特利达杯</size>")),
				new DragonRaceCategory(MasterEnum.DragonRaceCategory.RaceCategory_0007, 7, new Lstring("ポピュラタン", "波比拉坦"), new Lstring("ポピュラ杯", "<size=24>波比拉坦杯</size>")),
				new DragonRaceCategory(MasterEnum.DragonRaceCategory.RaceCategory_0009, 9, new Lstring("ニョロロンガルド", "纽隆加尔德"), new Lstring("ガルド杯", "<size=24>纽隆加尔德杯</size>")),
				new DragonRaceCategory(MasterEnum.DragonRaceCategory.RaceCategory_0010, 10, new Lstring("パチ・クリ", "帕奇库里"), new Lstring("パチ・クリ杯", "<size=24>帕奇库里杯</size>")),
				new DragonRaceCategory(MasterEnum.DragonRaceCategory.RaceCategory_0011, 11, new Lstring("ポヨマット", "波约玛特"), new Lstring("ポヨ杯", "<size=24>波约玛特杯</size>")),
				new DragonRaceCategory(MasterEnum.DragonRaceCategory.RaceCategory_0003, 3, new Lstring("パカロン", "帕卡龙"), new Lstring("ロン杯", "<size=24>帕卡龙杯</size>")),
				new DragonRaceCategory(MasterEnum.DragonRaceCategory.RaceCategory_0004, 4, new Lstring("カイザー", "凯撒"), new Lstring("カイザー杯", "<size=24>凯撒杯</size>")),
				new DragonRaceCategory(MasterEnum.DragonRaceCategory.RaceCategory_0008, 8, new Lstring("ヴィーナス", "维纳斯"), new Lstring("ヴィーナス杯", "<size=24>维纳斯杯</size>")),
				new DragonRaceCategory(MasterEnum.DragonRaceCategory.RaceCategory_0012, 12, new Lstring("ドラボロス", "德拉波罗斯"), new Lstring("ドラボロス杯", "<size=24>德拉波罗斯杯</size>")),
				new DragonRaceCategory(MasterEnum.DragonRaceCategory.RaceCategory_0013, 13, new Lstring("モォーシマイデス", "莫西麦迪斯"), new Lstring("デス杯", "<size=24>莫西麦迪斯杯</size>")),
				new DragonRaceCategory(MasterEnum.DragonRaceCategory.RaceCategory_0014, 14, new Lstring("ポテムシャンロン", "波特姆夏龙"), new Lstring("ポテム杯", "<size=24>波特姆夏龙杯</size>")),
				new DragonRaceCategory(MasterEnum.DragonRaceCategory.RaceCategory_0015, 15, new Lstring("ガブリガブガ", "加布利加布加"), new Lstring("ガブリ杯", "<size=24>加布利加布加杯</size>"))
            };
			// Filled in a local and published to _keymap only after all 16 keys are added.
			Dictionary<int, DragonRaceCategory> dic_ = new Dictionary<int , DragonRaceCategory>();
			dic_.Add(0, _recoards[ ( int )RIDX._0 ]);
			dic_.Add(1, _recoards[ ( int )RIDX._1 ]);
			dic_.Add(2, _recoards[ ( int )RIDX._2 ]);
			// Here the key and the array index split: key 5 points at index 3 because rows 3 and 4
			// are declared later in the array.
			dic_.Add(5, _recoards[ ( int )RIDX._3 ]);
			dic_.Add(6, _recoards[ ( int )RIDX._4 ]);
			dic_.Add(7, _recoards[ ( int )RIDX._5 ]);
			dic_.Add(9, _recoards[ ( int )RIDX._6 ]);
			dic_.Add(10, _recoards[ ( int )RIDX._7 ]);
			dic_.Add(11, _recoards[ ( int )RIDX._8 ]);
			// Keys 3, 4 and 8 point at indices 9, 10 and 11. A duplicate key here would make
			// Dictionary.Add throw during type initialization.
			dic_.Add(3, _recoards[ ( int )RIDX._9 ]);
			dic_.Add(4, _recoards[ ( int )RIDX._10 ]);
			dic_.Add(8, _recoards[ ( int )RIDX._11 ]);
			dic_.Add(12, _recoards[ ( int )RIDX._12 ]);
			dic_.Add(13, _recoards[ ( int )RIDX._13 ]);
			dic_.Add(14, _recoards[ ( int )RIDX._14 ]);
			dic_.Add(15, _recoards[ ( int )RIDX._15 ]);
			_keymap = dic_;
		}
    }

}
