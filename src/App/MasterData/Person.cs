/*
 * Holds a fixed table of 39 person records and offers lookup by id, plus a way to switch the
 * language of every record's name. The static constructor builds the _recoards array first and
 * then the _keymap dictionary, which maps integer keys to entries of that array; both exist before
 * any static member is first used. Select reads only _keymap, while SetLanguage walks _recoards.
 * After the first scene loads, Unity calls RuntimeInitializeOnLoadMethod, which hands SetLanguage
 * to MasterDataExtension once so it can be invoked later.
 */
using System.Collections.Generic;
using UnityEngine;

namespace App.MasterData
{
	public class Person
	{
		/// <summary>
		/// Has one member for each position 0 through 38, the same count as the _recoards array.
		/// </summary>
		private enum RIDX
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
			_26 = 26,
			_27 = 27,
			_28 = 28,
			_29 = 29,
			_30 = 30,
			_31 = 31,
			_32 = 32,
			_33 = 33,
			_34 = 34,
			_35 = 35,
			_36 = 36,
			_37 = 37,
			_38 = 38
		}

		/// <summary>
		/// The constructor sets each per-record field once; all property setters are private, so
		/// outside code can only read a record.
		/// </summary>
		private MasterEnum.Person id_;

		private int value_;

		private Lstring name_;

		private string albumIcon_;

		private string speakerIcon_;

		private string SPA_;

		private int SPADir_;

		private float exclamOffset_;

		private float shadowOffsetX_;

		private float shadowOffsetY_;

		private float shadowScale_;

		/// <summary>
		/// Set on the first registration so that SetLanguage is handed to MasterDataExtension at
		/// most once, even if the load hook runs again.
		/// </summary>
		private static bool _RuntimeInitializeOnLoadMethod;

		/// <summary>
		/// Ordered by table position, not by key: slot 8 holds the record with value 30. Code that
		/// indexes this array directly must not treat the index as an id.
		/// </summary>
		private static readonly Person[] _recoards;

		/// <summary>
		/// Keyed by the integers written in the static constructor, which match each row's value
		/// argument rather than its array slot.
		/// </summary>
		private static readonly Dictionary<int, Person> _keymap;

		private static MasterDataExtension.SetLanguageDelegate setLanguageDelegate;

		/// <summary>
		/// Returns the stored array itself, not a copy, so a caller that writes into an element
		/// changes what Select and SetLanguage see.
		/// </summary>
		public static Person[] recoards => _recoards;

		public MasterEnum.Person id
		{
			get
			{
				return id_;
			}
			private set
			{
				id_ = value;
			}
		}

		public int value
		{
			get
			{
				return value_;
			}
			private set
			{
				value_ = value;
			}
		}

		public Lstring name
		{
			get
			{
				return name_;
			}
			private set
			{
				name_ = value;
			}
		}

		public string albumIcon
		{
			get
			{
				return albumIcon_;
			}
			private set
			{
				albumIcon_ = value;
			}
		}

		public string speakerIcon
		{
			get
			{
				return speakerIcon_;
			}
			private set
			{
				speakerIcon_ = value;
			}
		}

		public string SPA
		{
			get
			{
				return SPA_;
			}
			private set
			{
				SPA_ = value;
			}
		}

		public int SPADir
		{
			get
			{
				return SPADir_;
			}
			private set
			{
				SPADir_ = value;
			}
		}

		public float exclamOffset
		{
			get
			{
				return exclamOffset_;
			}
			private set
			{
				exclamOffset_ = value;
			}
		}

		public float shadowOffsetX
		{
			get
			{
				return shadowOffsetX_;
			}
			private set
			{
				shadowOffsetX_ = value;
			}
		}

		public float shadowOffsetY
		{
			get
			{
				return shadowOffsetY_;
			}
			private set
			{
				shadowOffsetY_ = value;
			}
		}

		public float shadowScale
		{
			get
			{
				return shadowScale_;
			}
			private set
			{
				shadowScale_ = value;
			}
		}

		/// <summary>
		/// Stores every argument through the private setters without checks. A null name would make
		/// SetLanguage throw when it reaches that record.
		/// </summary>
		public Person(MasterEnum.Person id, int value, Lstring name, string albumIcon, string speakerIcon, string SPA, int SPADir, float exclamOffset, float shadowOffsetX, float shadowOffsetY, float shadowScale)
		{
			this.id = id;
			this.value = value;
			this.name = name;
			this.albumIcon = albumIcon;
			this.speakerIcon = speakerIcon;
			this.SPA = SPA;
			this.SPADir = SPADir;
			this.exclamOffset = exclamOffset;
			this.shadowOffsetX = shadowOffsetX;
			this.shadowOffsetY = shadowOffsetY;
			this.shadowScale = shadowScale;
		}

		/// <summary>
		/// Casts the enum to int and looks that number up in _keymap. For example, an id whose
		/// integer is 30 returns _recoards[8], not _recoards[30]. Any integer with no key, such as
		/// one past 38, gives null instead of throwing, so callers must check for null.
		/// </summary>
		public static Person Select(MasterEnum.Person id)
		{
			if (_keymap.TryGetValue((int)id, out var value))
			{
				return value;
			}
			return null;
		}

		/// <summary>
		/// Unity invokes this after the first scene has loaded. The static constructor has already
		/// run by then because the method reads a static field.
		/// </summary>
		[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterSceneLoad)]
		private static void RuntimeInitializeOnLoadMethod()
		{
			if (!_RuntimeInitializeOnLoadMethod)
			{
				_RuntimeInitializeOnLoadMethod = true;
				MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
			}
		}

		/// <summary>
		/// Applies the language to all 39 names in array order, including the empty-named None
		/// record at slot 0; no record is skipped.
		/// </summary>
		public static void SetLanguage(Language lang)
		{
			for (int i = 0; i < _recoards.Length; i++)
			{
				// Goes through the name_ field, not the property, and calls ChangeLanguage on the
				// Lstring instance held by the record.
				_recoards[i].name_.ChangeLanguage(lang);
			}
		}

		/// <summary>
		/// Runs once, before the first access to any static member. If it throws, for example on a
		/// duplicate key, every later use of Person fails with a type initialization error.
		/// </summary>
		static Person()
		{
			_RuntimeInitializeOnLoadMethod = false;
			// Slot 0 is the None record, which has empty strings, zero offsets and a shadowScale
			// of 1. A new row appended here also needs a matching _keymap entry below, or Select
			// will not find it.
			_recoards = new Person[39]
			{
				new Person(MasterEnum.Person.None, 0, new Lstring(string.Empty, string.Empty), string.Empty, string.Empty, string.Empty, 0, 0f, 0f, 0f, 1f),
				new Person(MasterEnum.Person.Person_001, 1, new Lstring("おとこのこ", "男生"), "icon_person_01", string.Empty, "plc_0101", 0, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_002, 2, new Lstring("おんなのこ", "女生"), "icon_person_02", string.Empty, "plc_0201", 0, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_003, 3, new Lstring("サニー", "萨尼"), "icon_person_03", "npc_0101_20", "npc_0101", 1, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_004, 4, new Lstring("アッカ", "阿卡"), "icon_person_04", "npc_0801_20", "npc_0801", 1, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_005, 5, new Lstring("ポーシー", "珀西"), "icon_person_05", "npc_1301_20", "npc_1301", 1, 60f, 0f, 4f, 0.75f),
				new Person(MasterEnum.Person.Person_006, 6, new Lstring("マルポロ", "马尔波罗"), "icon_person_06", "npc_0201_20", "npc_0201", 1, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_007, 7, new Lstring("ルルリナ", "露露莉娜"), "icon_person_07", "npc_0401_20", "npc_0401", 1, 160f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_030, 30, new Lstring("マスター・カリバー", "卡利巴大师"), "icon_person_30", "emc_0801_20", "emc_0801", 0, 170f, 5f, 3f, 1f),
				new Person(MasterEnum.Person.Person_008, 8, new Lstring("ショーサイ", "肖萨伊"), "icon_person_08", "npc_0301_20", "npc_0301", 1, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_013, 13, new Lstring("バルン", "气球"), "icon_person_13", "npc_0601_20", "npc_0601", 1, 128f, 0f, -5f, 1f),
				new Person(MasterEnum.Person.Person_014, 14, new Lstring("バルンリーダー", "气球队长"), "icon_person_14", "npc_0701_20", "npc_0701", 1, 128f, 0f, -5f, 1f),
				new Person(MasterEnum.Person.Person_010, 10, new Lstring("ジャッジ・バッハム", "裁判巴哈姆"), "icon_person_10", "npc_0501_20", "npc_0501", 1, 110f, 0f, 3f, 0.75f),
				new Person(MasterEnum.Person.Person_009, 9, new Lstring("ウサンク", "陶仁彦"), "icon_person_09", "npc_1501_20", "npc_1601", 1, 150f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_011, 11, new Lstring("ブラッキー", "布拉基"), "icon_person_11", string.Empty, "npc_0901", 1, 128f, 0f, -5f, 0f),
				new Person(MasterEnum.Person.Person_012, 12, new Lstring("ラッキー", "拉基"), "icon_person_12", string.Empty, "npc_1201", 1, 110f, 0f, -5f, 1f),
				new Person(MasterEnum.Person.Person_015, 15, new Lstring("熱血戦士バーニー", "热血战士巴尼"), "icon_person_15", "emc_0101_20", "emc_0101", 0, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_016, 16, new Lstring("蒼騎士ブルーミー", "苍骑士布尔米"), "icon_person_16", "emc_0201_20", "emc_0201", 0, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_017, 17, new Lstring("雷騎士プラズモ", "雷骑士普拉兹莫"), "icon_person_17", string.Empty, "emc_0301", 0, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_018, 18, new Lstring("黒騎士ロンド", "黑骑士隆德"), "icon_person_18", string.Empty, "emc_0701", 0, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_019, 19, new Lstring("獣人ケモナス", "兽人凯莫纳斯"), "icon_person_19", "emc_1401_20", "emc_1401", 0, 160f, 5f, 3f, 1f),
				new Person(MasterEnum.Person.Person_020, 20, new Lstring("愛戦士ラヴュー", "爱战士拉弗尤"), "icon_person_20", string.Empty, "emc_0601", 0, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_021, 21, new Lstring("バーニーの弟さん", "巴尼的弟弟"), "icon_person_21", "emc_0101_20", "emc_0101", 0, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_022, 22, new Lstring("聖騎士グルミン", "圣骑士格尔敏"), "icon_person_22", "emc_0901_20", "emc_0901", 0, 128f, 5f, 3f, 1f),
				new Person(MasterEnum.Person.Person_023, 23, new Lstring("疾風のアチョロン", "疾风的奥乔龙"), "icon_person_23", string.Empty, "emc_1201", 0, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_024, 24, new Lstring("竜騎士ドーラ", "龙骑士多拉"), "icon_person_24", string.Empty, "emc_0501", 0, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_025, 25, new Lstring("癒し手グリンゲル", "治愈者格林格尔"), "icon_person_25", string.Empty, "emc_0401", 0, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_026, 26, new Lstring("精霊ムンク", "精灵蒙克"), "icon_person_26", "emc_1001_20", "emc_1001", 0, 150f, 0f, 3f, 0f),
				new Person(MasterEnum.Person.Person_027, 27, new Lstring("バーニーの兄さん", "巴尼的哥哥"), "icon_person_27", "emc_0101_20", "emc_0101", 0, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_028, 28, new Lstring("魔術師テロレロ", "魔法师特罗雷洛"), "icon_person_28", string.Empty, "emc_1301", 0, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_029, 29, new Lstring("さすらいのマゴス", "流浪的玛格斯"), "icon_person_29", "emc_1501_20", "emc_1501", 0, 190f, 0f, 3f, 0f),
				new Person(MasterEnum.Person.Person_037, 37, new Lstring("バーニー末っ子", "巴尼的幼子"), "icon_person_27", "emc_0101_20", "emc_0101", 0, 128f, 0f, 3f, 1f),
				new Person(MasterEnum.Person.Person_031, 31, new Lstring("英雄王アーサー", "英雄王亚瑟"), "icon_person_31", "emc_1101_20", "emc_1101", 0, 110f, 5f, 3f, 1f),
				new Person(MasterEnum.Person.Person_032, 32, new Lstring("魔王ガブリエル", "魔王加百列"), "icon_person_32", "emc_1601_20", "emc_1601", 0, 150f, 3f, 3f, 1f),
				new Person(MasterEnum.Person.Person_034, 34, new Lstring("ヘルマリア", "赫尔玛莉亚"), "icon_person_34", "emc_1701_20", "emc_1701", 1, 160f, 0f, 0f, 0f),
				new Person(MasterEnum.Person.Person_035, 35, new Lstring("ケプロン", "凯普龙"), "icon_person_35", "emc_1801_20", "emc_1801", 1, 160f, 0f, 0f, 0f),
				new Person(MasterEnum.Person.Person_036, 36, new Lstring("ブレーダス", "布雷达斯"), "icon_person_36", "emc_1901_20", "emc_1901", 1, 160f, 0f, 0f, 0f),
				new Person(MasterEnum.Person.Person_033, 33, new Lstring("竜の支配者マドロスカ", "龙之支配者玛德洛斯卡"), "icon_person_33", "npc_1401_20", "npc_1401", 1, 128f, 0f, -50f, 0f),
				new Person(MasterEnum.Person.Person_038, 38, new Lstring("ウェポナ", "维伯纳"), "icon_person_37", "npc_1701_20", "npc_1701", 1, 200f, 0f, -20f, 1f)
			};
			// Each key must be unique because Dictionary.Add throws on a duplicate. The keys
			// repeat the value argument of the row at that array index.
			Dictionary<int, Person> dictionary = new Dictionary<int, Person>();
			dictionary.Add(0, _recoards[0]);
			dictionary.Add(1, _recoards[1]);
			dictionary.Add(2, _recoards[2]);
			dictionary.Add(3, _recoards[3]);
			dictionary.Add(4, _recoards[4]);
			dictionary.Add(5, _recoards[5]);
			dictionary.Add(6, _recoards[6]);
			dictionary.Add(7, _recoards[7]);
			// The array index and the key part here, since the value-30 row sits in slot 8. From
			// this line on they stay apart until keys 31 to 38 map to slots 32 to 38 in the
			// table's order.
			dictionary.Add(30, _recoards[8]);
			dictionary.Add(8, _recoards[9]);
			dictionary.Add(13, _recoards[10]);
			dictionary.Add(14, _recoards[11]);
			dictionary.Add(10, _recoards[12]);
			dictionary.Add(9, _recoards[13]);
			dictionary.Add(11, _recoards[14]);
			dictionary.Add(12, _recoards[15]);
			dictionary.Add(15, _recoards[16]);
			dictionary.Add(16, _recoards[17]);
			dictionary.Add(17, _recoards[18]);
			dictionary.Add(18, _recoards[19]);
			dictionary.Add(19, _recoards[20]);
			dictionary.Add(20, _recoards[21]);
			dictionary.Add(21, _recoards[22]);
			dictionary.Add(22, _recoards[23]);
			dictionary.Add(23, _recoards[24]);
			dictionary.Add(24, _recoards[25]);
			dictionary.Add(25, _recoards[26]);
			dictionary.Add(26, _recoards[27]);
			dictionary.Add(27, _recoards[28]);
			dictionary.Add(28, _recoards[29]);
			dictionary.Add(29, _recoards[30]);
			dictionary.Add(37, _recoards[31]);
			dictionary.Add(31, _recoards[32]);
			dictionary.Add(32, _recoards[33]);
			dictionary.Add(34, _recoards[34]);
			dictionary.Add(35, _recoards[35]);
			dictionary.Add(36, _recoards[36]);
			dictionary.Add(33, _recoards[37]);
			dictionary.Add(38, _recoards[38]);
			// The dictionary is filled completely before it is assigned to the readonly field, so
			// Select never sees a partly built map.
			_keymap = dictionary;
		}
	}
}
