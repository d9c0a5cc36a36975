/*
 * Holds a fixed table of 26 dragon personality records, each with a localized name, six stat
 * rates, a low/high rate pair and an AI set id. The static constructor builds the array and an
 * int-keyed dictionary once. Select reads that dictionary. Before the first scene loads, Unity
 * calls RuntimeInitializeOnLoadMethod, which hands SetLanguage to MasterDataExtension. SetLanguage
 * then calls ChangeLanguage on every record's name in place, so all callers holding a record see
 * the new text without re-fetching it.
 */
using System.Collections.Generic;
using UnityEngine;
using App;

namespace App.MasterData
{
    public class DragonPersonality
    {
        #region フィールド
        private MasterEnum.DragonPersonality id_;
        private int value_;
        /// <summary>
        /// The only localized field, and the only one SetLanguage mutates after construction; each
        /// row builds it from two strings.
        /// </summary>
        private Lstring name_;
        private float hpRate_;
        private float powRate_;
        private float hitRate_;
        private float defRate_;
        private float avoRate_;
        private float spdRate_;
        /// <summary>
        /// In every row as written, lowRate and highRate add up to 1.0, for example 0.8f and 0.2f,
        /// or 0.6f and 0.4f in row 20.
        /// </summary>
        private float lowRate_;
        private float highRate_;
        /// <summary>
        /// Not a lookup key, so repeats are allowed; rows 20 through 25 all use 820.
        /// </summary>
        private int aiSetID_;

        #endregion
        #region プロパティ
        public MasterEnum.DragonPersonality id{get{return id_;}private set{id_=(value);}}
        public int value{get{return value_;}private set{value_=(value);}}
        public Lstring name{get{return name_;}private set{name_=(value);}}
        public float hpRate{get{return hpRate_;}private set{hpRate_=(value);}}
        public float powRate{get{return powRate_;}private set{powRate_=(value);}}
        public float hitRate{get{return hitRate_;}private set{hitRate_=(value);}}
        public float defRate{get{return defRate_;}private set{defRate_=(value);}}
        public float avoRate{get{return avoRate_;}private set{avoRate_=(value);}}
        public float spdRate{get{return spdRate_;}private set{spdRate_=(value);}}
        public float lowRate{get{return lowRate_;}private set{lowRate_=(value);}}
        public float highRate{get{return highRate_;}private set{highRate_=(value);}}
        public int aiSetID{get{return aiSetID_;}private set{aiSetID_=(value);}}

        #endregion
        /// <summary>
        /// Guard so a second invocation of RuntimeInitializeOnLoadMethod cannot register
        /// SetLanguage twice.
        /// </summary>
        private static bool _RuntimeInitializeOnLoadMethod = false;
        #region 静的フィールド
        /// <summary>
        /// Rows in declaration order. Here each row's index equals its value field and its
        /// dictionary key, so recoards[5] and Select with value 5 return the same record.
        /// </summary>
        private static readonly DragonPersonality[] _recoards;
        private static readonly Dictionary<int , DragonPersonality> _keymap;
        #endregion

        /// <summary>
        /// Named array positions for building the key map; each member's number is just the index
        /// it names, 0 through 25.
        /// </summary>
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
            _16 = 16,
            _17 = 17,
            _18 = 18,
            _19 = 19,
            _20 = 20,
            _21 = 21,
            _22 = 22,
            _23 = 23,
            _24 = 24,
            _25 = 25,
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
					public DragonPersonality( MasterEnum.DragonPersonality id , int value , Lstring name , float hpRate , float powRate , float hitRate , float defRate , float avoRate , float spdRate , float lowRate , float highRate , int aiSetID )
		{
			this.id = id;
			this.value = value;
			this.name = name;
			this.hpRate = hpRate;
			this.powRate = powRate;
			this.hitRate = hitRate;
			this.defRate = defRate;
			this.avoRate = avoRate;
			this.spdRate = spdRate;
			this.lowRate = lowRate;
			this.highRate = highRate;
			this.aiSetID = aiSetID;
		}
        /// <summary>
        /// Returns the same array instance the class holds, not a copy, so its order is the
        /// declaration order in the static constructor.
        /// </summary>
        public static DragonPersonality[] recoards
        {
            get { return _recoards; }
        }


		/// <summary>
		/// Casts id to int and matches it against the keys 0 to 25 added in the static constructor;
		/// an id outside those keys returns null, so callers must check the result.
		/// </summary>
		public static DragonPersonality Select( MasterEnum.DragonPersonality id ) {
			DragonPersonality result;
			if( _keymap.TryGetValue( ( int )id , out result ) ){
				return result;
			}
			return null;
		}
		
		/// <summary>
		/// BeforeSceneLoad makes Unity run this once at startup, before the first scene loads, so
		/// the language hook is registered before any scene code runs.
		/// </summary>
		[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
		private static void RuntimeInitializeOnLoadMethod( ) {
			if( _RuntimeInitializeOnLoadMethod ) {
				return;
			}
			_RuntimeInitializeOnLoadMethod = true;
			
			// Passing the method group only registers SetLanguage here; it does not change any
			// name yet.
			MasterDataExtension.AddSetLanguageDelegate( SetLanguage );
		}
		/// <summary>
		/// Walks every record, including the None row whose two strings are empty, and switches
		/// each name to lang. Touching _recoards forces the static constructor to run first if it
		/// has not already.
		/// </summary>
		public static void SetLanguage( Language lang ) {
			for( int i = 0 ; i < _recoards.Length; ++i ) {
				// Works on the backing field name_ because the name property's setter is private
				// and the Lstring instance is changed in place rather than replaced.
				_recoards[i].name_.ChangeLanguage( lang ); 
			}
		}
		
		/// <summary>
		/// Runs once, before the first access to any static member or the first instance is
		/// created, so Select, recoards and SetLanguage always see a fully built table.
		/// </summary>
		static DragonPersonality()
		{
			// Row 0 is the None entry: all six stat rates are 1.0, the low/high pair is 0.9/0.1,
			// and aiSetID is 0.
			_recoards = new DragonPersonality[26]
			{
                new DragonPersonality(MasterEnum.DragonPersonality.None, 0, new Lstring("", ""), 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 0.9f, 0.1f, 0),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0001, 1, new Lstring("がんばりや", "努力"), 1.2f, 1.0f, 1.0f, 1.0f, 1.0f, 0.9f, 0.8f, 0.2f, 801),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0002, 2, new Lstring("なまけもの", "懒惰"), 1.5f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 0.9f, 0.1f, 802),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0003, 3, new Lstring("おっちょこちょい", "冒失"), 1.0f, 1.2f, 1.0f, 1.0f, 0.9f, 1.0f, 0.8f, 0.2f, 803),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0004, 4, new Lstring("まじめ", "认真"), 1.0f, 1.0f, 1.2f, 0.9f, 1.0f, 1.0f, 0.8f, 0.2f, 804),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0005, 5, new Lstring("かっこつけ", "耍帅"), 1.0f, 1.0f, 0.9f, 1.2f, 1.0f, 1.0f, 0.8f, 0.2f, 805),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0006, 6, new Lstring("おおらか", "大方"), 1.0f, 1.0f, 1.0f, 1.0f, 1.1f, 1.0f, 0.8f, 0.2f, 806),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0007, 7, new Lstring("おちゃめ", "搞笑"), 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.1f, 0.8f, 0.2f, 807),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0008, 8, new Lstring("おふざけさん", "爱开玩笑"), 1.1f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 0.8f, 0.2f, 808),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0009, 9, new Lstring("にこにこ", "笑嘻嘻"), 1.0f, 1.2f, 0.9f, 1.0f, 1.0f, 1.0f, 0.8f, 0.2f, 809),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0010, 10, new Lstring("いっぴきおおかみ", "独来独往"), 1.0f, 1.0f, 1.2f, 0.9f, 1.0f, 1.0f, 0.8f, 0.2f, 810),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0011, 11, new Lstring("にんきもの", "受欢迎"), 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 0.7f, 0.3f, 811),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0012, 12, new Lstring("しょうじきもの", "诚实"), 1.0f, 1.0f, 1.0f, 1.0f, 1.2f, 0.9f, 0.8f, 0.2f, 812),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0013, 13, new Lstring("ねっけつ", "热血"), 1.2f, 1.0f, 1.0f, 1.0f, 1.0f, 0.9f, 0.8f, 0.2f, 813),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0014, 14, new Lstring("クール", "冷酷"), 1.0f, 1.2f, 1.0f, 1.0f, 0.9f, 1.0f, 0.8f, 0.2f, 814),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0015, 15, new Lstring("かしこい", "聪明"), 1.0f, 1.0f, 1.2f, 0.9f, 1.0f, 1.0f, 0.8f, 0.2f, 815),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0016, 16, new Lstring("いたずらっこ", "淘气"), 1.0f, 1.1f, 1.0f, 1.0f, 1.0f, 1.0f, 0.8f, 0.2f, 816),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0017, 17, new Lstring("なきむし", "爱哭"), 1.0f, 1.0f, 1.0f, 1.1f, 1.0f, 1.0f, 0.8f, 0.2f, 817),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0018, 18, new Lstring("さびしがりや", "孤独"), 1.0f, 1.0f, 1.1f, 1.0f, 1.0f, 1.0f, 0.8f, 0.2f, 818),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0019, 19, new Lstring("こうりつてき", "有效率"), 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 0.9f, 0.1f, 819),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0020, 20, new Lstring("ツンデレ", "傲娇"), 0.9f, 0.9f, 0.9f, 0.9f, 0.9f, 0.9f, 0.6f, 0.4f, 820),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0021, 21, new Lstring("こうせんてき", "好战"), 1.0f, 1.5f, 1.0f, 1.0f, 1.0f, 1.0f, 0.9f, 0.1f, 820),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0022, 22, new Lstring("センシティブ", "敏感"), 1.0f, 1.0f, 1.5f, 1.0f, 1.0f, 1.0f, 0.9f, 0.1f, 820),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0023, 23, new Lstring("ほしゅてき", "保守"), 1.0f, 1.0f, 1.0f, 1.5f, 1.0f, 1.0f, 0.9f, 0.1f, 820),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0024, 24, new Lstring("ちょこまか", "着急"), 1.0f, 1.0f, 1.0f, 1.0f, 1.5f, 1.0f, 0.9f, 0.1f, 820),
				new DragonPersonality(MasterEnum.DragonPersonality.Personality_0025, 25, new Lstring("せっかち", "心急"), 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.5f, 0.9f, 0.1f, 820)
            };
			// Built in a local and assigned at the end, so _keymap is never seen half filled.
			Dictionary<int, DragonPersonality> dic_ = new Dictionary<int , DragonPersonality>();
			// Each key is the row's value field and here also its array index, for example key 19
			// maps to the row whose six stat rates are all 1.2.
			dic_.Add(0, _recoards[ ( int )RIDX._0 ]);
			dic_.Add(1, _recoards[ ( int )RIDX._1 ]);
			dic_.Add(2, _recoards[ ( int )RIDX._2 ]);
			dic_.Add(3, _recoards[ ( int )RIDX._3 ]);
			dic_.Add(4, _recoards[ ( int )RIDX._4 ]);
			dic_.Add(5, _recoards[ ( int )RIDX._5 ]);
			dic_.Add(6, _recoards[ ( int )RIDX._6 ]);
			dic_.Add(7, _recoards[ ( int )RIDX._7 ]);
			dic_.Add(8, _recoards[ ( int )RIDX._8 ]);
			dic_.Add(9, _recoards[ ( int )RIDX._9 ]);
			dic_.Add(10, _recoards[ ( int )RIDX._10 ]);
			dic_.Add(11, _recoards[ ( int )RIDX._11 ]);
			dic_.Add(12, _recoards[ ( int )RIDX._12 ]);
			dic_.Add(13, _recoards[ ( int )RIDX._13 ]);
			dic_.Add(14, _recoards[ ( int )RIDX._14 ]);
			dic_.Add(15, _recoards[ ( int )RIDX._15 ]);
			dic_.Add(16, _recoards[ ( int )RIDX._16 ]);
			dic_.Add(17, _recoards[ ( int )RIDX._17 ]);
			dic_.Add(18, _recoards[ ( int )RIDX._18 ]);
			dic_.Add(19, _recoards[ ( int )RIDX._19 ]);
			dic_.Add(20, _recoards[ ( int )RIDX._20 ]);
			dic_.Add(21, _recoards[ ( int )RIDX._21 ]);
			dic_.Add(22, _recoards[ ( int )RIDX._22 ]);
			dic_.Add(23, _recoards[ ( int )RIDX._23 ]);
			dic_.Add(24, _recoards[ ( int )RIDX._24 ]);
			dic_.Add(25, _recoards[ ( int )RIDX._25 ]);
			_keymap = dic_;
		}
    }

}
