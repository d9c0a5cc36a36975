/*
 * Holds a fixed table of seventeen Areana records written in code, and lets callers look them up
 * by enum id or by rank. The static array initializer builds every record through the constructor,
 * and a dictionary keyed by the enum's integer value points into that array, so Select works as
 * soon as the type is first used. Only Preprocess fills the rank index and the per-record reward
 * arrays. Until it runs, SelectByRank returns empty lists, GetRankRecordNum returns 0, and
 * _firstRewardItems and _firstRewrdItemRates are null. Before the first scene loads, a Unity
 * start-up hook registers SetLanguage with MasterDataExtension. SetLanguage switches the name and
 * help texts of every record, the sentinel included.
 */
using System.Collections.Generic;

namespace App.MasterData{

/// <summary>
/// Every record the lookups can return comes from _recoards. Select reads it through _keymap, and
/// SelectByRank reads it through _recordsByRank, which Preprocess builds from the same array.
/// </summary>
public class Areana
{
	/// <summary>
	/// Names the positions in _recoards so that _keymap can pair each id with a slot; _0 is the
	/// None sentinel. _keymap does not follow id order: Areana_0011 is tied to _10 and Areana_0010
	/// to _11, and ids 0014, 0013 and 0012 go to _12, _13 and _14, in the order the records are
	/// written. A new record needs an array entry, a member here and a _keymap line with the same
	/// position, or Select will not find it. A repeated key in that initializer makes
	/// Dictionary.Add throw while the type initializes.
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
	}

	/// <summary>
	/// Set by the start-up hook on its first run. Any later call sees true and returns before it
	/// can register SetLanguage a second time.
	/// </summary>
	private static bool _RuntimeInitializeOnLoadMethod = false;

	private static MasterDataExtension.SetLanguageDelegate setLanguageDelegate;

	/// <summary>
	/// Slot 0 is the sentinel for Areana.None. It has rank 0, empty texts, zeros, and an enemy
	/// array of five default enum values. In every record the value argument equals the array
	/// position, 0 to 16. In the other records the rounds array always has five entries, with
	/// unused slots set to Enemy.None. Filled slots grow with rank: two at ranks 0 and 1, three at
	/// 2 and 3, four at 4, and five at 5. Each Lstring takes two text variants, and in the help
	/// texts the second variant uses \r\n where the first uses \n.
	/// </summary>
	private static readonly Areana[] _recoards = new Areana[]{
		new Areana(
			App.MasterEnum.Areana.None, 0, new Lstring(string.Empty, string.Empty), App.MasterEnum.Person.None, 0, string.Empty, App.MasterEnum.Rod.None,
			new App.MasterEnum.Enemy[5],
			0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f,
			0, 0,
			App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0,
			App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0,
			0, 0,
			new Lstring(string.Empty, string.Empty)),
		new Areana(
			App.MasterEnum.Areana.Areana_0001, 1, new Lstring("熱血戦士バーニー", "热血战士巴尼"), App.MasterEnum.Person.Person_015, 0, "emc_0101", App.MasterEnum.Rod.Rod_0001,
			new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_0111, App.MasterEnum.Enemy.Enemy_0112, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None},
			0.3f, 0.3f, 0.3f, 0.3f, 0.3f, 0.3f, 0.1f, 0.1f,
			20, 100,
			App.MasterEnum.Item.Item_0011, 16, App.MasterEnum.Item.Item_0021, 16, App.MasterEnum.Item.Item_0031, 16, App.MasterEnum.Item.Item_0041, 16, App.MasterEnum.Item.Item_0051, 16,
			App.MasterEnum.Item.Item_0061, 16, App.MasterEnum.Item.Item_0071, 4, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0,
			40, 20,
			new Lstring("炎の国ネッシル 出身のブリーダーさんよ。\nドラゴンに対して とても情熱的なの。", "来自炎之国奈希尔的驯龙师。\r\n对龙有着超出寻常的热情。")),
		new Areana(
			App.MasterEnum.Areana.Areana_0002, 2, new Lstring("蒼騎士ブルーミー", "苍骑士布尔米"), App.MasterEnum.Person.Person_016, 1, "emc_0201", App.MasterEnum.Rod.Rod_0005,
			new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_0211, App.MasterEnum.Enemy.Enemy_0212, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None},
			0.4f, 0.4f, 0.4f, 0.4f, 0.4f, 0.4f, 0.15f, 0.15f,
			40, 200,
			App.MasterEnum.Item.Item_0011, 16, App.MasterEnum.Item.Item_0021, 16, App.MasterEnum.Item.Item_0031, 16, App.MasterEnum.Item.Item_0041, 16, App.MasterEnum.Item.Item_0051, 16,
			App.MasterEnum.Item.Item_0061, 16, App.MasterEnum.Item.Item_0071, 4, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0,
			60, 30,
			new Lstring("ブルーミーさんは ネコ好きなんだよ。\nおうちに ネコが 20匹 いるんだって！", "布尔米最喜欢猫。\r\n据说家里养着20只猫！")),
		new Areana(
			App.MasterEnum.Areana.Areana_0003, 3, new Lstring("雷騎士プラズモ", "雷骑士普拉兹莫"), App.MasterEnum.Person.Person_017, 1, "emc_0301", App.MasterEnum.Rod.Rod_0003,
			new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_0221, App.MasterEnum.Enemy.Enemy_0222, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None},
			0.4f, 0.4f, 0.4f, 0.4f, 0.4f, 0.4f, 0.15f, 0.15f,
			40, 200,
			App.MasterEnum.Item.Item_0011, 16, App.MasterEnum.Item.Item_0021, 16, App.MasterEnum.Item.Item_0031, 16, App.MasterEnum.Item.Item_0041, 16, App.MasterEnum.Item.Item_0051, 16,
			App.MasterEnum.Item.Item_0061, 16, App.MasterEnum.Item.Item_0071, 4, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0,
			60, 30,
			new Lstring("機械仕掛けの ブリーダーさん。\nドラゴンの サンダーブレスで\n機動力を確保してるんだって。", "机器驯龙师。\r\n靠龙的雷电吐息\r\n确保动力。")),
		new Areana(
			App.MasterEnum.Areana.Areana_0004, 4, new Lstring("黒騎士ロンド", "黑骑士隆德"), App.MasterEnum.Person.Person_018, 2, "emc_0701", App.MasterEnum.Rod.Rod_0004,
			new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_0311, App.MasterEnum.Enemy.Enemy_0312, App.MasterEnum.Enemy.Enemy_0313, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None},
			0.6f, 0.6f, 0.6f, 0.6f, 0.6f, 0.6f, 0.2f, 0.2f,
			100, 500,
			App.MasterEnum.Item.Item_0012, 16, App.MasterEnum.Item.Item_0022, 16, App.MasterEnum.Item.Item_0032, 16, App.MasterEnum.Item.Item_0042, 16, App.MasterEnum.Item.Item_0052, 16,
			App.MasterEnum.Item.Item_0062, 16, App.MasterEnum.Item.Item_0071, 4, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0,
			80, 40,
			new Lstring("ロンドさんは とても寡黙な人。\nでもドラゴンとは たくさん会話するのよ。\n戦闘では ぼうぎょを大切にしてるわ。", "隆德是个非常沉默寡言的人。\r\n不过和龙说话的时候就很健谈。\r\n战斗中非常在意防御。")),
		new Areana(
			App.MasterEnum.Areana.Areana_0005, 5, new Lstring("獣人ケモナス", "兽人凯莫纳斯"), App.MasterEnum.Person.Person_019, 2, "emc_1401", App.MasterEnum.Rod.Rod_0002,
			new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_0321, App.MasterEnum.Enemy.Enemy_0322, App.MasterEnum.Enemy.Enemy_0323, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None},
			0.6f, 0.6f, 0.6f, 0.6f, 0.6f, 0.6f, 0.2f, 0.2f,
			100, 500,
			App.MasterEnum.Item.Item_0012, 16, App.MasterEnum.Item.Item_0022, 16, App.MasterEnum.Item.Item_0032, 16, App.MasterEnum.Item.Item_0042, 16, App.MasterEnum.Item.Item_0052, 16,
			App.MasterEnum.Item.Item_0062, 16, App.MasterEnum.Item.Item_0071, 4, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0,
			80, 40,
			new Lstring("遊牧の民の ケモナスさん。\nちからが 自慢なんですって。\nこうげき重視の戦いをするのよ。", "游牧民族凯莫纳斯。\r\n自称力气很大。\r\n战斗风格比较重视进攻。")),
		new Areana(
			App.MasterEnum.Areana.Areana_0006, 6, new Lstring("愛戦士ラヴュー", "爱战士拉弗尤"), App.MasterEnum.Person.Person_020, 2, "emc_0601", App.MasterEnum.Rod.Rod_0007,
			new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_0331, App.MasterEnum.Enemy.Enemy_0332, App.MasterEnum.Enemy.Enemy_0333, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None},
			0.6f, 0.6f, 0.6f, 0.6f, 0.6f, 0.6f, 0.2f, 0.2f,
			100, 500,
			App.MasterEnum.Item.Item_0012, 16, App.MasterEnum.Item.Item_0022, 16, App.MasterEnum.Item.Item_0032, 16, App.MasterEnum.Item.Item_0042, 16, App.MasterEnum.Item.Item_0052, 16,
			App.MasterEnum.Item.Item_0062, 16, App.MasterEnum.Item.Item_0071, 4, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0,
			80, 40,
			new Lstring("ラヴューさんは ロングヘアーなんだよ。\nプロマイドが すんごい人気なの。\n癒し系らしく 回復が得意だわ。", "拉弗尤拥有一头长发。\r\n写真照非常受欢迎。\r\n很擅长回复。")),
		new Areana(
			App.MasterEnum.Areana.Areana_0007, 7, new Lstring("バーニーの弟さん", "巴尼的弟弟"), App.MasterEnum.Person.Person_021, 3, "emc_0101", App.MasterEnum.Rod.Rod_0009,
			new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_0411, App.MasterEnum.Enemy.Enemy_0412, App.MasterEnum.Enemy.Enemy_0413, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None},
			0.8f, 0.8f, 0.8f, 0.8f, 0.8f, 0.8f, 0.25f, 0.25f,
			200, 1000,
			App.MasterEnum.Item.Item_0012, 16, App.MasterEnum.Item.Item_0022, 16, App.MasterEnum.Item.Item_0032, 16, App.MasterEnum.Item.Item_0042, 16, App.MasterEnum.Item.Item_0052, 16,
			App.MasterEnum.Item.Item_0062, 16, App.MasterEnum.Item.Item_0071, 4, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0,
			100, 50,
			new Lstring("バーニーの弟さん。\n名前は 別にあるんだけど みんなからは\n弟さん って呼ばれちゃうんだって。", "巴尼的弟弟。\r\n虽然也有自己的名字，\r\n不过大家还是都习惯叫他弟弟。")),
		new Areana(
			App.MasterEnum.Areana.Areana_0008, 8, new Lstring("聖騎士グルミン", "圣骑士格尔敏"), App.MasterEnum.Person.Person_022, 3, "emc_0901", App.MasterEnum.Rod.Rod_0011,
			new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_0421, App.MasterEnum.Enemy.Enemy_0422, App.MasterEnum.Enemy.Enemy_0423, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None},
			0.8f, 0.8f, 0.8f, 0.8f, 0.8f, 0.8f, 0.25f, 0.25f,
			200, 1000,
			App.MasterEnum.Item.Item_0012, 16, App.MasterEnum.Item.Item_0022, 16, App.MasterEnum.Item.Item_0032, 16, App.MasterEnum.Item.Item_0042, 16, App.MasterEnum.Item.Item_0052, 16,
			App.MasterEnum.Item.Item_0062, 16, App.MasterEnum.Item.Item_0071, 4, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0,
			100, 50,
			new Lstring("モコリア王国で 10年間 聖騎士を\n務めている モフフ族の偉い人よ。\n守りに特化した 戦いをするわ。", "在默克利亚王国担任了十年\r\n圣骑士职务的莫弗弗族的大人物。\r\n战斗风格偏向于防守。")),
		new Areana(
			App.MasterEnum.Areana.Areana_0009, 9, new Lstring("疾風のアチョロン", "疾风的奥乔龙"), App.MasterEnum.Person.Person_023, 3, "emc_1201", App.MasterEnum.Rod.Rod_0013,
			new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_0431, App.MasterEnum.Enemy.Enemy_0432, App.MasterEnum.Enemy.Enemy_0433, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None},
			0.8f, 0.8f, 0.8f, 0.8f, 0.8f, 0.8f, 0.25f, 0.25f,
			200, 1000,
			App.MasterEnum.Item.Item_0012, 16, App.MasterEnum.Item.Item_0022, 16, App.MasterEnum.Item.Item_0032, 16, App.MasterEnum.Item.Item_0042, 16, App.MasterEnum.Item.Item_0052, 16,
			App.MasterEnum.Item.Item_0062, 16, App.MasterEnum.Item.Item_0071, 4, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0,
			100, 50,
			new Lstring("コスプレマニアの アチョロンさん。\nドラゴンなりきり大会では いつも\n他と圧倒的な大差で 1位を獲得するのよ。", "擅长换装的奥乔龙。\r\n经常能在扮装龙大赛上\r\n以压倒式的优势获得第一名。")),
		new Areana(
			App.MasterEnum.Areana.Areana_0011, 10, new Lstring("竜騎士ドーラ", "龙骑士多拉"), App.MasterEnum.Person.Person_024, 4, "emc_0501", App.MasterEnum.Rod.Rod_0022,
			new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_0511, App.MasterEnum.Enemy.Enemy_0512, App.MasterEnum.Enemy.Enemy_0513, App.MasterEnum.Enemy.Enemy_0514, App.MasterEnum.Enemy.None},
			1f, 1f, 1f, 1f, 1f, 1f, 0.3f, 0.3f,
			400, 2000,
			App.MasterEnum.Item.Item_0012, 13, App.MasterEnum.Item.Item_0022, 13, App.MasterEnum.Item.Item_0032, 13, App.MasterEnum.Item.Item_0042, 13, App.MasterEnum.Item.Item_0052, 13,
			App.MasterEnum.Item.Item_0062, 13, App.MasterEnum.Item.Item_0071, 4, App.MasterEnum.Item.Item_0013, 6, App.MasterEnum.Item.Item_0023, 6, App.MasterEnum.Item.Item_0043, 6,
			160, 80,
			new Lstring("ドラゴンと空を駆ける 騎士さんよ。\nドラゴンの性質を 知り尽くしてるわ。\nブレスを主体とした 戦い方が特徴ね。", "与龙翱翔在空中的骑士。\r\n对龙的特性了如指掌。\r\n擅长以吐息为主的战术。")),
		new Areana(
			App.MasterEnum.Areana.Areana_0010, 11, new Lstring("癒し手グリンゲル", "治愈者格林格尔"), App.MasterEnum.Person.Person_025, 4, "emc_0401", App.MasterEnum.Rod.Rod_0016,
			new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_0521, App.MasterEnum.Enemy.Enemy_0522, App.MasterEnum.Enemy.Enemy_0523, App.MasterEnum.Enemy.Enemy_0524, App.MasterEnum.Enemy.None},
			1f, 1f, 1f, 1f, 1f, 1f, 0.3f, 0.3f,
			400, 2000,
			App.MasterEnum.Item.Item_0012, 13, App.MasterEnum.Item.Item_0022, 13, App.MasterEnum.Item.Item_0032, 13, App.MasterEnum.Item.Item_0042, 13, App.MasterEnum.Item.Item_0052, 13,
			App.MasterEnum.Item.Item_0062, 13, App.MasterEnum.Item.Item_0071, 4, App.MasterEnum.Item.Item_0013, 6, App.MasterEnum.Item.Item_0043, 6, App.MasterEnum.Item.Item_0053, 6,
			160, 80,
			new Lstring("自然が大好きな 優しいブリーダーさん。\n吟遊詩人としても 名を馳せているの。\n回復が得意だから 長期戦になりがちね。", "最喜欢大自然的善良驯龙师。\r\n是一个出名的吟游诗人。\r\n擅长回复，所以经常会将战斗拖入持久战。")),
		new Areana(
			App.MasterEnum.Areana.Areana_0014, 12, new Lstring("精霊ムンク", "精灵蒙克"), App.MasterEnum.Person.Person_026, 4, "emc_1001", App.MasterEnum.Rod.Rod_0020,
			new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_0531, App.MasterEnum.Enemy.Enemy_0532, App.MasterEnum.Enemy.Enemy_0533, App.MasterEnum.Enemy.Enemy_0534, App.MasterEnum.Enemy.None},
			1f, 1f, 1f, 1f, 1f, 1f, 0.3f, 0.3f,
			400, 2000,
			App.MasterEnum.Item.Item_0012, 13, App.MasterEnum.Item.Item_0022, 13, App.MasterEnum.Item.Item_0032, 13, App.MasterEnum.Item.Item_0042, 13, App.MasterEnum.Item.Item_0052, 13,
			App.MasterEnum.Item.Item_0062, 13, App.MasterEnum.Item.Item_0071, 4, App.MasterEnum.Item.Item_0033, 6, App.MasterEnum.Item.Item_0053, 6, App.MasterEnum.Item.Item_0063, 6,
			160, 80,
			new Lstring("ムンクさんは 話しかけても\nうなづくか 首を振るだけで…。\n不思議な人ね。", "和蒙克说话，\r\n他也只会点头或者摇头……\r\n真是个不可思议的人。")),
		new Areana(
			App.MasterEnum.Areana.Areana_0013, 13, new Lstring("バーニーの兄さん", "巴尼的哥哥"), App.MasterEnum.Person.Person_027, 4, "emc_0101", App.MasterEnum.Rod.Rod_0018,
			new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_0541, App.MasterEnum.Enemy.Enemy_0542, App.MasterEnum.Enemy.Enemy_0543, App.MasterEnum.Enemy.Enemy_0544, App.MasterEnum.Enemy.None},
			1f, 1f, 1f, 1f, 1f, 1f, 0.3f, 0.3f,
			400, 2000,
			App.MasterEnum.Item.Item_0012, 13, App.MasterEnum.Item.Item_0022, 13, App.MasterEnum.Item.Item_0032, 13, App.MasterEnum.Item.Item_0042, 13, App.MasterEnum.Item.Item_0052, 13,
			App.MasterEnum.Item.Item_0062, 13, App.MasterEnum.Item.Item_0071, 4, App.MasterEnum.Item.Item_0013, 6, App.MasterEnum.Item.Item_0023, 6, App.MasterEnum.Item.Item_0033, 6,
			160, 80,
			new Lstring("熱血兄弟の 長男さんだわ。\nやっぱり 外見が一緒過ぎて 困っちゃう…。\nでも攻撃的な戦い方も 兄弟で一貫してるって。", "热血兄弟的长子。\r\n长得实在是太像了，有些不好分辨……\r\n攻击性的战斗风格也和兄弟们一样。")),
		new Areana(
			App.MasterEnum.Areana.Areana_0012, 14, new Lstring("魔術師テロレロ", "魔法师泰罗雷洛"), App.MasterEnum.Person.Person_028, 4, "emc_1301", App.MasterEnum.Rod.Rod_0014,
			new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_0551, App.MasterEnum.Enemy.Enemy_0552, App.MasterEnum.Enemy.Enemy_0553, App.MasterEnum.Enemy.Enemy_0554, App.MasterEnum.Enemy.None},
			1f, 1f, 1f, 1f, 1f, 1f, 0.3f, 0.3f,
			400, 2000,
			App.MasterEnum.Item.Item_0012, 13, App.MasterEnum.Item.Item_0022, 13, App.MasterEnum.Item.Item_0032, 13, App.MasterEnum.Item.Item_0042, 13, App.MasterEnum.Item.Item_0052, 13,
			App.MasterEnum.Item.Item_0062, 13, App.MasterEnum.Item.Item_0071, 4, App.MasterEnum.Item.Item_0043, 6, App.MasterEnum.Item.Item_0053, 6, App.MasterEnum.Item.Item_0063, 6,
			160, 80,
			new Lstring("魔法の力でドラゴンを 使役している\nアウトローな ブリーダーさんね。\nちょっと意地悪だから 気をつけてね。", "用魔法的力量控制龙的\r\n不法之徒。\r\n稍微有些坏心眼，一定要小心。")),
		new Areana(
			App.MasterEnum.Areana.Areana_0015, 15, new Lstring("さすらいのマゴス", "流浪的玛格斯"), App.MasterEnum.Person.Person_029, 4, "emc_1501", App.MasterEnum.Rod.Rod_0023,
			new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_0561, App.MasterEnum.Enemy.Enemy_0562, App.MasterEnum.Enemy.Enemy_0563, App.MasterEnum.Enemy.Enemy_0564, App.MasterEnum.Enemy.None},
			1f, 1f, 1f, 1f, 1f, 1f, 0.3f, 0.3f,
			400, 2000,
			App.MasterEnum.Item.Item_0012, 13, App.MasterEnum.Item.Item_0022, 13, App.MasterEnum.Item.Item_0032, 13, App.MasterEnum.Item.Item_0042, 13, App.MasterEnum.Item.Item_0052, 13,
			App.MasterEnum.Item.Item_0062, 13, App.MasterEnum.Item.Item_0071, 4, App.MasterEnum.Item.Item_0023, 6, App.MasterEnum.Item.Item_0033, 6, App.MasterEnum.Item.Item_0063, 6,
			160, 80,
			new Lstring("私たちが暮らしている ドラティア大陸とは\n別の大陸から やって来た ブリーダーさん。\nドラゴンと とても仲良しみたい。", "从我们所居住的德拉迪亚大陆以外的\r\n其他大陆来的驯龙师。\r\n和龙之间的感情好像非常好。")),
		new Areana(
			App.MasterEnum.Areana.Areana_0016, 16, new Lstring("マスター・カリバー", "卡利巴大师"), App.MasterEnum.Person.Person_030, 5, "emc_0801", App.MasterEnum.Rod.Rod_0032,
			new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_0611, App.MasterEnum.Enemy.Enemy_0612, App.MasterEnum.Enemy.Enemy_0613, App.MasterEnum.Enemy.Enemy_0614, App.MasterEnum.Enemy.Enemy_0615},
			1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 0.35f, 0.35f,
			600, 3000,
			App.MasterEnum.Item.Item_0071, 100, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 10, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0,
			App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0,
			320, 160,
			new Lstring("ドラゴンマスターの カリバーさんは\n伝説の皇帝竜カイザーを 使役してるわ。\n5ラウンドの 長期戦だけど 頑張って！", "驯龙大师卡利巴\r\n能控制传说中的皇帝龙凯撒。\r\n5回合的持久战，加油吧！")),
	};

	//ID からレコードを引くための keymap
	private static readonly Dictionary<int, Areana> _keymap = new Dictionary<int, Areana>(){
		{(int)App.MasterEnum.Areana.None, _recoards[(int)RIDX._0]},
		{(int)App.MasterEnum.Areana.Areana_0001, _recoards[(int)RIDX._1]},
		{(int)App.MasterEnum.Areana.Areana_0002, _recoards[(int)RIDX._2]},
		{(int)App.MasterEnum.Areana.Areana_0003, _recoards[(int)RIDX._3]},
		{(int)App.MasterEnum.Areana.Areana_0004, _recoards[(int)RIDX._4]},
		{(int)App.MasterEnum.Areana.Areana_0005, _recoards[(int)RIDX._5]},
		{(int)App.MasterEnum.Areana.Areana_0006, _recoards[(int)RIDX._6]},
		{(int)App.MasterEnum.Areana.Areana_0007, _recoards[(int)RIDX._7]},
		{(int)App.MasterEnum.Areana.Areana_0008, _recoards[(int)RIDX._8]},
		{(int)App.MasterEnum.Areana.Areana_0009, _recoards[(int)RIDX._9]},
		{(int)App.MasterEnum.Areana.Areana_0011, _recoards[(int)RIDX._10]},
		{(int)App.MasterEnum.Areana.Areana_0010, _recoards[(int)RIDX._11]},
		{(int)App.MasterEnum.Areana.Areana_0014, _recoards[(int)RIDX._12]},
		{(int)App.MasterEnum.Areana.Areana_0013, _recoards[(int)RIDX._13]},
		{(int)App.MasterEnum.Areana.Areana_0012, _recoards[(int)RIDX._14]},
		{(int)App.MasterEnum.Areana.Areana_0015, _recoards[(int)RIDX._15]},
		{(int)App.MasterEnum.Areana.Areana_0016, _recoards[(int)RIDX._16]},
	};

	/// <summary>
	/// Returns the backing array itself, not a copy, with the sentinel at index 0. Anything a
	/// caller writes into its slots is what Preprocess, SetLanguage and the lookups see afterwards.
	/// </summary>
	public static Areana[] recoards{ get{ return _recoards; } }

	/// <summary>
	/// Maps a rank to its records and stays empty until Preprocess fills it. With this table
	/// Preprocess gives rank 0 one record, rank 1 two, ranks 2 and 3 three each, rank 4 six, and
	/// rank 5 one. The sentinel also has rank 0 but is skipped. Each list keeps array order, so
	/// rank 4 lists Areana_0011 before Areana_0010.
	/// </summary>
	public static readonly Dictionary<int, List<Areana>> _recordsByRank = new Dictionary<int, List<Areana>>();

	/// <summary>
	/// Copies each argument into its backing field without checking it. The rounds array and the
	/// two Lstring objects are stored by reference and shared with the caller. The ten item and
	/// rate pairs stay as separate fields until Preprocess packs them into arrays.
	/// </summary>
	public Areana(App.MasterEnum.Areana id, int value, Lstring name, App.MasterEnum.Person person, int rank, string chara, App.MasterEnum.Rod rod, App.MasterEnum.Enemy[] rounds, float HPAdjust, float POWAdjust, float HITAdjust, float DEFAdjust, float AVOAdjust, float SPDAdjust, float ABILvUpRate, float SPLvUpRate, int rewardMoney, int firstRwdMoney, App.MasterEnum.Item firstRwdItem1, int firstRwdItemRate1, App.MasterEnum.Item firstRwdItem2, int firstRwdItemRate2, App.MasterEnum.Item firstRwdItem3, int firstRwdItemRate3, App.MasterEnum.Item firstRwdItem4, int firstRwdItemRate4, App.MasterEnum.Item firstRwdItem5, int firstRwdItemRate5, App.MasterEnum.Item firstRwdItem6, int firstRwdItemRate6, App.MasterEnum.Item firstRwdItem7, int firstRwdItemRate7, App.MasterEnum.Item firstRwdItem8, int firstRwdItemRate8, App.MasterEnum.Item firstRwdItem9, int firstRwdItemRate9, App.MasterEnum.Item firstRwdItem10, int firstRwdItemRate10, int winExp, int loseExp, Lstring help)
	{
		this.id = id;
		this.value = value;
		this.name = name;
		this.person = person;
		this.rank = rank;
		this.chara = chara;
		this.rod = rod;
		this.rounds = rounds;
		this.HPAdjust = HPAdjust;
		this.POWAdjust = POWAdjust;
		this.HITAdjust = HITAdjust;
		this.DEFAdjust = DEFAdjust;
		this.AVOAdjust = AVOAdjust;
		this.SPDAdjust = SPDAdjust;
		this.ABILvUpRate = ABILvUpRate;
		this.SPLvUpRate = SPLvUpRate;
		this.rewardMoney = rewardMoney;
		this.firstRwdMoney = firstRwdMoney;
		this.firstRwdItem1 = firstRwdItem1;
		this.firstRwdItemRate1 = firstRwdItemRate1;
		this.firstRwdItem2 = firstRwdItem2;
		this.firstRwdItemRate2 = firstRwdItemRate2;
		this.firstRwdItem3 = firstRwdItem3;
		this.firstRwdItemRate3 = firstRwdItemRate3;
		this.firstRwdItem4 = firstRwdItem4;
		this.firstRwdItemRate4 = firstRwdItemRate4;
		this.firstRwdItem5 = firstRwdItem5;
		this.firstRwdItemRate5 = firstRwdItemRate5;
		this.firstRwdItem6 = firstRwdItem6;
		this.firstRwdItemRate6 = firstRwdItemRate6;
		this.firstRwdItem7 = firstRwdItem7;
		this.firstRwdItemRate7 = firstRwdItemRate7;
		this.firstRwdItem8 = firstRwdItem8;
		this.firstRwdItemRate8 = firstRwdItemRate8;
		this.firstRwdItem9 = firstRwdItem9;
		this.firstRwdItemRate9 = firstRwdItemRate9;
		this.firstRwdItem10 = firstRwdItem10;
		this.firstRwdItemRate10 = firstRwdItemRate10;
		this.winExp = winExp;
		this.loseExp = loseExp;
		this.help = help;
	}

	// id
	private App.MasterEnum.Areana id_;
	/// <summary>
	/// Every property below has a private setter, and in this class only the constructor assigns
	/// them. Scalar values therefore stay as the static table set them.
	/// </summary>
	public App.MasterEnum.Areana id {
		get {
			return id_;
		}

		private set {
			id_ = value;
		}
	}

	// 値
	private int value_;
	/// <summary>
	/// In this table it matches the record's index in _recoards, not the id's number. For example,
	/// Areana_0011 has value 10 and Areana_0010 has value 11.
	/// </summary>
	public int value {
		get {
			return value_;
		}

		private set {
			value_ = value;
		}
	}

	// Areana_表示名
	private Lstring name_;
	/// <summary>
	/// The reference is never replaced. SetLanguage calls ChangeLanguage on this same object, so
	/// anyone holding it sees the switch.
	/// </summary>
	public Lstring name {
		get {
			return name_;
		}

		private set {
			name_ = value;
		}
	}

	// Person_使用者
	private App.MasterEnum.Person person_;
	public App.MasterEnum.Person person {
		get {
			return person_;
		}

		private set {
			person_ = value;
		}
	}

	// 階級
	private int rank_;
	/// <summary>
	/// This is the key used by _recordsByRank. The table uses ranks 0 to 5, and the sentinel shares
	/// rank 0 with Areana_0001.
	/// </summary>
	public int rank {
		get {
			return rank_;
		}

		private set {
			rank_ = value;
		}
	}

	// キャラ_チェンジドラゴンのキャラID
	private string chara_;
	/// <summary>
	/// Need not be unique: Areana_0001, Areana_0007 and Areana_0013 carry the same string.
	/// </summary>
	public string chara {
		get {
			return chara_;
		}

		private set {
			chara_ = value;
		}
	}

	// Rod_ムチ型
	private App.MasterEnum.Rod rod_;
	public App.MasterEnum.Rod rod {
		get {
			return rod_;
		}

		private set {
			rod_ = value;
		}
	}

	// Enemy_0_ラウンド毎の敵
	private App.MasterEnum.Enemy[] rounds_;
	/// <summary>
	/// Returns the stored array, not a copy. Its length is five in every record, and slots past the
	/// last enemy hold Enemy.None, except in the sentinel, which holds default values.
	/// </summary>
	public App.MasterEnum.Enemy[] rounds {
		get {
			return rounds_;
		}

		private set {
			rounds_ = value;
		}
	}


	// 最大ＨＰ調整
	private float HPAdjust_;
	/// <summary>
	/// In each record the six stat adjustments share one value. It rises with rank: 0.3, 0.4, 0.6,
	/// 0.8, 1 and 1.2 for ranks 0 to 5, and 0 in the sentinel.
	/// </summary>
	public float HPAdjust {
		get {
			return HPAdjust_;
		}

		private set {
			HPAdjust_ = value;
		}
	}

	// 攻撃力調整
	private float POWAdjust_;
	public float POWAdjust {
		get {
			return POWAdjust_;
		}

		private set {
			POWAdjust_ = value;
		}
	}

	// 命中率調整
	private float HITAdjust_;
	public float HITAdjust {
		get {
			return HITAdjust_;
		}

		private set {
			HITAdjust_ = value;
		}
	}

	// 防御力調整
	private float DEFAdjust_;
	public float DEFAdjust {
		get {
			return DEFAdjust_;
		}

		private set {
			DEFAdjust_ = value;
		}
	}

	// 回避力調整
	private float AVOAdjust_;
	public float AVOAdjust {
		get {
			return AVOAdjust_;
		}

		private set {
			AVOAdjust_ = value;
		}
	}

	// 素早さ調整
	private float SPDAdjust_;
	public float SPDAdjust {
		get {
			return SPDAdjust_;
		}

		private set {
			SPDAdjust_ = value;
		}
	}

	// 能力値成長率
	private float ABILvUpRate_;
	/// <summary>
	/// Equal to SPLvUpRate in every record. It rises from 0.1 at rank 0 by 0.05 per rank to 0.35 at
	/// rank 5.
	/// </summary>
	public float ABILvUpRate {
		get {
			return ABILvUpRate_;
		}

		private set {
			ABILvUpRate_ = value;
		}
	}

	// ＳＰ成長率
	private float SPLvUpRate_;
	public float SPLvUpRate {
		get {
			return SPLvUpRate_;
		}

		private set {
			SPLvUpRate_ = value;
		}
	}


	// 獲得金額
	private int rewardMoney_;
	/// <summary>
	/// In each non-sentinel record firstRwdMoney is five times this value. For example, rank 0 has
	/// 20 and 100, rank 3 has 200 and 1000, and rank 5 has 600 and 3000.
	/// </summary>
	public int rewardMoney {
		get {
			return rewardMoney_;
		}

		private set {
			rewardMoney_ = value;
		}
	}

	// 初回金額
	private int firstRwdMoney_;
	public int firstRwdMoney {
		get {
			return firstRwdMoney_;
		}

		private set {
			firstRwdMoney_ = value;
		}
	}

	// 初回アイテム１
	private App.MasterEnum.Item firstRwdItem1_;
	/// <summary>
	/// Preprocess copies the ten item and rate pairs into _firstRewardItems and
	/// _firstRewrdItemRates in slot order, so this item sits at index 0 of the item array.
	/// </summary>
	public App.MasterEnum.Item firstRwdItem1 {
		get {
			return firstRwdItem1_;
		}

		private set {
			firstRwdItem1_ = value;
		}
	}

	// 初回アイテム１排出率
	private int firstRwdItemRate1_;
	public int firstRwdItemRate1 {
		get {
			return firstRwdItemRate1_;
		}

		private set {
			firstRwdItemRate1_ = value;
		}
	}

	// 初回アイテム２
	private App.MasterEnum.Item firstRwdItem2_;
	public App.MasterEnum.Item firstRwdItem2 {
		get {
			return firstRwdItem2_;
		}

		private set {
			firstRwdItem2_ = value;
		}
	}

	// 初回アイテム２排出率
	private int firstRwdItemRate2_;
	public int firstRwdItemRate2 {
		get {
			return firstRwdItemRate2_;
		}

		private set {
			firstRwdItemRate2_ = value;
		}
	}

	// 初回アイテム３
	private App.MasterEnum.Item firstRwdItem3_;
	public App.MasterEnum.Item firstRwdItem3 {
		get {
			return firstRwdItem3_;
		}

		private set {
			firstRwdItem3_ = value;
		}
	}

	// 初回アイテム３排出率
	private int firstRwdItemRate3_;
	public int firstRwdItemRate3 {
		get {
			return firstRwdItemRate3_;
		}

		private set {
			firstRwdItemRate3_ = value;
		}
	}

	// 初回アイテム４
	private App.MasterEnum.Item firstRwdItem4_;
	public App.MasterEnum.Item firstRwdItem4 {
		get {
			return firstRwdItem4_;
		}

		private set {
			firstRwdItem4_ = value;
		}
	}

	// 初回アイテム４排出率
	private int firstRwdItemRate4_;
	public int firstRwdItemRate4 {
		get {
			return firstRwdItemRate4_;
		}

		private set {
			firstRwdItemRate4_ = value;
		}
	}

	// 初回アイテム５
	private App.MasterEnum.Item firstRwdItem5_;
	public App.MasterEnum.Item firstRwdItem5 {
		get {
			return firstRwdItem5_;
		}

		private set {
			firstRwdItem5_ = value;
		}
	}

	// 初回アイテム５排出率
	private int firstRwdItemRate5_;
	public int firstRwdItemRate5 {
		get {
			return firstRwdItemRate5_;
		}

		private set {
			firstRwdItemRate5_ = value;
		}
	}

	// 初回アイテム６
	private App.MasterEnum.Item firstRwdItem6_;
	public App.MasterEnum.Item firstRwdItem6 {
		get {
			return firstRwdItem6_;
		}

		private set {
			firstRwdItem6_ = value;
		}
	}

	// 初回アイテム６排出率
	private int firstRwdItemRate6_;
	public int firstRwdItemRate6 {
		get {
			return firstRwdItemRate6_;
		}

		private set {
			firstRwdItemRate6_ = value;
		}
	}

	// 初回アイテム７
	private App.MasterEnum.Item firstRwdItem7_;
	public App.MasterEnum.Item firstRwdItem7 {
		get {
			return firstRwdItem7_;
		}

		private set {
			firstRwdItem7_ = value;
		}
	}

	// 初回アイテム７排出率
	private int firstRwdItemRate7_;
	public int firstRwdItemRate7 {
		get {
			return firstRwdItemRate7_;
		}

		private set {
			firstRwdItemRate7_ = value;
		}
	}

	// 初回アイテム８
	private App.MasterEnum.Item firstRwdItem8_;
	public App.MasterEnum.Item firstRwdItem8 {
		get {
			return firstRwdItem8_;
		}

		private set {
			firstRwdItem8_ = value;
		}
	}

	// 初回アイテム８排出率
	private int firstRwdItemRate8_;
	public int firstRwdItemRate8 {
		get {
			return firstRwdItemRate8_;
		}

		private set {
			firstRwdItemRate8_ = value;
		}
	}

	// 初回アイテム９
	private App.MasterEnum.Item firstRwdItem9_;
	public App.MasterEnum.Item firstRwdItem9 {
		get {
			return firstRwdItem9_;
		}

		private set {
			firstRwdItem9_ = value;
		}
	}

	// 初回アイテム９排出率
	private int firstRwdItemRate9_;
	public int firstRwdItemRate9 {
		get {
			return firstRwdItemRate9_;
		}

		private set {
			firstRwdItemRate9_ = value;
		}
	}

	// 初回アイテム１０
	private App.MasterEnum.Item firstRwdItem10_;
	public App.MasterEnum.Item firstRwdItem10 {
		get {
			return firstRwdItem10_;
		}

		private set {
			firstRwdItem10_ = value;
		}
	}

	// 初回アイテム１０排出率
	private int firstRwdItemRate10_;
	public int firstRwdItemRate10 {
		get {
			return firstRwdItemRate10_;
		}

		private set {
			firstRwdItemRate10_ = value;
		}
	}

	// 勝利時経験値
	private int winExp_;
	/// <summary>
	/// In each non-sentinel record this is twice loseExp. For example, rank 0 has 40 and 20, rank 4
	/// has 160 and 80, and rank 5 has 320 and 160.
	/// </summary>
	public int winExp {
		get {
			return winExp_;
		}

		private set {
			winExp_ = value;
		}
	}

	// 敗北時経験値
	private int loseExp_;
	public int loseExp {
		get {
			return loseExp_;
		}

		private set {
			loseExp_ = value;
		}
	}


	// 説明
	private Lstring help_;
	/// <summary>
	/// Handled like name: SetLanguage switches it in place, and the object itself never changes.
	/// </summary>
	public Lstring help {
		get {
			return help_;
		}

		private set {
			help_ = value;
		}
	}


	/// <summary>
	/// Looks the id up by its integer value in _keymap, so it does not need Preprocess. Areana.None
	/// returns the sentinel record, not null. An id that has no _keymap entry, such as an int cast
	/// to the enum, returns null, so callers must check the result.
	/// </summary>
	public static Areana Select(App.MasterEnum.Areana id)
	{
		Areana master;
		if (!_keymap.TryGetValue((int) id, out master))
		{
			return null;
		}
		return master;
	}

    //階級(rank)から探す版
    public static List<Areana> SelectByRank(int rank)
    {
        List<Areana> master;
        // A missing rank gets a new empty list on each call, and before Preprocess every rank is
        // missing. A known rank returns the list stored in _recordsByRank itself, so adding to or
        // removing from it changes later results here and in GetRankRecordNum.
        if (!_recordsByRank.TryGetValue(rank, out master))
        {
	        return new List<Areana>();
        }

        return master;
    }
    
    //階級(rank)のレコード数取得
    public static int GetRankRecordNum(int rank)
    {
	    List<Areana> list;
	    // Does the same lookup as SelectByRank without allocating, and returns 0 for a rank that
	    // is not indexed. With this table, GetRankRecordNum(4) is 0 before Preprocess and 6 after.
	    if (!_recordsByRank.TryGetValue(rank, out list))
	    {
		    return 0;
	    }
	    return list.Count;
    }

    // 起動と同時に言語切替デリゲートを登録しておく
	[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
	private static void RuntimeInitializeOnLoadMethod ()
	{
		// Returns at once on any run after the first, so SetLanguage is handed to
		// MasterDataExtension only once.
		if (_RuntimeInitializeOnLoadMethod) {
			return;
		}
		// The flag is set before the delegate is added, so a call made while
		// AddSetLanguageDelegate runs also returns early.
		_RuntimeInitializeOnLoadMethod = true;
		MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
	}
    /// <summary>
    /// Walks every slot of _recoards, the sentinel included. This works because the sentinel holds
    /// real Lstring objects rather than null. Only name and help depend on the language here. Lists
    /// in _recordsByRank hold the same instances, so results of SelectByRank show the new text
    /// without a rebuild.
    /// </summary>
    public static void SetLanguage (Language lang)
    {
    	for  (int i = 0; i < _recoards.Length; i++)
    	{
			_recoards[i].name_.ChangeLanguage(lang);
			_recoards[i].help_.ChangeLanguage(lang);
		}
	}

	/// <summary>
	/// Builds what type loading does not: the rank index and the two reward arrays on each record.
	/// The index is cleared first, so a repeated call rebuilds it instead of adding each record
	/// twice. Each call also gives every record new reward arrays, and arrays taken from an earlier
	/// call are not updated.
	/// </summary>
	public static void Preprocess()
	{
		_recordsByRank.Clear();
		for (int i = 0; i < recoards.Length; i++)
		{
			Areana areana = recoards[i];
			// The sentinel is skipped, so it never appears in a rank list, and Preprocess never
			// gives it reward arrays.
			if (areana.id == App.MasterEnum.Areana.None)
			{
				continue;
			}
			
			//アイテムの配列化
			areana._firstRewardItems = new[]
			{
				areana.firstRwdItem1,
				areana.firstRwdItem2,
				areana.firstRwdItem3,
				areana.firstRwdItem4,
				areana.firstRwdItem5,
				areana.firstRwdItem6,
				areana.firstRwdItem7,
				areana.firstRwdItem8,
				areana.firstRwdItem9,
				areana.firstRwdItem10,
			};
			
			// Built in the same slot order as the item array, so index i of both arrays describes
			// the same pair. In a rank 0 to 3 record the rates read 16 six times, then 4, then
			// three zeros, which add to 100. At rank 4, six 13s, a 4 and three 6s also add to 100.
			areana._firstRewrdItemRates = new []
			{
				areana.firstRwdItemRate1,
				areana.firstRwdItemRate2,
				areana.firstRwdItemRate3,
				areana.firstRwdItemRate4,
				areana.firstRwdItemRate5,
				areana.firstRwdItemRate6,
				areana.firstRwdItemRate7,
				areana.firstRwdItemRate8,
				areana.firstRwdItemRate9,
				areana.firstRwdItemRate10,
			};

			
			
			//階級から引ける版を作っておく
			List<Areana> records;
			// A rank's list is created the first time that rank is met. Records are then appended
			// in _recoards order.
			if (!_recordsByRank.TryGetValue(areana.rank, out records))
			{
				records = new List<Areana>();
				_recordsByRank.Add(areana.rank, records);
			}
			records.Add(areana);
		}
	}
	/// <summary>
	/// Holds ten entries, with firstRwdItem1 at index 0, and stays null until Preprocess runs. The
	/// field is public and writable, and Preprocess replaces it with a new array on every call.
	/// </summary>
	public App.MasterEnum.Item[] _firstRewardItems;
	/// <summary>
	/// Index i gives the rate for _firstRewardItems[i]. Preprocess fills it in the same pass, so
	/// both arrays are null or both are set.
	/// </summary>
	public int[] _firstRewrdItemRates;

}

}
