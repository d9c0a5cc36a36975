/*
 * Holds a fixed table of eleven island records, each with display texts, an icon name, an
 * appearance value and a release value, and exposes it as a shared static array plus a lookup by
 * ID. At startup a Unity hook registers SetLanguage with MasterDataExtension, so that every text
 * field of every record can later be pointed at another language. Preprocess must run after the
 * table exists to set rareLocation. That flag starts false on every record and is true afterwards
 * only for records with a real ID and a non-negative appearRate. Records are class instances, so a
 * flag set through the array or through Select is seen by every reader.
 */
namespace App.MasterData
{
	/// <summary>
	/// マスタデータ: ADV 未開拓の島の出現エリアマスタ
	/// </summary>
	///
	/// 本データはコードにより自動生成されます。
	/// 直接の修正は行わないでください。
	public class ADVLocation
	{
		/// <summary>
		/// Unity calls this before the first scene loads; it is private because only the engine
		/// invokes it through the attribute.
		/// </summary>
		[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
		private static void RuntimeInitializeOnLoadMethod()
		{
			// The static flag turns repeated invocations into no-ops, so this method adds
			// SetLanguage to the language delegate list at most once.
			if (_RuntimeInitializeOnLoadMethod) { return; } _RuntimeInitializeOnLoadMethod = true;

			// This only registers SetLanguage; no record text is changed at this point.
			MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
		}

		/// <summary>
		/// Languageクラスを参照しているフィールドを、別の言語で参照している設定に切り替えます。
		/// 翻訳処理というよりかは参照しているエントリを切り替えています。
		/// </summary>
		/// <param name="lang">切り替え先言語</param>
		public static void SetLanguage(Language lang)
		{
			// Walks every record, including the None placeholder at index 0 whose texts are empty,
			// so the array must hold no null entries.
			for (int i = 0; i < _recoards.Length; ++i)
			{
				// Only the three Lstring fields are switched; iconName is a plain string and keeps
				// one value for every language, so any new Lstring column has to be added to this
				// loop as well.
				_recoards[i].name_.ChangeLanguage(lang);
				_recoards[i].helpText_.ChangeLanguage(lang);
				_recoards[i].appearMsg_.ChangeLanguage(lang);
			}
		}

		/// <summary>
		/// enum "ADVLocation" の定義
		/// </summary>
		private enum RIDX
		{
			/// <summary>
			/// RIDX members are array positions, not IDs: _0 is index 0 of _recoards and _10 is
			/// index 10, and _keymap uses them to pick the record for each key.
			/// </summary>
			_0 = 0,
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
		}

		/// <summary>
		/// レアな出現率か
		/// </summary>
		public bool rareLocation;
		/// <summary>
		/// ID
		/// </summary>
		private App.MasterEnum.ADVLocation id_;
		/// <summary>
		/// 識別値
		/// </summary>
		private int value_;
		/// <summary>
		/// 島の名前
		/// </summary>
		private Lstring name_;
		/// <summary>
		/// ADVでのヘルプセリフ
		/// </summary>
		private Lstring helpText_;
		/// <summary>
		/// アイコン名
		/// </summary>
		private string iconName_;
		/// <summary>
		/// 出現するランダム値
		/// </summary>
		private int appearRate_;
		/// <summary>
		/// 出現メッセージ
		/// </summary>
		private Lstring appearMsg_;
		/// <summary>
		/// 解放バージョン
		/// </summary>
		private int releaseVer_;


		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id">ID</param>
		/// <param name="value">識別値</param>
		/// <param name="name">島の名前</param>
		/// <param name="helpText">ADVでのヘルプセリフ</param>
		/// <param name="iconName">アイコン名</param>
		/// <param name="appearRate">出現するランダム値</param>
		/// <param name="appearMsg">出現メッセージ</param>
		/// <param name="releaseVer">解放バージョン</param>
		public ADVLocation(
			App.MasterEnum.ADVLocation id
			,int value
			,Lstring name
			,Lstring helpText
			,string iconName
			,int appearRate
			,Lstring appearMsg
			,int releaseVer
		)
		{
			// Each value goes through the property's private setter into its backing field;
			// rareLocation is not a parameter and stays false until Preprocess runs.
			this.id          = id;
			this.value       = value;
			this.name        = name;
			this.helpText    = helpText;
			this.iconName    = iconName;
			this.appearRate  = appearRate;
			this.appearMsg   = appearMsg;
			this.releaseVer  = releaseVer;
		}

		/// <summary>
		/// Derives rareLocation from appearRate for every record; running it again gives the same
		/// result because it only ever sets the flag to true.
		/// </summary>
		public static void Preprocess()
		{
			for (int i = 0; i < _recoards.Length; ++i)
			{
				var instance = _recoards[i];

				// The None placeholder is skipped even though its appearRate of 0 would otherwise
				// pass the next check.
				if (instance.id == App.MasterEnum.ADVLocation.None) { continue; }
				// A negative appearRate marks an ordinary island: HP, POW, HIT, DEF, AVO, SPD and
				// Tutorial all use -1 and stay false, while Rare1, Rare2 and Rare3 use 3 and
				// become rare.
				if (instance.appearRate < 0) { continue; }

				// instance refers to the shared record, so the flag is written into the table
				// itself.
				instance.rareLocation = true;
			}
		}
		/// <summary>
		/// レコード列の取得
		/// </summary>
		public static App.MasterData.ADVLocation[] recoards
		{
			// Returns the live array, not a copy; if a caller assigns an element, the array
			// changes for every user, while _keymap keeps the old record.
			get { return _recoards; }
		}
		/// <summary>
		/// ID
		/// </summary>
		public App.MasterEnum.ADVLocation id
		{
			get { return id_; } private set { id_ = value; }
		}
		/// <summary>
		/// 識別値
		/// </summary>
		public int value
		{
			get { return value_; } private set { value_ = value; }
		}
		/// <summary>
		/// 島の名前
		/// </summary>
		public Lstring name
		{
			get { return name_; } private set { name_ = value; }
		}
		/// <summary>
		/// ADVでのヘルプセリフ
		/// </summary>
		public Lstring helpText
		{
			get { return helpText_; } private set { helpText_ = value; }
		}
		/// <summary>
		/// アイコン名
		/// </summary>
		public string iconName
		{
			get { return iconName_; } private set { iconName_ = value; }
		}
		/// <summary>
		/// 出現するランダム値
		/// </summary>
		public int appearRate
		{
			get { return appearRate_; } private set { appearRate_ = value; }
		}
		/// <summary>
		/// 出現メッセージ
		/// </summary>
		public Lstring appearMsg
		{
			get { return appearMsg_; } private set { appearMsg_ = value; }
		}
		/// <summary>
		/// 解放バージョン
		/// </summary>
		public int releaseVer
		{
			get { return releaseVer_; } private set { releaseVer_ = value; }
		}

		/// <summary>
		/// 識別値からの逆引きを行う
		/// </summary>
		/// <param name="id">ID</param>
		public static ADVLocation Select(App.MasterEnum.ADVLocation id)
		{
			// Casts the enum to int and looks it up among keys 0 to 10; an ID whose integer value
			// is not one of those keys yields null instead of throwing, and the None ID returns
			// the empty placeholder record. _keymap is filled from _recoards during static
			// initialization, which depends on _recoards being declared above it.
			ADVLocation record; if (_keymap.TryGetValue((int)id, out record)) return record;
			return null;
		}
		/// <summary>
		/// レコード配列の実体
		/// </summary>
		private static readonly ADVLocation[] _recoards =
		{
			new App.MasterData.ADVLocation(App.MasterEnum.ADVLocation.None, 0, new Lstring("", ""), new Lstring("", ""), "", 0, new Lstring("", ""),0),
			new App.MasterData.ADVLocation(App.MasterEnum.ADVLocation.HP, 1, new Lstring("エチピ島", "<size=20>体力岛</size> "), new Lstring("<color=yellow>HP</color>が上がりやすい島だよ。\nこの辺りは ちょっぴり酸素が\n薄いから 体が丈夫になるんだよ～。", "<color=yellow>血量</color>容易提升的岛屿。\n附近的氧气\n略微稀薄 可以让身体锻炼的更强壮。"), "icon_dest_01", -1, new Lstring("", ""),0),
			new App.MasterData.ADVLocation(App.MasterEnum.ADVLocation.POW, 2, new Lstring("パウ島", "<size=24>力量岛</size> "), new Lstring("<color=yellow>こうげき</color>が上がりやすい島だよ。\n風が強いから 翼をしっかり\n羽ばたかせることで 力がつくんだよ～。", "<color=yellow>攻击</color>容易提升的岛屿。\n岛上的风很大  需要\n用力煽动翅膀 因此容易锻炼力量。") , "icon_dest_02", -1, new Lstring("", ""),0),
			new App.MasterData.ADVLocation(App.MasterEnum.ADVLocation.HIT, 3, new Lstring("ヒット島", "<size=24>连击岛</size> "), new Lstring("<color=yellow>れんげき</color>が上がりやすい島だよ。\n狭い通路の浮島群を 身をかがめて\n走り抜けることで 精神を鍛えるんだよ～。", "<color=yellow>连击</color>容易提升的岛屿。\n穿过浮岛群之间的 狭窄通路时\n需要蜷缩身体 因此能够锻炼精神力。") , "icon_dest_03", -1, new Lstring("", ""),0),
			new App.MasterData.ADVLocation(App.MasterEnum.ADVLocation.DEF, 4, new Lstring("デフ島", "<size=24>防御岛</size> "), new Lstring("<color=yellow>ぼうぎょ</color>が上がりやすい島だよ。\n雨や雷や砂嵐で天候が不安定だから\nウロコがしっかり抵抗力を持つんだよ～。", "<color=yellow>防御</color>容易提升的岛屿。\n又是雨又是雷有时沙尘暴\n各种极端天气利于锻炼鳞片的抵抗力。") , "icon_dest_04", -1, new Lstring("", ""),0),
			new App.MasterData.ADVLocation(App.MasterEnum.ADVLocation.AVO, 5, new Lstring("アヴォ島", "<size=24>回避岛</size> "), new Lstring("<color=yellow>かいひ</color>が上がりやすい島だよ。\n野生のドラゴンが 数多く飛び交うから\nぶつからないように 飛ぶんだよ～。", "<color=yellow></color>容易提升的岛屿。\n有很多野生的龙在天上飞来飞去\n为了避免碰撞 可以锻炼会比技能。") , "icon_dest_05", -1, new Lstring("", ""),0),
			new App.MasterData.ADVLocation(App.MasterEnum.ADVLocation.SPD, 6, new Lstring("スピデ島", "<size=24>敏捷岛</size> "), new Lstring("<color=yellow>すばやさ</color>が上がりやすい島だよ。\nドラゴンストリームという 気流に乗って\n駿足を体験することが できるんだよ～。", "<color=yellow>敏捷</color>容易提升的岛屿。\n岛上有着一种 被称为龙气流的特殊气流\n乘着这气流能够体验到飞毛腿的感觉。") , "icon_dest_06", -1, new Lstring("", ""),0),
			new App.MasterData.ADVLocation(App.MasterEnum.ADVLocation.Rare1, 7, new Lstring("ドラランティス", "<size=24>德拉兰蒂斯</size> "), new Lstring("幻とまで云われた大いなる秘境だよ。\n<color=yellow>ブリーダー経験値</color>がたくさんもらえるよ～。\nさらに<color=yellow>育成に関連するアイテム</color>が眠ってるって噂だよ～。", "这里被称为梦幻的大秘境\n据说这里有<color=yellow>对增加大量经验值</color>得宝物。\n有利于<color=yellow>成长</color>\n") , "icon_dest_07", 3, new Lstring("隠された行き先\n<color=yellow>ドラランティス</color>\nが出現した！", "隐藏的目的地 <color=yellow>德拉兰蒂斯</color>已经出现"),2),
			new App.MasterData.ADVLocation(App.MasterEnum.ADVLocation.Rare2, 8, new Lstring("バルドニア", "<size=24>巴多尼亚</size> "), new Lstring("バルンカンパニーの本社がある島だよ。\n<color=yellow>レアバルン</color>がたくさん出現するよ～。", "这是他们的气球总部。\n可以发现很多<color=yellow>稀有气球</color>\n") , "icon_dest_08", 3, new Lstring("隠された行き先\n<color=yellow>バルドニア</color>\nが出現した！", "隐藏的目的地 <color=yellow>巴多尼亚</color>已经出现"),2),
			new App.MasterData.ADVLocation(App.MasterEnum.ADVLocation.Rare3, 9, new Lstring("オケイコ半島", "<size=24>瓦蓝半岛</size> "), new Lstring("野生のドラゴンと お稽古バトルできる半島だよ。\n勝てば<color=yellow>ステータス</color>がたくさん上がるよ～。\n負けても少しだけ おこぼれがもらえるよ～。", "这是一个可以和野生龙对抗的岛屿。\n胜利的话可以大量的提升<color=yellow>属性</color>\n输了的话也可以获得一点回报。") , "icon_dest_09", 3, new Lstring("隠された行き先\n<color=yellow>オケイコ半島</color>\nが出現した！", "隐藏的目的地 <color=yellow>瓦蓝半岛</color>已经出现"),2),
			new App.MasterData.ADVLocation(App.MasterEnum.ADVLocation.Tutorial, 10, new Lstring("スター島", "<size=24>初始岛</size> "), new Lstring("ドラゴンブリーダーの 初心者さんが\n必ず最初に 冒険する島だよ。\nここから すべてが始まるんだよー。", "\n这是驯龙师的第一个冒险岛。\n一切都从这里开始。") , "icon_dest_01", -1, new Lstring("", ""),0),
		};
		/// <summary>
		/// 逆引きテーブルIDの実体
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<int, ADVLocation> _keymap = new System.Collections.Generic.Dictionary<int, ADVLocation>()
		{
				{ 0, _recoards[(int)RIDX._0] },
				{ 1, _recoards[(int)RIDX._1] },
				{ 2, _recoards[(int)RIDX._2] },
				{ 3, _recoards[(int)RIDX._3] },
				{ 4, _recoards[(int)RIDX._4] },
				{ 5, _recoards[(int)RIDX._5] },
				{ 6, _recoards[(int)RIDX._6] },
				{ 7, _recoards[(int)RIDX._7] },
				{ 8, _recoards[(int)RIDX._8] },
				{ 9, _recoards[(int)RIDX._9] },
				{ 10, _recoards[(int)RIDX._10] },
		};
		/// <summary>
		/// 初期化済みフラグ
		/// </summary>
		private static bool _RuntimeInitializeOnLoadMethod = false;
	}
}
