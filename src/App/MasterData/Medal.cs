using UnityEngine;

using System.Collections.Generic;
using App;
using App.MasterEnum;

namespace App.MasterData
{
	/// <summary>
	/// One master-data record per medal. The static table below holds every record, and Select
	/// looks them up by id.
	/// </summary>
	public class Medal
	{
		/// <summary>
		/// Medal ids from this value up to, but not including, 300 are memory-battle medals. Each
		/// one is offset from a Person value by this amount, so medal 216 pairs with Person 16.
		/// </summary>
		public const int MemoryBattleIDStart		= 200;
		/// <summary>
		/// Each member is a position in _recoards, and _keymap uses these positions. The array is
		/// not sorted by id (103 sits at _28, after 111), so a record's position and its id are
		/// separate. Inserting or reordering records means updating both this enum and _keymap
		/// together.
		/// </summary>
		private enum RIDX
		{
				_0
			,	_1
			,	_2
			,	_3
			,	_4
			,	_5
			,	_6
			,	_7
			,	_8
			,	_9
			,	_10
			,	_11
			,	_12
			,	_13
			,	_14
			,	_15
			,	_16
			,	_17
			,	_18
			,	_19
			,	_20
			,	_21
			,	_22
			,	_23
			,	_24
			,	_25
			,	_26
			,	_27
			,	_28
			,	_29
			,	_30
			,	_31
			,	_32
			,	_33
			,	_34
			,	_35
			,	_36
			,	_37
			,	_38
			,	_39
			,	_40
			,	_41
			,	_42
			,	_43
			,	_44
			,	_45
			,	_46
			,	_47
		}

		private App.MasterEnum.Medal		id_;
		private int							value_;
		private Lstring						name_;
		private Lstring						text_;
		private string						iconName_;
		private int							numParam_;
		private int							releaseVer_;

		/// <summary>
		/// The setters are private, so records can't be reassigned from outside. The Lstring
		/// objects themselves are still changed in place by SetLanguage.
		/// </summary>
		public App.MasterEnum.Medal		id { get { return(id_); } private set { id_ = value; } }
		/// <summary>
		/// Every record in the table sets this equal to the medal's numeric id. Select does not
		/// read it; the _keymap keys are what lookups use.
		/// </summary>
		public int						value { get { return(value_); } private set { value_ = value; } }
		public Lstring					name { get { return(name_); } private set { name_ = value; } }
		public Lstring					text { get { return(text_); } private set { text_ = value; } }
		public string					iconName { get { return(iconName_); } private set { iconName_ = value; } }
		/// <summary>
		/// This is the threshold the medal's condition is measured against (9999 damage, 100
		/// appearances, 10/30/50/100 wins). Records left at 0 carry their threshold only in the
		/// text.
		/// </summary>
		public int						numParam { get { return(numParam_); } private set { numParam_ = value; } }
		/// <summary>
		/// The table uses 0 to 3 here.
		/// </summary>
		public int						releaseVer { get { return(releaseVer_); } private set { releaseVer_ = value; } }

		public Medal(
				App.MasterEnum.Medal			id
			,	int								value
			,	Lstring							name
			,	Lstring							text
			,	string							iconName
			,	int								numParam
			,	int								releaseVer
			)
		{
			this.id = id;
			this.value = value;
			this.name = name;
			this.text = text;
			this.iconName = iconName;
			this.numParam = numParam;
			this.releaseVer = releaseVer;
		}

		/// <summary>
		/// This is a half-open range check, so 200 is inside and 300 is not.
		/// </summary>
		public static bool
		IsMemoryBattleID(
				App.MasterEnum.Medal			id
			)
		{
			return((int)id >= MemoryBattleIDStart && (int)id < 300);
		}

		/// <summary>
		/// Ids outside the memory-battle range return Person.None instead of an out-of-range cast.
		/// Inside the range the result is id minus 200: medal 237 gives Person 37.
		/// </summary>
		public static App.MasterEnum.Person
		MemoryBattleMedalToPerson(
			App.MasterEnum.Medal			id
			)
		{
			if ( !IsMemoryBattleID(id) )
				return App.MasterEnum.Person.None;

			// This subtraction only undoes PersonToMemoryBattleMedal; it does not check that the
			// Person value exists.
			return (App.MasterEnum.Person)(id - MemoryBattleIDStart);
		}

		/// <summary>
		/// This is the inverse of MemoryBattleMedalToPerson: Person 29 gives medal 229. There is no
		/// range check. A Person value of 100 or more produces an id outside the memory-battle
		/// range, and a missing medal id makes Select return null.
		/// </summary>
		public static App.MasterEnum.Medal
		PersonToMemoryBattleMedal(
			App.MasterEnum.Person		id
			)
		{
			return (App.MasterEnum.Medal)(MemoryBattleIDStart + (int)id);
		}

		public static Medal[]			recoards { get { return(_recoards); } }
		/// <summary>
		/// Index 0 is a placeholder for Medal.None with empty strings and zero values, so
		/// Select(None) returns a record rather than null. Entry positions must match RIDX and
		/// _keymap. Adding a medal means appending here, adding an RIDX member and adding a _keymap
		/// entry.
		/// </summary>
		private static readonly Medal[]	_recoards =
			new Medal[]
			{
				new Medal(
						App.MasterEnum.Medal.None						//	id
					,	0												//	value
					,	new Lstring(string.Empty, string.Empty)			//	name
					,	new Lstring(string.Empty, string.Empty)			//	text
					,	string.Empty									//	iconName
					,	0												//	numParam
					,	0												//	releaseVer
					)
				//	ブリーダー
			,	new Medal(
					App.MasterEnum.Medal.Medal_Blv100					//	id
				,	1													//	value
				,	new Lstring(										//	name
							"ブリーダーエース"							//	ja
						,	"王牌驯龙师"		)						//	ch
				,	new Lstring(										//	text
							"<color=yellow>ブリーダーエース</color>\n ブリーダーレベルが\n 100に到達したものに贈られる"					//	ja
						,	"<color=yellow>王牌驯龙师</color>\r\n 驯龙师等级\r\n 达到100"	)							//	ch
				,	"icon_Medal_01"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_Blv150					//	id
				,	2													//	value
				,	new Lstring(										//	name
							"ブリーダーナイト"							//	ja
						,	"驯龙师骑士"		)						//	ch
				,	new Lstring(										//	text
							"<color=yellow>ブリーダーナイト</color>\n ブリーダーレベルが\n 150に到達したものに贈られる"			//	ja
						,	"<color=yellow>驯龙师骑士</color>\r\n 驯龙师等级\r\n 达到150"	)						//	ch
				,	"icon_Medal_02"										//	iconName
				,	0													//	numParam
				,	1													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_Blv200					//	id
				,	3													//	value
				,	new Lstring(										//	name
							"ブリーダーロード"							//	ja
						,	"驯龙师领主" 	)							//	ch
				,	new Lstring(										//	text
							"<color=yellow>ブリーダーロード</color>\n ブリーダーレベルが\n 200に到達したものに贈られる"			//	ja
						,	"驯龙师领主\r\n 驯龙师等级\r\n 达到200"	)												//	ch
				,	"icon_Medal_03"										//	iconName
				,	0													//	numParam
				,	2													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_BlvMax					//	id
				,	4													//	value
				,	new Lstring(										//	name
							"ブリーダーキング"							//	ja
						,	"驯龙师之王"	)							//	ch
				,	new Lstring(										//	text
							"<color=yellow>ブリーダーキング</color>\n ブリーダーレベルが\n 250に到達したものに贈られる"			//	ja
						,	"<color=yellow>驯龙师之王</color>\r\n 驯龙师等级\r\n 达到250" ) 															//	ch
				,	"icon_Medal_04"										//	iconName
				,	0													//	numParam
				,	3													//	releaseVer
				)
				//	ドラゴン
			,	new Medal(
					App.MasterEnum.Medal.Medal_RankSS1					//	id
				,	5													//	value
				,	new Lstring(										//	name
							"ドラゴンマスター"							//	ja
						,	"驯龙大师"		)						//	ch
				,	new Lstring(										//	text
							"<color=yellow>ドラゴンマスター</color>\n はじめてSSランクを制覇して\n ACランクに到達したものに贈られる"				//	ja
						,	"<color=yellow>驯龙大师</color>\r\n 第一次称霸SS级\r\n 达到AC级" )												//	ch
				,	"icon_Medal_05"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_RankSS5					//	id
				,	6													//	value
				,	new Lstring(										//	name
							"ドラゴンプロ"								//	ja
						,	"驯龙专家"	)							//	ch
				,	new Lstring(										//	text
							"<color=yellow>ドラゴンプロ</color>\n 5種類のドラゴンを\n ACランクまで 育て上げたものに贈られる"				//	ja
						,	"<color=yellow>驯龙专家</color>\r\n 将5种飞龙\r\n 培养到AC级" )										//	ch
				,	"icon_Medal_06"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_RankSS12					//	id
				,	7													//	value
				,	new Lstring(										//	name
							"ドラゴンブレイブ"							//	ja
						,	"驯龙勇者"	)							//	ch
				,	new Lstring(										//	text
							"<color=yellow>ドラゴンブレイブ</color>\n 12種類のドラゴンを\n ACランクまで 育て上げたものに贈られる"			//	ja
						,	"<color=yellow>驯龙勇者</color>\r\n 将12种飞龙\r\n 培养到AC级" )											//	ch
				,	"icon_Medal_07"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_RankSS24					//	id
				,	8													//	value
				,	new Lstring(										//	name
							"ドラゴンエンペラー"						//	ja
						,	"驯龙勇者" )							//	ch
				,	new Lstring(											//	text
							"<color=yellow>ドラゴンエンペラー</color>\n 24種類のドラゴンを\n ACランクまで 育て上げたものに贈られる"		//	ja
						,	"<color=yellow>驯龙皇帝</color>\r\n 将24种飞龙\r\n 培养到AC级" )													//	ch
				,	"icon_Medal_08"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_RankSSAll				//	id
				,	9													//	value
				,	new Lstring(										//	name
							"ドラゴンガバナー"							//	ja
						,	"驯龙州长"	)							//	ch
				,	new Lstring(										//	text
							"<color=yellow>ドラゴンガバナー</color>\n 全種類のドラゴンを\n ACランクまで 育て上げたものに贈られる"			//	ja
						, 	"<color=yellow>驯龙州长</color>\r\n 将全种类的飞龙\r\n 培养到AC级")													//	ch
				,	"icon_Medal_09"										//	iconName
				,	0													//	numParam
				,	3													//	releaseVer
				)
				//	ロッド系
			,	new Medal(
					App.MasterEnum.Medal.Medal_GetRod15					//	id
				,	10													//	value
				,	new Lstring(										//	name
							"ロッドマイスター"							//	ja
						,	"龙杖大师"		)						//	ch
				,	new Lstring(										//	text
							"<color=yellow>ロッドマイスター</color>\n 15種類のロッドを\n 手に入れたものに贈られる"						//	ja
						,	"<color=yellow>龙杖大师</color>\r\n 得到15种\r\n 龙杖"			)						//	ch
				,	"icon_Medal_10"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_GetRodAll				//	id
				,	11													//	value
				,	new Lstring(										//	name
							"ロッドオブゴッド"							//	ja
						,	"神之杖"	)							//	ch
				,	new Lstring(										//	text
							"<color=yellow>ロッドオブゴッド</color>\n 全種類のロッドを\n 手に入れたものに贈られる"						//	ja
						,	"<color=yellow>神之杖</color>\r\n 得到全种类的\r\n 龙杖")											//	ch
				,	"icon_Medal_11"										//	iconName
				,	0													//	numParam
				,	3													//	releaseVer
				)
				//	MAX
			,	new Medal(
					App.MasterEnum.Medal.Medal_StatusMax				//	id
				,	12													//	value
				,	new Lstring(										//	name
							"カン・スト"								//	ja
						,	"极限之神")								//	ch
				,	new Lstring(										//	text
							"<color=yellow>カン・スト</color>\n すべてのステータスの基本値を\n MAXにしたものに贈られる"	//	ja
						,	"<color=yellow>极限之神</color>\r\n 所有能力的基本值\r\n 都达到MAX"	)				//	ch
				,	"icon_Medal_12"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
				//	探索系
			,	new Medal(
					App.MasterEnum.Medal.Medal_UseMap100				//	id
				,	13													//	value
				,	new Lstring(										//	name
							"大いなる冒険家"							//	ja
						,	"伟大的冒险家"	)						//	ch
				,	new Lstring(										//	text
							"<color=yellow>大いなる冒険家</color>\n 地図を100回使用したものに贈られる"			//	ja
						,	"<color=yellow>伟大的冒险家</color>\r\n 使用100次地图")								//	ch
				,	"icon_Medal_13"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
				//	応援系
			,	new Medal(
					App.MasterEnum.Medal.Medal_ADVTap10thou				//	id
				,	14													//	value
				,	new Lstring(										//	name
							"チアリーダー"								//	ja
						,	"啦啦队长"	)							//	ch
				,	new Lstring(										//	text
							"<color=yellow>チアリーダー</color>\n 応援タップを10,000回したものに贈られる"			//	ja
						,	"<color=yellow>啦啦队长</color>\r\n 按下10000次应援")									//	ch
				,	"icon_Medal_14"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
				//	バルン系
			,	new Medal(
					App.MasterEnum.Medal.Medal_BalloonTap100			//	id
				,	15													//	value
				,	new Lstring(										//	name
							"バルン大好き"								//	ja
						,	"最爱气球"		)						//	ch
				,	new Lstring(										//	text
							"<color=yellow>バルン大好き</color>\n バルンを100回タップしたものに贈られる"			//	ja
						,	"<color=yellow>最爱气球</color>\r\n 点击100次气球")										//	ch
				,	"icon_Medal_15"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)

				//	殿堂バトル
			,	new Medal(
					App.MasterEnum.Medal.Medal_ChampTurn30				//	id
				,	16													//	value
				,	new Lstring(										//	name
							"GCスター"									//	ja
						,	"速攻之星"		)						//	ch
				,	new Lstring(										//	text
							"<color=yellow>GCスター</color>\n 30ターン以内に殿堂バトルを\n 制覇したものに贈られる"				//	ja
						,	"<color=yellow>速攻之星</color>\r\n 30回合内称霸\r\n 殿堂战斗。")										//	ch
				,	"icon_Medal_31"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
				//	通算
			,	new Medal(
					App.MasterEnum.Medal.Medal_Win1000					//	id
				,	17													//	value
				,	new Lstring(										//	name
							"ゴッドバトラー"							//	ja
						,	"神之战士"		)						//	ch
				,	new Lstring(										//	text
							"<color=yellow>ゴッドバトラー</color>\n 通算1000勝したものに贈られる"					//	ja
						,	"<color=yellow>神之战士</color>\r\n 赢得1000次胜利")									//	ch
				,	"icon_Medal_32"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
				//	ダメージ
			,	new Medal(
					App.MasterEnum.Medal.Medal_HugeDamage				//	id
				,	18													//	value
				,	new Lstring(										//	name
							"ダメージディーラー"						//	ja
						,	"伤害专家"	)							//	ch
				,	new Lstring(										//	text
							"<color=yellow>ダメージディーラー</color>\n 最大ダメージが9999を突破したものに贈られる"		//	ja
						,	"<color=yellow>伤害专家</color>\r\n 最大伤害突破9999"		)									//	ch
				,	"icon_Medal_33"										//	iconName
				,	9999												//	numParam
				,	2													//	releaseVer
				)
				//	特殊行き先
			,	new Medal(
					App.MasterEnum.Medal.Medal_RareDestAppear			//	id
				,	19													//	value
				,	new Lstring(										//	name
							"永遠の探求者"								//	ja
						,	"永远的探求者" 	)						//	ch
				,	new Lstring(										//	text
							"<color=yellow>永遠の探求者</color>\n レア行き先を100回出現させたものに贈られる"				//	ja
						,	"<color=yellow>永远的探求者</color>\r\n 稀有冒险地出现过100次"	)												//	ch
				,	"icon_Medal_34"										//	iconName
				,	100													//	numParam
				,	2													//	releaseVer
				)
				//	殿堂バトル
			,	new Medal(
					App.MasterEnum.Medal.Medal_Champ0101				//	id
				,	101													//	value
				,	new Lstring(										//	name
							"ブルムチャンピオン"						//	ja
						,	"布尔姆冠军"		)					//	ch
				,	new Lstring(										//	text
							"<color=yellow>ブルムチャンピオン</color>\n 殿堂バトル ブルム杯を\n 制覇したものに贈られる"				//	ja
						,	"<color=yellow>布尔姆冠军</color>\r\n 称霸殿堂战斗\r\n 布尔姆杯" )											//	ch
				,	"icon_Medal_16"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_Champ0102				//	id
				,	102													//	value
				,	new Lstring(										//	name
							"ガウルスチャンピオン"						//	ja
						,	"加乌尔斯冠军"		)					//	ch
				,	new Lstring(										//	text
							"<color=yellow>ガウルスチャンピオン</color>\n 殿堂バトル ガウルス杯を\n 制覇したものに贈られる"				//	ja
						,	"<color=yellow>加乌尔斯冠军</color>\r\n 称霸殿堂战斗\r\n 加乌尔斯杯")											//	ch
				,	"icon_Medal_17"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_Champ0105				//	id
				,	105													//	value
				,	new Lstring(										//	name
							"ヘッグチャンピオン"						//	ja
						,	"海格冠军"		)						//	ch
				,	new Lstring(										//	text
							"<color=yellow>ヘッグチャンピオン</color>\n 殿堂バトル ヘッグ杯を\n 制覇したものに贈られる"				//	ja
						,	"<color=yellow>海格冠军</color>\r\n 称霸殿堂战斗\r\n 海格杯")											//	ch
				,	"icon_Medal_18"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_Champ0106				//	id
				,	106													//	value
				,	new Lstring(										//	name
							"トリーダチャンピオン"						//	ja
						,	"特利达冠军"		)					//	ch
				,	new Lstring(										//	text
							"<color=yellow>トリーダチャンピオン</color>\n 殿堂バトル トリーダ杯を\n 制覇したものに贈られる"			//	ja
						,	"<color=yellow>特利达冠军</color>\r\n 称霸殿堂战斗\r\n 特利达杯")										//	ch
				,	"icon_Medal_19"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_Champ0107				//	id
				,	107													//	value
				,	new Lstring(										//	name
							"ポピュラチャンピオン"						//	ja
						,	"波比拉冠军"		)					//	ch
				,	new Lstring(										//	text
							"<color=yellow>ポピュラチャンピオン</color>\n 殿堂バトル ポピュラ杯を\n 制覇したものに贈られる"			//	ja
						,	"<color=yellow>波比拉冠军</color>\r\n 称霸殿堂战斗\r\n 波比拉杯")										//	ch
				,	"icon_Medal_20"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_Champ0109				//	id
				,	109													//	value
				,	new Lstring(										//	name
							"ガルドチャンピオン"						//	ja
						,	"加尔德冠军"		)					//	ch
				,	new Lstring(										//	text
							"<color=yellow>ガルドチャンピオン</color>\n 殿堂バトル ガルド杯を\n 制覇したものに贈られる"				//	ja
						,	"<color=yellow>加尔德冠军</color>\r\n 称霸殿堂战斗\r\n 加尔德杯")										//	ch
				,	"icon_Medal_21"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_Champ0110				//	id
				,	110													//	value
				,	new Lstring(										//	name
							"パチ・クリチャンピオン"					//	ja
						,	"帕奇库里冠军"		)				//	ch
				,	new Lstring(										//	text
							"<color=yellow>パチ・クリチャンピオン</color>\n 殿堂バトル パチ・クリ杯を\n 制覇したものに贈られる"		//	ja
						,	"<color=yellow>帕奇库里冠军</color>\r\n 称霸殿堂战斗\r\n 帕奇库里杯")									//	ch
				,	"icon_Medal_22"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_Champ0111				//	id
				,	111													//	value
				,	new Lstring(										//	name
							"ポヨチャンピオン"							//	ja
						,	"波约冠军"		)						//	ch
				,	new Lstring(										//	text
							"<color=yellow>ポヨチャンピオン</color>\n 殿堂バトル ポヨ杯を\n 制覇したものに贈られる"				//	ja
						,	"<color=yellow>波约冠军</color>\r\n 称霸殿堂战斗\r\n 波约杯")										//	ch
				,	"icon_Medal_23"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_Champ0103				//	id
				,	103													//	value
				,	new Lstring(										//	name
							"ロンチャンピオン"							//	ja
						,	"龙冠军")									//	ch
				,	new Lstring(										//	text
							"<color=yellow>ロンチャンピオン</color>\n 殿堂バトル ロン杯を\n 制覇したものに贈られる"					//	ja
						,	"<color=yellow>龙冠军</color>\r\n 称霸殿堂战斗\r\n 龙杯" )											//	ch
				,	"icon_Medal_24"										//	iconName
				,	0													//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_Champ0104				//	id
				,	104													//	value
				,	new Lstring(										//	name
							"カイザーチャンピオン"						//	ja
						,	"凯撒冠军"		)					//	ch
				,	new Lstring(											//	text
							"<color=yellow>カイザーチャンピオン</color>\n 殿堂バトル カイザー杯を\n 制覇したものに贈られる"			//	ja
						,	"<color=yellow>凯撒冠军</color>\r\n 称霸殿堂战斗\r\n 凯撒杯")											//	ch
				,	"icon_Medal_25"											//	iconName
				,	0													//	numParam
				,	0												//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_Champ0108				//	id
				,	108													//	value
				,	new Lstring(										//	name
							"ヴィーナスチャンピオン"					//	ja
						,	"维纳斯冠军"		)				//	ch
				,	new Lstring(										//	text
							"<color=yellow>ヴィーナスチャンピオン</color>\n 殿堂バトル ヴィーナス杯を\n 制覇したものに贈られる"		//	ja
						,	"<color=yellow>维纳斯冠军</color>\r\n 称霸殿堂战斗\r\n 维纳斯杯")										//	ch
				,	"icon_Medal_26"											//	iconName
				,	0											//	numParam
				,	1													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_Champ0112				//	id
				,	112													//	value
				,	new Lstring(								//	name
							"ドラボロスチャンピオン"							//	ja
						,	"德拉波罗斯冠军"		)				//	ch
				,	new Lstring(								//	text
							"<color=yellow>ドラボロスチャンピオン</color>\n 殿堂バトル ドラボロス杯を\n 制覇したものに贈られる"			//	ja
						,	"<color=yellow>德拉波罗斯冠军</color>\r\n 称霸殿堂战斗\r\n 德拉波罗斯杯")										//	ch
				,	"icon_Medal_27"											//	iconName
				,	0											//	numParam
				,	2													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_Champ0114				//	id
				,	114													//	value
				,	new Lstring(										//	name
							"ポテムチャンピオン"						//	ja
						,	"波特姆冠军"	)						//	ch
				,	new Lstring(								//	text
							"<color=yellow>ポテムチャンピオン</color>\n 殿堂バトル ポテム杯を\n 制覇したものに贈られる"				//	ja
						,	"<color=yellow>波特姆冠军</color>\r\n 称霸殿堂战斗\r\n 波特姆杯")										//	ch
				,	"icon_Medal_29"											//	iconName
				,	0											//	numParam
				,	2													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_Champ0113				//	id
				,	113													//	value
				,	new Lstring(										//	name
							"デスチャンピオン"							//	ja
						,	"死神冠军"		)						//	ch
				,	new Lstring(								//	text
							"<color=yellow>デスチャンピオン</color>\n 殿堂バトル デス杯を\n 制覇したものに贈られる"					//	ja
						,	"<color=yellow>死神冠军</color>\r\n 称霸殿堂战斗\r\n 死神杯")										//	ch
				,	"icon_Medal_28"											//	iconName
				,	0											//	numParam
				,	3													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_Champ0115				//	id
				,	115													//	value
				,	new Lstring(										//	name
							"ガブリチャンピオン"						//	ja
						,	"加百列冠军"	)						//	ch
				,	new Lstring(								//	text
							"<color=yellow>ガブリチャンピオン</color>\n 殿堂バトル ガブリ杯を\n 制覇したものに贈られる"			//	ja
						,	"<color=yellow>加百列冠军</color>\r\n 称霸殿堂战斗\r\n 加百列杯") 										//	ch
				,	"icon_Medal_30"											//	iconName
				,	0											//	numParam
				,	3													//	releaseVer
				)
				//	メモリーバトル系
			,	new Medal(
					App.MasterEnum.Medal.Medal_MemoryBattle0216			//	id
				,	216													//	value
				,	new Lstring(										//	name
							"ブルーミー大好き"							//	ja
						,	"最爱布尔米"			)				//	ch
				,	new Lstring(									//	text
							"<color=yellow>ブルーミー大好き</color>\n ブルーミーとのメモリーバトルに\n 10回勝利したものに贈られる"		//	ja
						,	"<color=yellow>最爱布尔米</color>\r\n 在与布尔米的记忆之战中\r\n 赢得10次胜利。" )											//	ch
				,	"icon_Medal_35"											//	iconName
				,	10												//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_MemoryBattle0219			//	id
				,	219													//	value
				,	new Lstring(										//	name
							"ケモナス大好き"							//	ja
						,	"最爱凯莫纳斯"			)				//	ch
				,	new Lstring(									//	text
							"<color=yellow>ケモナス大好き</color>\n ケモナスとのメモリーバトルに\n 10回勝利したものに贈られる"		//	ja
						,	"<color=yellow>最爱凯莫纳斯</color>\r\n 在与凯莫纳斯的记忆之战中\r\n 赢得10次胜利。" )											//	ch
				,	"icon_Medal_36"											//	iconName
				,	10												//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_MemoryBattle0222			//	id
				,	222													//	value
				,	new Lstring(										//	name
							"グルミン大好き"							//	ja
						,	"最爱格尔敏"			)				//	ch
				,	new Lstring(									//	text
							"<color=yellow>グルミン大好き</color>\n グルミンとのメモリーバトルに\n 10回勝利したものに贈られる"		//	ja
						,	"<color=yellow>最爱格尔敏</color>\r\n 在与格尔敏的记忆之战中\r\n 赢得10次胜利。" )											//	ch
				,	"icon_Medal_37"											//	iconName
				,	10												//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_MemoryBattle0226			//	id
				,	226													//	value
				,	new Lstring(										//	name
							"ムンク大好き"								//	ja
						,	"最爱蒙克"			)					//	ch
				,	new Lstring(									//	text
							"<color=yellow>ムンク大好き</color>\n ムンクとのメモリーバトルに\n 10回勝利したものに贈られる"		//	ja
						,	"<color=yellow>最爱蒙克</color>\r\n 在与蒙克的记忆之战中\r\n 赢得10次胜利。")											//	ch
				,	"icon_Medal_38"											//	iconName
				,	10												//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_MemoryBattle0237			//	id
				,	237													//	value
				,	new Lstring(										//	name
							"末っ子大好き"								//	ja
						,	"最爱幼子"			)					//	ch
				,	new Lstring(									//	text
							"<color=yellow>末っ子大好き</color>\n バーニー末っ子とのメモリーバトルに\n 10回勝利したものに贈られる"	//	ja
						,	"<color=yellow>最爱幼子</color>\r\n 在与巴尼幼子的记忆之战中\r\n 赢得10次胜利。" )												//	ch
				,	"icon_Medal_39"											//	iconName
				,	10												//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_MemoryBattle0231			//	id
				,	231													//	value
				,	new Lstring(										//	name
							"アーサー大好き"							//	ja
						,	"最爱亚瑟"			)					//	ch
				,	new Lstring(									//	text
							"<color=yellow>アーサー大好き</color>\n 英雄王アーサーとのメモリーバトルに\n 30回勝利したものに贈られる"	//	ja
						,	"<color=yellow>最爱亚瑟</color>\r\n 在与英雄王亚瑟的记忆之战中\r\n 赢得30次胜利")											//	ch
				,	"icon_Medal_40"											//	iconName
				,	30												//	numParam
				,	1													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_MemoryBattle0232			//	id
				,	232													//	value
				,	new Lstring(										//	name
							"ガブリエル大好き"							//	ja
						,	"最爱加百列"		)				//	ch
				,	new Lstring(										//	text
							"<color=yellow>ガブリエル大好き</color>\n 魔王ガブリエルとのメモリーバトルに\n 30回勝利したものに贈られる"	//	ja
						,	"<color=yellow>最爱加百列</color>\r\n 在与魔王加百列的记忆之战中\r\n 赢得30次胜利")									//	ch
				,	"icon_Medal_41"											//	iconName
				,	30												//	numParam
				,	2													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_MemoryBattle0229			//	id
				,	229													//	value
				,	new Lstring(										//	name
							"マゴス大好き"								//	ja
						,	"最爱玛格斯"			)				//	ch
				,	new Lstring(									//	text
							"<color=yellow>マゴス大好き</color>\n さすらいのマゴスとのメモリーバトルに\n 100回勝利したものに贈られる"	//	ja
						,	"<color=yellow>最爱玛格斯</color>\r\n 在与流浪的玛格斯的记忆之战中\r\n 赢得100次胜利")										//	ch
				,	"icon_Medal_42"											//	iconName
				,	100											//	numParam
				,	2													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_MemoryBattle0234			//	id
				,	234													//	value
				,	new Lstring(										//	name
							"ヘルマリア大好き"							//	ja
						,	"最爱赫尔玛莉亚"			)			//	ch
				,	new Lstring(									//	text
							"<color=yellow>ヘルマリア大好き</color>\n 魔神ヘルマリアとのメモリーバトルに\n 30回勝利したものに贈られる"	//	ja
						,	"<color=yellow>最爱赫尔玛莉亚</color>\r\n 在与魔神赫尔玛莉亚的记忆之战中\r\n 赢得30次胜利")											//	ch
				,	"icon_Medal_43"											//	iconName
				,	30												//	numParam
				,	0													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_MemoryBattle0235			//	id
				,	235													//	value
				,	new Lstring(										//	name
							"ケプロン大好き"							//	ja
						,	"最爱凯普龙")							//	ch
				,	new Lstring(									//	text
							"<color=yellow>ケプロン大好き</color>\n 戦神ケプロンとのメモリーバトルに\n 30回勝利したものに贈られる"		//	ja
						,	"<color=yellow>最爱凯普龙</color>\r\n 在与战神凯普龙的记忆之战中\r\n 赢得30次胜利")											//	ch
				,	"icon_Medal_44"											//	iconName
				,	30												//	numParam
				,	1													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_MemoryBattle0236			//	id
				,	236													//	value
				,	new Lstring(										//	name
							"ブレーダス大好き"							//	ja
						,	"最爱布雷达斯")						//	ch
				,	new Lstring(									//	text
							"<color=yellow>ブレーダス大好き</color>\n 雷神ブレーダスとのメモリーバトルに\n 30回勝利したものに贈られる"		//	ja
						,	"<color=yellow>最爱布雷达斯</color>\r\n 在与雷神布雷达斯的记忆之战中\r\n 赢得30次胜利")											//	ch
				,	"icon_Medal_45"											//	iconName
				,	30												//	numParam
				,	2													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_MemoryBattle0230			//	id
				,	230													//	value
				,	new Lstring(										//	name
							"カリバー大好き"							//	ja
						,	"最爱卡利巴")							//	ch
				,	new Lstring(									//	text
							"<color=yellow>カリバー大好き</color>\n マスター・カリバーとのメモリーバトルに\n 30回勝利したものに贈られる"	//	ja
						,	"<color=yellow>最爱卡利巴</color>\r\n 在与卡利巴大师的记忆之战中\r\n 赢得30次胜利")											//	ch
				,	"icon_Medal_47"											//	iconName
				,	30												//	numParam
				,	2													//	releaseVer
				)
			,	new Medal(
					App.MasterEnum.Medal.Medal_MemoryBattle0233			//	id
				,	233													//	value
				,	new Lstring(										//	name
							"マドロスカ大好き"							//	ja
						,	"最爱玛德洛斯卡"		)				//	ch
				,	new Lstring(									//	text
							"<color=yellow>マドロスカ大好き</color>\n 竜の支配者マドロスカとのメモリーバトルに\n 50回勝利したものに贈られる"	//	ja
						,	"<color=yellow>最爱玛德洛斯卡</color>\r\n 在与龙之支配者玛德洛斯卡的记忆之战中\r\n 赢得50次胜利")										//	ch
				,	"icon_Medal_46"											//	iconName
				,	50												//	numParam
				,	3													//	releaseVer
				)
			};

		
		/// <summary>
		/// Returns the record for id, or null when id has no _keymap entry. Callers must handle
		/// null for unlisted ids.
		/// </summary>
		public static Medal
		Select(
				App.MasterEnum.Medal		id
			)
		{
			Medal ret = null;

			// The key is the enum's integer value, so the _keymap literals must equal those casts
			// for lookups to hit.
			if ( _keymap.TryGetValue((int)id, out ret) )
				return(ret);

			return(null);
		}

		/// <summary>
		/// Guards against registering SetLanguage twice if the load callback runs more than once,
		/// which would add a duplicate delegate.
		/// </summary>
		private static bool	_RuntimeInitializeOnLoadMethod	= false;
		/// <summary>
		/// BeforeSceneLoad registers the language hook before any scene objects start, so medal
		/// text can follow later language changes from the first frame.
		/// </summary>
		[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
		private static void
		RuntimeInitializeOnLoadMethod()
		{
			if ( _RuntimeInitializeOnLoadMethod )
				return;
			_RuntimeInitializeOnLoadMethod = true;

			MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
		}							
									
		/// <summary>
		/// Switches every record's name and text to lang in place. Because the Lstring instances
		/// are shared, any caller already holding a Medal sees the new language too.
		/// </summary>
		public static void			
		SetLanguage(				
				Language		lang	
			)						
		{		
			// This includes the None placeholder at index 0, whose Lstrings hold empty strings.
			for ( int i0 = 0; i0 < _recoards.Length; i0++ )
			{
				_recoards[i0].name_.ChangeLanguage(lang);
				_recoards[i0].text_.ChangeLanguage(lang);
			}
		}

		/// <summary>
		/// This must stay declared after _recoards. Static field initializers run in text order, so
		/// moving it above would index a null array and fail type initialization. The collection
		/// initializer calls Add, so a repeated key throws and makes the whole Medal type unusable.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<int, Medal>	_keymap	=
			new System.Collections.Generic.Dictionary<int, Medal>()
			{
					{ 0, _recoards[(int)RIDX._0] }
				,	{ 1, _recoards[(int)RIDX._1] }
				,	{ 2, _recoards[(int)RIDX._2] }
				,	{ 3, _recoards[(int)RIDX._3] }
				,	{ 4, _recoards[(int)RIDX._4] }
				,	{ 5, _recoards[(int)RIDX._5] }
				,	{ 6, _recoards[(int)RIDX._6] }
				,	{ 7, _recoards[(int)RIDX._7] }
				,	{ 8, _recoards[(int)RIDX._8] }
				,	{ 9, _recoards[(int)RIDX._9] }
				,	{ 10, _recoards[(int)RIDX._10] }
				,	{ 11, _recoards[(int)RIDX._11] }
				,	{ 12, _recoards[(int)RIDX._12] }
				,	{ 13, _recoards[(int)RIDX._13] }
				,	{ 14, _recoards[(int)RIDX._14] }
				,	{ 15, _recoards[(int)RIDX._15] }
				,	{ 16, _recoards[(int)RIDX._16] }
				,	{ 17, _recoards[(int)RIDX._17] }
				,	{ 18, _recoards[(int)RIDX._18] }
				,	{ 19, _recoards[(int)RIDX._19] }
				,	{ 101, _recoards[(int)RIDX._20] }
				,	{ 102, _recoards[(int)RIDX._21] }
				,	{ 105, _recoards[(int)RIDX._22] }
				,	{ 106, _recoards[(int)RIDX._23] }
				,	{ 107, _recoards[(int)RIDX._24] }
				,	{ 109, _recoards[(int)RIDX._25] }
				,	{ 110, _recoards[(int)RIDX._26] }
				,	{ 111, _recoards[(int)RIDX._27] }
				,	{ 103, _recoards[(int)RIDX._28] }
				,	{ 104, _recoards[(int)RIDX._29] }
				,	{ 108, _recoards[(int)RIDX._30] }
				,	{ 112, _recoards[(int)RIDX._31] }
				,	{ 114, _recoards[(int)RIDX._32] }
				,	{ 113, _recoards[(int)RIDX._33] }
				,	{ 115, _recoards[(int)RIDX._34] }
				,	{ 216, _recoards[(int)RIDX._35] }
				,	{ 219, _recoards[(int)RIDX._36] }
				,	{ 222, _recoards[(int)RIDX._37] }
				,	{ 226, _recoards[(int)RIDX._38] }
				,	{ 237, _recoards[(int)RIDX._39] }
				,	{ 231, _recoards[(int)RIDX._40] }
				,	{ 232, _recoards[(int)RIDX._41] }
				,	{ 229, _recoards[(int)RIDX._42] }
				,	{ 234, _recoards[(int)RIDX._43] }
				,	{ 235, _recoards[(int)RIDX._44] }
				,	{ 236, _recoards[(int)RIDX._45] }
				,	{ 230, _recoards[(int)RIDX._46] }
				,	{ 233, _recoards[(int)RIDX._47] }
			};

	}
}
