/*
 * Holds a fixed, in-memory table of 48 dragon records and looks them up by id string. The records
 * are built once, when the type is first used, by the static initializer of _recoards; _keymap is
 * then filled from that array by casting each RIDX member to an int index. C# runs static field
 * initializers in textual order, so _recoards must stay declared above _keymap; otherwise the
 * keymap would index a null array and the type initializer would fail. Callers read the whole
 * array through recoards, or one record through Select, which returns null for any id that is not
 * a key. Outside code cannot change a record's properties: each has a private setter, and only the
 * constructor assigns them.
 */
using System.Collections.Generic;

namespace App.MasterData
{
    /// <summary>
    /// Each instance is one row of the table. The static members are the catalogue that creates and
    /// owns those rows, so the class is both the record type and its only source of records.
    /// </summary>
    public class DebugDragonData
    {
        /// <summary>
        /// Copies each argument into the property of the same name, in parameter order, with no
        /// range or null checks, so whatever a row passes is stored as is. The fifteen arguments
        /// are positional: id, name, rank, race, personality, the six stats HP, POW, HIT, DEF, AVO,
        /// SPD, then abilities, specials, aiSetID and treasureNum. Swapping two of the int stats in
        /// a row still compiles because they share a type, so the trailing comments in the table
        /// are the only guard against misordered values.
        /// </summary>
        public DebugDragonData(string id, string name, int rank, MasterEnum.DragonRace race, MasterEnum.DragonPersonality personality, int HP, int POW, int HIT, int DEF, int AVO, int SPD, MasterEnum.Ability[] abilities, MasterEnum.Special[] specials, int aiSetID, int treasureNum)
        {
            // The "this." prefix is needed on every assignment because the parameters shadow the
            // properties of the same name. Without it, a line such as HP = HP would assign the
            // parameter to itself and leave HP_ at its default of 0.
            this.id = id;
            this.name = name;
            // rank is stored as given; the table passes 1 in every row.
            this.rank = rank;
            this.race = race;
            this.personality = personality;
            // The six combat stats are plain ints with no clamping. HP in the table runs from 3780
            // to 30000, and the other five stats run from 90 (DEF of DRAGON_0029) up to 2304.
            this.HP = HP;
            this.POW = POW;
            this.HIT = HIT;
            this.DEF = DEF;
            this.AVO = AVO;
            this.SPD = SPD;
            // Both arrays are kept by reference, not copied. Every table row builds its own new
            // array, so no two records share one, but any change made to the elements of a
            // returned array is seen by every later reader of that record.
            this.abilities = abilities;
            this.specials = specials;
            // aiSetID and treasureNum are stored without interpretation; this class only hands
            // them back through their getters.
            this.aiSetID = aiSetID;
            this.treasureNum = treasureNum;
        }

        /// <summary>
        /// Returns the _recoards array itself, not a copy, so element i is the same object that
        /// RIDX._i selects in _keymap. For example, recoards[10].id is "DRAGON_0011", and
        /// Select("DRAGON_0011") returns that same instance. Length is 48, and the order is the
        /// table's textual order.
        /// </summary>
        public static DebugDragonData[] recoards
        {
            get
            {
            return _recoards;
            }
        }

        /// <summary>
        /// Every property below follows the same pattern: a public getter over a backing field with
        /// a trailing underscore, and a private setter that only the constructor calls. A record's
        /// values are therefore fixed once it is built.
        /// </summary>
        public string id
        {
            get { return id_; }
            private set { this.id_ = value; }
        }

        /// <summary>
        /// name is a display string and is not unique: DRAGON_0030, DRAGON_0031 and DRAGON_0032
        /// carry the same text, so only id identifies a record.
        /// </summary>
        public string name
        {
            get { return name_; }
            private set { this.name_ = value; }
        }

        public int rank
        {
            get { return rank_; }
            private set { this.rank_ = value; }
        }

        /// <summary>
        /// Several rows share one race. For example, Race_1101 is used by DRAGON_0003 through
        /// DRAGON_0010 and Race_1401 by DRAGON_0001 and DRAGON_0030 to 0032.
        /// </summary>
        public MasterEnum.DragonRace race
        {
            get { return race_; }
            private set { this.race_ = value; }
        }

        /// <summary>
        /// personality is Personality_0001 in every row of the table.
        /// </summary>
        public MasterEnum.DragonPersonality personality
        {
            get { return personality_; }
            private set { this.personality_ = value; }
        }

        /// <summary>
        /// HP is the only stat that goes above 2304 in the table. DRAGON_0029 peaks at 30000, while
        /// the lowest value is 3780 (DRAGON_0021 and DRAGON_0023).
        /// </summary>
        public int HP
        {
            get { return HP_; }
            private set { this.HP_ = value; }
        }

        public int POW
        {
            get { return POW_; }
            private set { this.POW_ = value; }
        }

        public int HIT
        {
            get { return HIT_; }
            private set { this.HIT_ = value; }
        }

        public int DEF
        {
            get { return DEF_; }
            private set { this.DEF_ = value; }
        }

        public int AVO
        {
            get { return AVO_; }
            private set { this.AVO_ = value; }
        }

        public int SPD
        {
            get { return SPD_; }
            private set { this.SPD_ = value; }
        }

        /// <summary>
        /// Each row supplies exactly four abilities. Rows with fewer real entries pad the end with
        /// Ability.None (DRAGON_0033 to DRAGON_0041, where 0039 to 0041 carry two None entries), so
        /// code walking this array meets None values and must handle them.
        /// </summary>
        public MasterEnum.Ability[] abilities
        {
            get { return abilities_; }
            private set { this.abilities_ = value; }
        }

        /// <summary>
        /// Each row supplies exactly three specials, and no row uses a None entry here, unlike
        /// abilities.
        /// </summary>
        public MasterEnum.Special[] specials
        {
            get { return specials_; }
            private set { this.specials_ = value; }
        }

        /// <summary>
        /// The table uses 611 for DRAGON_0001 to DRAGON_0010, 199999 for DRAGON_0029 and
        /// DRAGON_0033 to DRAGON_0041, and 99999 for the rest. This class does not interpret the
        /// value.
        /// </summary>
        public int aiSetID
        {
            get { return aiSetID_; }
            private set { this.aiSetID_ = value; }
        }

        /// <summary>
        /// treasureNum is 100 for DRAGON_0001 to DRAGON_0003 and 0 for every other row.
        /// </summary>
        public int treasureNum
        {
            get { return treasureNum_; }
            private set { this.treasureNum_ = value; }
        }

        /// <summary>
        /// Resolves an id with a single hash lookup in _keymap instead of scanning recoards. It
        /// returns the shared instance from the table, not a copy. For example,
        /// Select("DRAGON_0029") finds RIDX._28, which is index 28, which is the row with HP 30000.
        /// The dictionary uses the default string comparer, which is ordinal and case-sensitive, so
        /// "dragon_0029" or "DRAGON_29" return null. A null id makes TryGetValue throw
        /// ArgumentNullException rather than return null.
        /// </summary>
        public static DebugDragonData Select(string id)
        {
            // Left unassigned here because TryGetValue always writes it: the found record on a
            // hit, null on a miss.
            DebugDragonData value;

            // Comparing the bool with "== true" behaves the same as testing it directly; the
            // branch is taken only when the key exists.
            if (_keymap.TryGetValue(id, out value) == true)
            {
                return value;
            }

            // A missing id yields null rather than an exception, so every caller has to check the
            // result before reading its properties.
            return null;
        }

        /// <summary>
        /// Names the array positions that _keymap reads. The members have no explicit values, so
        /// they number from 0 upward in steps of one, and casting _N to int gives N. The enum is
        /// private and is used only inside _keymap's initializer.
        /// </summary>
        private enum RIDX : int
        {
            /// <summary>
            /// _0 is 0 and selects the first row, DRAGON_0001. For every entry, the member number
            /// is one less than the numeric suffix of the id it serves.
            /// </summary>
            _0,
            _1,
            _2,
            _3,
            _4,
            _5,
            _6,
            _7,
            _8,
            _9,
            _10,
            _11,
            _12,
            _13,
            _14,
            _15,
            _16,
            _17,
            _18,
            _19,
            _20,
            _21,
            _22,
            _23,
            _24,
            _25,
            _26,
            _27,
            _28,
            _29,
            _30,
            _31,
            _32,
            _33,
            _34,
            _35,
            _36,
            _37,
            _38,
            _39,
            _40,
            _41,
            _42,
            _43,
            _44,
            _45,
            _46,
            /// <summary>
            /// _47 is 47, the last valid index of the 48-row table. Adding a row needs a new member
            /// here and a matching _keymap entry, because neither is derived from the array's
            /// length.
            /// </summary>
            _47,
        }

		/// <summary>
		/// Backing fields, one per property, written only through the private setters that the
		/// constructor calls.
		/// </summary>
		private string id_;
		private string name_;
		private int rank_;
		private MasterEnum.DragonRace race_;
		private MasterEnum.DragonPersonality personality_;
		private int HP_;
		private int POW_;
		private int HIT_;
		private int DEF_;
		private int AVO_;
		private int SPD_;
		private MasterEnum.Ability[] abilities_;
		private MasterEnum.Special[] specials_;
		private int aiSetID_;
		private int treasureNum_;

        /// <summary>
        /// The master table: 48 constructor calls, one per row, whose positional arguments follow
        /// the constructor's parameter order, with trailing comments labelling the int arguments.
        /// Row order matters because _keymap reaches rows by position, not by their id. DRAGON_0030
        /// to DRAGON_0032 share a name and differ only in their last ability and last special.
        /// readonly stops the field from being pointed at another array, but it does not stop array
        /// elements from being replaced.
        /// </summary>
        static readonly private DebugDragonData[] _recoards = {
			new DebugDragonData("DRAGON_0001", "HP/攻撃の解放・炎神の本気・太古　/　レジェンド・魔竜・暗黒", 1, MasterEnum.DragonRace.Race_1401, MasterEnum.DragonPersonality.Personality_0001
			, 5000 // HP
			, 999 // POW
			, 999 // HIT
			, 999 // DEF
			, 999 // AVO
			, 999 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0753, MasterEnum.Ability.Ability_0843, MasterEnum.Ability.Ability_0763, MasterEnum.Ability.Ability_0353
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0683, MasterEnum.Special.Special_0663, MasterEnum.Special.Special_0223
			}
			, 611 // aiSet
			, 100 // treasureNum
			),
			new DebugDragonData("DRAGON_0002", "恵み・癒し・ショート・太古　/　ラスト・竜滅・暗黒", 1, MasterEnum.DragonRace.Race_1201, MasterEnum.DragonPersonality.Personality_0001
			, 5000 // HP
			, 999 // POW
			, 999 // HIT
			, 999 // DEF
			, 999 // AVO
			, 999 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0353
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0073, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0223
			}
			, 611 // aiSet
			, 100 // treasureNum
			),
			new DebugDragonData("DRAGON_0003", "HP/攻撃の解放・炎神の本気・神速　/　レジェンド・ハイパー・逆鱗", 1, MasterEnum.DragonRace.Race_1101, MasterEnum.DragonPersonality.Personality_0001
			, 5000 // HP
			, 999 // POW
			, 999 // HIT
			, 999 // DEF
			, 999 // AVO
			, 999 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0753, MasterEnum.Ability.Ability_0843, MasterEnum.Ability.Ability_0763, MasterEnum.Ability.Ability_0813
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0683, MasterEnum.Special.Special_0193, MasterEnum.Special.Special_0533
			}
			, 611 // aiSet
			, 100 // treasureNum
			),
			new DebugDragonData("DRAGON_0004", "恵み・癒し・ショート・ファングG/Gシェイク・会心・ロック", 1, MasterEnum.DragonRace.Race_1101, MasterEnum.DragonPersonality.Personality_0001
			, 5000 // HP
			, 999 // POW
			, 600 // HIT
			, 600 // DEF
			, 617 // AVO
			, 999 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0333
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0233, MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0323
			}
			, 611 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0005", "新アビちぇっく", 1, MasterEnum.DragonRace.Race_1101, MasterEnum.DragonPersonality.Personality_0001
			, 5000 // HP
			, 999 // POW
			, 600 // HIT
			, 600 // DEF
			, 617 // AVO
			, 999 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0843, MasterEnum.Ability.Ability_0813, MasterEnum.Ability.Ability_0253
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0443, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0083
			}
			, 611 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0006", "新アビちぇっく2", 1, MasterEnum.DragonRace.Race_1101, MasterEnum.DragonPersonality.Personality_0001
			, 5000 // HP
			, 999 // POW
			, 600 // HIT
			, 600 // DEF
			, 617 // AVO
			, 999 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0253
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0443, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0083
			}
			, 611 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0007", "汎用６", 1, MasterEnum.DragonRace.Race_1101, MasterEnum.DragonPersonality.Personality_0001
			, 5000 // HP
			, 999 // POW
			, 600 // HIT
			, 600 // DEF
			, 617 // AVO
			, 999 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0633, MasterEnum.Ability.Ability_0363, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0253
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0443, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0083
			}
			, 611 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0008", "汎用７", 1, MasterEnum.DragonRace.Race_1101, MasterEnum.DragonPersonality.Personality_0001
			, 5000 // HP
			, 999 // POW
			, 600 // HIT
			, 600 // DEF
			, 617 // AVO
			, 999 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0633, MasterEnum.Ability.Ability_0363, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0253
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0443, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0083
			}
			, 611 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0009", "汎用８", 1, MasterEnum.DragonRace.Race_1101, MasterEnum.DragonPersonality.Personality_0001
			, 5000 // HP
			, 999 // POW
			, 600 // HIT
			, 600 // DEF
			, 617 // AVO
			, 999 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0633, MasterEnum.Ability.Ability_0363, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0253
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0443, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0083
			}
			, 611 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0010", "汎用９", 1, MasterEnum.DragonRace.Race_1101, MasterEnum.DragonPersonality.Personality_0001
			, 5000 // HP
			, 999 // POW
			, 600 // HIT
			, 600 // DEF
			, 617 // AVO
			, 999 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0633, MasterEnum.Ability.Ability_0363, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0253
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0443, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0083
			}
			, 611 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0011", "アーサー1・トリーダ", 1, MasterEnum.DragonRace.Race_0601, MasterEnum.DragonPersonality.Personality_0001
			, 3900 // HP
			, 925 // POW
			, 936 // HIT
			, 720 // DEF
			, 720 // AVO
			, 720 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0513, MasterEnum.Ability.Ability_0523, MasterEnum.Ability.Ability_0533, MasterEnum.Ability.Ability_0413
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0593, MasterEnum.Special.Special_0163
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0012", "アーサー2・ムッシュヘッグ", 1, MasterEnum.DragonRace.Race_0502, MasterEnum.DragonPersonality.Personality_0001
			, 3900 // HP
			, 712 // POW
			, 1152 // HIT
			, 144 // DEF
			, 720 // AVO
			, 720 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0493, MasterEnum.Ability.Ability_0483, MasterEnum.Ability.Ability_0273, MasterEnum.Ability.Ability_0253
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0293
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0013", "アーサー3・ソフタン", 1, MasterEnum.DragonRace.Race_0703, MasterEnum.DragonPersonality.Personality_0001
			, 3900 // HP
			, 712 // POW
			, 144 // HIT
			, 720 // DEF
			, 1152 // AVO
			, 720 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0563, MasterEnum.Ability.Ability_0543, MasterEnum.Ability.Ability_0553, MasterEnum.Ability.Ability_0253
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0351
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0014", "アーサー4・シーロン", 1, MasterEnum.DragonRace.Race_0302, MasterEnum.DragonPersonality.Personality_0001
			, 3900 // HP
			, 712 // POW
			, 936 // HIT
			, 720 // DEF
			, 936 // AVO
			, 936 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0673, MasterEnum.Ability.Ability_0663, MasterEnum.Ability.Ability_0683, MasterEnum.Ability.Ability_0253
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0143, MasterEnum.Special.Special_0303
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0015", "アーサー5・ヴィーナス", 1, MasterEnum.DragonRace.Race_0801, MasterEnum.DragonPersonality.Personality_0001
			, 5070 // HP
			, 712 // POW
			, 720 // HIT
			, 1152 // DEF
			, 936 // AVO
			, 720 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0703, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0253
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0483, MasterEnum.Special.Special_0213
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0016", "ガブリエル1・パカロン", 1, MasterEnum.DragonRace.Race_0301, MasterEnum.DragonPersonality.Personality_0001
			, 4680 // HP
			, 783 // POW
			, 982 // HIT
			, 982 // DEF
			, 756 // AVO
			, 982 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0663
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0043, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0583
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0017", "ガブリエル2・ムシ・クリ", 1, MasterEnum.DragonRace.Race_1003, MasterEnum.DragonPersonality.Personality_0001
			, 4680 // HP
			, 783 // POW
			, 982 // HIT
			, 756 // DEF
			, 982 // AVO
			, 756 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0623
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0483, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0603
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0018", "ガブリエル3・トリーダ", 1, MasterEnum.DragonRace.Race_0601, MasterEnum.DragonPersonality.Personality_0001
			, 4680 // HP
			, 1017 // POW
			, 982 // HIT
			, 756 // DEF
			, 756 // AVO
			, 756 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0533
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0373, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0593
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0019", "ガブリエル4・クーロン", 1, MasterEnum.DragonRace.Race_0303, MasterEnum.DragonPersonality.Personality_0001
			, 4680 // HP
			, 1017 // POW
			, 982 // HIT
			, 756 // DEF
			, 756 // AVO
			, 982 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0323, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0683
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0083
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0020", "ガブリエル5・ドラボロス", 1, MasterEnum.DragonRace.Race_1201, MasterEnum.DragonPersonality.Personality_0001
			, 6084 // HP
			, 783 // POW
			, 1209 // HIT
			, 756 // DEF
			, 756 // AVO
			, 982 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0713
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0383
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0021", "ケプロン1・マッシュヘッグ", 1, MasterEnum.DragonRace.Race_0503, MasterEnum.DragonPersonality.Personality_0001
			, 3780 // HP
			, 627 // POW
			, 756 // HIT
			, 151 // DEF
			, 1209 // AVO
			, 756 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0383, MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0253
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0363, MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0053
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0022", "ケプロン2・ポピュラタン", 1, MasterEnum.DragonRace.Race_0701, MasterEnum.DragonPersonality.Personality_0001
			, 6048 // HP
			, 627 // POW
			, 756 // HIT
			, 756 // DEF
			, 756 // AVO
			, 151 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0403, MasterEnum.Ability.Ability_0163, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0253
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0353, MasterEnum.Special.Special_0143, MasterEnum.Special.Special_0433
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0023", "ケプロン3・ニャオマット", 1, MasterEnum.DragonRace.Race_1102, MasterEnum.DragonPersonality.Personality_0001
			, 3780 // HP
			, 1003 // POW
			, 1209 // HIT
			, 151 // DEF
			, 151 // AVO
			, 756 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0363, MasterEnum.Ability.Ability_0273, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0253
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0333, MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0123
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0024", "ケプロン4・ヴィーナス", 1, MasterEnum.DragonRace.Race_0801, MasterEnum.DragonPersonality.Personality_0001
			, 4914 // HP
			, 627 // POW
			, 756 // HIT
			, 1209 // DEF
			, 982 // AVO
			, 756 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0273, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0253
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0213, MasterEnum.Special.Special_0403, MasterEnum.Special.Special_0373
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0025", "ブレーダス1・ボルトガウルス", 1, MasterEnum.DragonRace.Race_0202, MasterEnum.DragonPersonality.Personality_0001
			, 4914 // HP
			, 752 // POW
			, 831 // HIT
			, 166 // DEF
			, 831 // AVO
			, 1329 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0333, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0303, MasterEnum.Ability.Ability_0323
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0063, MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0433
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0026", "ブレーダス2・パカロン", 1, MasterEnum.DragonRace.Race_0301, MasterEnum.DragonPersonality.Personality_0001
			, 4914 // HP
			, 752 // POW
			, 1080 // HIT
			, 1080 // DEF
			, 831 // AVO
			, 1080 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0313
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0473
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0027", "ブレーダス3・ポチ・クリ", 1, MasterEnum.DragonRace.Race_1002, MasterEnum.DragonPersonality.Personality_0001
			, 4914 // HP
			, 752 // POW
			, 831 // HIT
			, 1080 // DEF
			, 831 // AVO
			, 1080 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0183
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0393, MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0593
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0028", "ブレーダス4・ドラボロス", 1, MasterEnum.DragonRace.Race_1201, MasterEnum.DragonPersonality.Personality_0001
			, 6388 // HP
			, 752 // POW
			, 1329 // HIT
			, 831 // DEF
			, 831 // AVO
			, 1080 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.Ability_0343
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0083
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0029", "洞窟レベル３・モォーシマイデス", 1, MasterEnum.DragonRace.Race_1301, MasterEnum.DragonPersonality.Personality_0001
			, 30000 // HP
			, 1400 // POW
			, 900 // HIT
			, 90 // DEF
			, 900 // AVO
			, 900 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0723, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0413
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0073, MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0323
			}
			, 199999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0030", "ポテムシャンロン", 1, MasterEnum.DragonRace.Race_1401, MasterEnum.DragonPersonality.Personality_0001
			, 7300 // HP
			, 1068 // POW
			, 1030 // HIT
			, 1030 // DEF
			, 1030 // AVO
			, 1030 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0283
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0533, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0293
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0031", "ポテムシャンロン", 1, MasterEnum.DragonRace.Race_1401, MasterEnum.DragonPersonality.Personality_0001
			, 7300 // HP
			, 1068 // POW
			, 1030 // HIT
			, 1030 // DEF
			, 1030 // AVO
			, 1030 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0303
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0533, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0303
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0032", "ポテムシャンロン", 1, MasterEnum.DragonRace.Race_1401, MasterEnum.DragonPersonality.Personality_0001
			, 7300 // HP
			, 1068 // POW
			, 1030 // HIT
			, 1030 // DEF
			, 1030 // AVO
			, 1030 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0233
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0533, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0383
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0033", "グランドバトル　ガブリエル　クーロン", 1, MasterEnum.DragonRace.Race_0303, MasterEnum.DragonPersonality.Personality_0001
			, 8654 // HP
			, 1497 // POW
			, 1872 // HIT
			, 1440 // DEF
			, 1440 // AVO
			, 1872 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.None
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0513, MasterEnum.Special.Special_0523
			}
			, 199999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0034", "グラバト　ガブリエル　ドラボロス", 1, MasterEnum.DragonRace.Race_1201, MasterEnum.DragonPersonality.Personality_0001
			, 11250 // HP
			, 1152 // POW
			, 2304 // HIT
			, 1440 // DEF
			, 1440 // AVO
			, 1872 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.Ability_0813, MasterEnum.Ability.None
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0333, MasterEnum.Special.Special_0323
			}
			, 199999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0035", "グラバト　ガブリエル　モォーシマイデス", 1, MasterEnum.DragonRace.Race_1301, MasterEnum.DragonPersonality.Personality_0001
			, 8654 // HP
			, 2304 // POW
			, 1440 // HIT
			, 144 // DEF
			, 1440 // AVO
			, 1440 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0813, MasterEnum.Ability.None
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0533, MasterEnum.Special.Special_0663
			}
			, 199999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0036", "グラバト　アーサー　シーロン", 1, MasterEnum.DragonRace.Race_0302, MasterEnum.DragonPersonality.Personality_0001
			, 8654 // HP
			, 1152 // POW
			, 1872 // HIT
			, 1440 // DEF
			, 1872 // AVO
			, 1872 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0843, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.None
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0203, MasterEnum.Special.Special_0503
			}
			, 199999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0037", "グラバト　アーサー　トリーダ", 1, MasterEnum.DragonRace.Race_0601, MasterEnum.DragonPersonality.Personality_0001
			, 8654 // HP
			, 1497 // POW
			, 1872 // HIT
			, 1440 // DEF
			, 1440 // AVO
			, 1440 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0843, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0503
			}
			, 199999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0038", "グラバト　アーサー　ヴィーナス", 1, MasterEnum.DragonRace.Race_0801, MasterEnum.DragonPersonality.Personality_0001
			, 11250 // HP
			, 1152 // POW
			, 1440 // HIT
			, 2304 // DEF
			, 1872 // AVO
			, 1440 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0843, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.None
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0213, MasterEnum.Special.Special_0503
			}
			, 199999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0039", "グラバト　カリバー　パカロン", 1, MasterEnum.DragonRace.Race_0301, MasterEnum.DragonPersonality.Personality_0001
			, 8654 // HP
			, 1152 // POW
			, 1872 // HIT
			, 1872 // DEF
			, 1440 // AVO
			, 1872 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0353, MasterEnum.Ability.Ability_0823, MasterEnum.Ability.None, MasterEnum.Ability.None
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0073, MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0233
			}
			, 199999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0040", "グラバト　カリバー　カイザー", 1, MasterEnum.DragonRace.Race_0401, MasterEnum.DragonPersonality.Personality_0001
			, 11250 // HP
			, 1843 // POW
			, 1872 // HIT
			, 1440 // DEF
			, 1440 // AVO
			, 1440 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0353, MasterEnum.Ability.Ability_0823, MasterEnum.Ability.None, MasterEnum.Ability.None
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0193, MasterEnum.Special.Special_0203, MasterEnum.Special.Special_0673
			}
			, 199999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0041", "グラバト　カリバー　ウイングブルム", 1, MasterEnum.DragonRace.Race_0101, MasterEnum.DragonPersonality.Personality_0001
			, 11250 // HP
			, 1152 // POW
			, 1440 // HIT
			, 1872 // DEF
			, 1440 // AVO
			, 1440 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0353, MasterEnum.Ability.Ability_0823, MasterEnum.Ability.None, MasterEnum.Ability.None
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0683, MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0343
			}
			, 199999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0042", "アクアブルム", 1, MasterEnum.DragonRace.Race_0103, MasterEnum.DragonPersonality.Personality_0001
			, 7300 // HP
			, 822 // POW
			, 793 // HIT
			, 793 // DEF
			, 793 // AVO
			, 1030 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0173, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0063
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0153, MasterEnum.Special.Special_0333, MasterEnum.Special.Special_0323
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0043", "メカガウルス", 1, MasterEnum.DragonRace.Race_0203, MasterEnum.DragonPersonality.Personality_0001
			, 8985 // HP
			, 822 // POW
			, 158 // HIT
			, 793 // DEF
			, 793 // AVO
			, 793 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0463, MasterEnum.Ability.Ability_0643
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0393, MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0343
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0044", "ブッシュヘッグ", 1, MasterEnum.DragonRace.Race_0501, MasterEnum.DragonPersonality.Personality_0001
			, 5616 // HP
			, 822 // POW
			, 793 // HIT
			, 1268 // DEF
			, 158 // AVO
			, 793 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.Ability_0503, MasterEnum.Ability.Ability_0283
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0323, MasterEnum.Special.Special_0233, MasterEnum.Special.Special_0263
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0045", "アヒーダ", 1, MasterEnum.DragonRace.Race_0603, MasterEnum.DragonPersonality.Personality_0001
			, 5616 // HP
			, 1068 // POW
			, 793 // HIT
			, 793 // DEF
			, 1030 // AVO
			, 793 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0373, MasterEnum.Ability.Ability_0403
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0423, MasterEnum.Special.Special_0143, MasterEnum.Special.Special_0673
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0046", "ソフタン", 1, MasterEnum.DragonRace.Race_0703, MasterEnum.DragonPersonality.Personality_0001
			, 5616 // HP
			, 822 // POW
			, 158 // HIT
			, 793 // DEF
			, 1268 // AVO
			, 793 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0633, MasterEnum.Ability.Ability_0233
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0433, MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0283
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0047", "トサカンガルド", 1, MasterEnum.DragonRace.Race_0903, MasterEnum.DragonPersonality.Personality_0001
			, 7300 // HP
			, 822 // POW
			, 793 // HIT
			, 793 // DEF
			, 1030 // AVO
			, 793 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0333
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0443, MasterEnum.Special.Special_0463, MasterEnum.Special.Special_0473
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),
			new DebugDragonData("DRAGON_0048", "ムシ・クリ", 1, MasterEnum.DragonRace.Race_1003, MasterEnum.DragonPersonality.Personality_0001
			, 5616 // HP
			, 822 // POW
			, 1030 // HIT
			, 793 // DEF
			, 1030 // AVO
			, 793 // SPD
			, new MasterEnum.Ability[]{
				MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0603, MasterEnum.Ability.Ability_0613, MasterEnum.Ability.Ability_0623
			}
			, new MasterEnum.Special[]{
				MasterEnum.Special.Special_0483, MasterEnum.Special.Special_0033, MasterEnum.Special.Special_0333
			}
			, 99999 // aiSet
			, 0 // treasureNum
			),

        };

        /// <summary>
        /// Built after _recoards, and relies on it already being filled. Each key literal is
        /// written separately from the id inside its row, so the two must be kept in step by hand;
        /// a key paired with the wrong RIDX would make Select return a record whose id differs from
        /// the one asked for. A duplicate key makes the initializer's Add throw ArgumentException,
        /// and an index past 47 throws IndexOutOfRangeException. Either one surfaces as a
        /// TypeInitializationException on the first use of the class. Example: "DRAGON_0048" maps
        /// to RIDX._47, which is index 47, the last row.
        /// </summary>
        static private readonly Dictionary<string, DebugDragonData> _keymap = new Dictionary<string, DebugDragonData>()
        {
			{"DRAGON_0001", _recoards[(int)RIDX._0]},
			{"DRAGON_0002", _recoards[(int)RIDX._1]},
			{"DRAGON_0003", _recoards[(int)RIDX._2]},
			{"DRAGON_0004", _recoards[(int)RIDX._3]},
			{"DRAGON_0005", _recoards[(int)RIDX._4]},
			{"DRAGON_0006", _recoards[(int)RIDX._5]},
			{"DRAGON_0007", _recoards[(int)RIDX._6]},
			{"DRAGON_0008", _recoards[(int)RIDX._7]},
			{"DRAGON_0009", _recoards[(int)RIDX._8]},
			{"DRAGON_0010", _recoards[(int)RIDX._9]},
			{"DRAGON_0011", _recoards[(int)RIDX._10]},
			{"DRAGON_0012", _recoards[(int)RIDX._11]},
			{"DRAGON_0013", _recoards[(int)RIDX._12]},
			{"DRAGON_0014", _recoards[(int)RIDX._13]},
			{"DRAGON_0015", _recoards[(int)RIDX._14]},
			{"DRAGON_0016", _recoards[(int)RIDX._15]},
			{"DRAGON_0017", _recoards[(int)RIDX._16]},
			{"DRAGON_0018", _recoards[(int)RIDX._17]},
			{"DRAGON_0019", _recoards[(int)RIDX._18]},
			{"DRAGON_0020", _recoards[(int)RIDX._19]},
			{"DRAGON_0021", _recoards[(int)RIDX._20]},
			{"DRAGON_0022", _recoards[(int)RIDX._21]},
			{"DRAGON_0023", _recoards[(int)RIDX._22]},
			{"DRAGON_0024", _recoards[(int)RIDX._23]},
			{"DRAGON_0025", _recoards[(int)RIDX._24]},
			{"DRAGON_0026", _recoards[(int)RIDX._25]},
			{"DRAGON_0027", _recoards[(int)RIDX._26]},
			{"DRAGON_0028", _recoards[(int)RIDX._27]},
			{"DRAGON_0029", _recoards[(int)RIDX._28]},
			{"DRAGON_0030", _recoards[(int)RIDX._29]},
			{"DRAGON_0031", _recoards[(int)RIDX._30]},
			{"DRAGON_0032", _recoards[(int)RIDX._31]},
			{"DRAGON_0033", _recoards[(int)RIDX._32]},
			{"DRAGON_0034", _recoards[(int)RIDX._33]},
			{"DRAGON_0035", _recoards[(int)RIDX._34]},
			{"DRAGON_0036", _recoards[(int)RIDX._35]},
			{"DRAGON_0037", _recoards[(int)RIDX._36]},
			{"DRAGON_0038", _recoards[(int)RIDX._37]},
			{"DRAGON_0039", _recoards[(int)RIDX._38]},
			{"DRAGON_0040", _recoards[(int)RIDX._39]},
			{"DRAGON_0041", _recoards[(int)RIDX._40]},
			{"DRAGON_0042", _recoards[(int)RIDX._41]},
			{"DRAGON_0043", _recoards[(int)RIDX._42]},
			{"DRAGON_0044", _recoards[(int)RIDX._43]},
			{"DRAGON_0045", _recoards[(int)RIDX._44]},
			{"DRAGON_0046", _recoards[(int)RIDX._45]},
			{"DRAGON_0047", _recoards[(int)RIDX._46]},
			{"DRAGON_0048", _recoards[(int)RIDX._47]},
        };
    }
}
