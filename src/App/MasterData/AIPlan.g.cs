/******************************************

	CSVからの自動生成

  ******************************************/




using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// AIプラン 
	/// </summary>
	
	public partial class AIPlan
	{
		
		public AIPlan(
					App.MasterEnum.AIPlan id,
					int value,
					int setID,
					int subID,
					float thinkInterval,
					int spAttackRatio,
					int spHealRatio,
					int spBuffRatio,
					int noneRatio,
					AICond cond1,
					AICond cond2,
					AICond cond3
				)
		{
			this.id = id;
			this.value = value;
			this.setID = setID;
			this.subID = subID;
			this.thinkInterval = thinkInterval;
			this.spAttackRatio = spAttackRatio;
			this.spHealRatio = spHealRatio;
			this.spBuffRatio = spBuffRatio;
			this.noneRatio = noneRatio;
			this.cond1 = cond1;
			this.cond2 = cond2;
			this.cond3 = cond3;
		}
		
		private static readonly AIPlan[] _recoards = new AIPlan[]
		{
			new AIPlan(
			App.MasterEnum.AIPlan.GOBLIN_1, // id: AIプランID(AIPlanIDから補完)
			1, // value: value
			0, // setID: 参照テーブル：AICond.csv
			0, // subID: 通し番号
			5f, // thinkInterval: 思考間隔
			0, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			0, // spBuffRatio: 全体補助の確率
			100, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // app.mst_monster:id => ゴブリン
			new AIPlan(
			App.MasterEnum.AIPlan.GOBLIN_2, // id: AIプランID(AIPlanIDから補完)
			2, // value: value
			0, // setID: 参照テーブル：AICond.csv
			0, // subID: 通し番号
			5f, // thinkInterval: 思考間隔
			0, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			0, // spBuffRatio: 全体補助の確率
			100, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // app.mst_monster:id => thonicle
			new AIPlan(
			App.MasterEnum.AIPlan.GOBLIN_3, // id: AIプランID(AIPlanIDから補完)
			3, // value: value
			0, // setID: 参照テーブル：AICond.csv
			0, // subID: 通し番号
			5f, // thinkInterval: 思考間隔
			0, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			0, // spBuffRatio: 全体補助の確率
			100, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // app.mst_monster:id => booger
			new AIPlan(
			App.MasterEnum.AIPlan.GOBLIN_4, // id: AIプランID(AIPlanIDから補完)
			4, // value: value
			0, // setID: 参照テーブル：AICond.csv
			0, // subID: 通し番号
			5f, // thinkInterval: 思考間隔
			0, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			0, // spBuffRatio: 全体補助の確率
			100, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // app.mst_monster:id => goburin
			new AIPlan(
			App.MasterEnum.AIPlan.RICHARD, // id: AIプランID(AIPlanIDから補完)
			5, // value: value
			0, // setID: 参照テーブル：AICond.csv
			0, // subID: 通し番号
			5f, // thinkInterval: 思考間隔
			0, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			0, // spBuffRatio: 全体補助の確率
			100, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // app.mst_monster:id => リチャード
			new AIPlan(
			App.MasterEnum.AIPlan.DEMON_1, // id: AIプランID(AIPlanIDから自動補完)
			6, // value: value
			5, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			5f, // thinkInterval: 思考間隔
			80, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			0, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				30f,
				new AICond(
					App.MasterEnum.AICondType.HP_RATIO,
					"<=",
					70f,
					new AICond(
						App.MasterEnum.AICondType.HP_RATIO,
						"<=",
						90f,
						null
					)
				)
			), // *cond1: 条件1
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				new AICond(
					App.MasterEnum.AICondType.HP_RATIO,
					"<=",
					70f,
					new AICond(
						App.MasterEnum.AICondType.HP_RATIO,
						"<=",
						80f,
						new AICond(
							App.MasterEnum.AICondType.HP_RATIO,
							"<=",
							90f,
							null
						)
					)
				)
			), // *cond2: 条件2
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			) // *cond3: 条件3
			), // AIプランID：DEMON_1 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_90101, // id: AIプランID(AIPlanIDから補完)
			90101, // value: value
			901, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_90101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_90102, // id: AIプランID(AIPlanIDから補完)
			90102, // value: value
			901, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_90102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_90103, // id: AIプランID(AIPlanIDから補完)
			90103, // value: value
			901, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_90103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_90104, // id: AIプランID(AIPlanIDから補完)
			90104, // value: value
			901, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_90104 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_20101, // id: AIプランID(AIPlanIDから補完)
			20101, // value: value
			201, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_20101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_20102, // id: AIプランID(AIPlanIDから補完)
			20102, // value: value
			201, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_20102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_20103, // id: AIプランID(AIPlanIDから補完)
			20103, // value: value
			201, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_20103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_20104, // id: AIプランID(AIPlanIDから補完)
			20104, // value: value
			201, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_20104 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_11101, // id: AIプランID(AIPlanIDから補完)
			11101, // value: value
			111, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_11101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_11102, // id: AIプランID(AIPlanIDから補完)
			11102, // value: value
			111, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_11102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_11201, // id: AIプランID(AIPlanIDから補完)
			11201, // value: value
			112, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_11201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_11202, // id: AIプランID(AIPlanIDから補完)
			11202, // value: value
			112, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_11202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_21101, // id: AIプランID(AIPlanIDから補完)
			21101, // value: value
			211, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_21101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_21102, // id: AIプランID(AIPlanIDから補完)
			21102, // value: value
			211, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_21102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_21201, // id: AIプランID(AIPlanIDから補完)
			21201, // value: value
			212, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_21201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_21202, // id: AIプランID(AIPlanIDから補完)
			21202, // value: value
			212, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_21202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_22101, // id: AIプランID(AIPlanIDから補完)
			22101, // value: value
			221, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_22101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_22102, // id: AIプランID(AIPlanIDから補完)
			22102, // value: value
			221, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_22102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_22201, // id: AIプランID(AIPlanIDから補完)
			22201, // value: value
			222, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_22201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_22202, // id: AIプランID(AIPlanIDから補完)
			22202, // value: value
			222, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_22202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_31101, // id: AIプランID(AIPlanIDから補完)
			31101, // value: value
			311, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_31101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_31102, // id: AIプランID(AIPlanIDから補完)
			31102, // value: value
			311, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_31102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_31201, // id: AIプランID(AIPlanIDから補完)
			31201, // value: value
			312, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_31201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_31202, // id: AIプランID(AIPlanIDから補完)
			31202, // value: value
			312, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_31202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_31301, // id: AIプランID(AIPlanIDから補完)
			31301, // value: value
			313, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_31301 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_31302, // id: AIプランID(AIPlanIDから補完)
			31302, // value: value
			313, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_31302 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_32101, // id: AIプランID(AIPlanIDから補完)
			32101, // value: value
			321, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_32101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_32102, // id: AIプランID(AIPlanIDから補完)
			32102, // value: value
			321, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_32102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_32201, // id: AIプランID(AIPlanIDから補完)
			32201, // value: value
			322, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_32201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_32202, // id: AIプランID(AIPlanIDから補完)
			32202, // value: value
			322, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_32202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_32301, // id: AIプランID(AIPlanIDから補完)
			32301, // value: value
			323, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_32301 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_32302, // id: AIプランID(AIPlanIDから補完)
			32302, // value: value
			323, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_32302 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_33101, // id: AIプランID(AIPlanIDから補完)
			33101, // value: value
			331, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_33101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_33102, // id: AIプランID(AIPlanIDから補完)
			33102, // value: value
			331, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_33102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_33201, // id: AIプランID(AIPlanIDから補完)
			33201, // value: value
			332, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_33201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_33202, // id: AIプランID(AIPlanIDから補完)
			33202, // value: value
			332, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_33202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_33301, // id: AIプランID(AIPlanIDから補完)
			33301, // value: value
			333, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_33301 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_33302, // id: AIプランID(AIPlanIDから補完)
			33302, // value: value
			333, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_33302 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_33303, // id: AIプランID(AIPlanIDから補完)
			33303, // value: value
			333, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_33303 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_41101, // id: AIプランID(AIPlanIDから補完)
			41101, // value: value
			411, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_41101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_41102, // id: AIプランID(AIPlanIDから補完)
			41102, // value: value
			411, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_41102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_41201, // id: AIプランID(AIPlanIDから補完)
			41201, // value: value
			412, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_41201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_41202, // id: AIプランID(AIPlanIDから補完)
			41202, // value: value
			412, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_41202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_41301, // id: AIプランID(AIPlanIDから補完)
			41301, // value: value
			413, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_41301 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_41302, // id: AIプランID(AIPlanIDから補完)
			41302, // value: value
			413, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_41302 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_42101, // id: AIプランID(AIPlanIDから補完)
			42101, // value: value
			421, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_42101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_42102, // id: AIプランID(AIPlanIDから補完)
			42102, // value: value
			421, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_42102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_42201, // id: AIプランID(AIPlanIDから補完)
			42201, // value: value
			422, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_42201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_42202, // id: AIプランID(AIPlanIDから補完)
			42202, // value: value
			422, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_42202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_42301, // id: AIプランID(AIPlanIDから補完)
			42301, // value: value
			423, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_42301 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_42302, // id: AIプランID(AIPlanIDから補完)
			42302, // value: value
			423, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_42302 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_42303, // id: AIプランID(AIPlanIDから補完)
			42303, // value: value
			423, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_42303 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_43101, // id: AIプランID(AIPlanIDから補完)
			43101, // value: value
			431, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_43101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_43102, // id: AIプランID(AIPlanIDから補完)
			43102, // value: value
			431, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_43102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_43201, // id: AIプランID(AIPlanIDから補完)
			43201, // value: value
			432, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_43201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_43202, // id: AIプランID(AIPlanIDから補完)
			43202, // value: value
			432, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_43202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_43301, // id: AIプランID(AIPlanIDから補完)
			43301, // value: value
			433, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_43301 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_43302, // id: AIプランID(AIPlanIDから補完)
			43302, // value: value
			433, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_43302 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_43303, // id: AIプランID(AIPlanIDから補完)
			43303, // value: value
			433, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_43303 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_51101, // id: AIプランID(AIPlanIDから補完)
			51101, // value: value
			511, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_51101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_51102, // id: AIプランID(AIPlanIDから補完)
			51102, // value: value
			511, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_51102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_51103, // id: AIプランID(AIPlanIDから補完)
			51103, // value: value
			511, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_51103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_51201, // id: AIプランID(AIPlanIDから補完)
			51201, // value: value
			512, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_51201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_51202, // id: AIプランID(AIPlanIDから補完)
			51202, // value: value
			512, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_51202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_51203, // id: AIプランID(AIPlanIDから補完)
			51203, // value: value
			512, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_51203 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_51301, // id: AIプランID(AIPlanIDから補完)
			51301, // value: value
			513, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_51301 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_51302, // id: AIプランID(AIPlanIDから補完)
			51302, // value: value
			513, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_51302 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_51303, // id: AIプランID(AIPlanIDから補完)
			51303, // value: value
			513, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_51303 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_51401, // id: AIプランID(AIPlanIDから補完)
			51401, // value: value
			514, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_51401 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_51402, // id: AIプランID(AIPlanIDから補完)
			51402, // value: value
			514, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_51402 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_51403, // id: AIプランID(AIPlanIDから補完)
			51403, // value: value
			514, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_51403 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_52101, // id: AIプランID(AIPlanIDから補完)
			52101, // value: value
			521, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_52101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_52102, // id: AIプランID(AIPlanIDから補完)
			52102, // value: value
			521, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_52102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_52103, // id: AIプランID(AIPlanIDから補完)
			52103, // value: value
			521, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_52103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_52201, // id: AIプランID(AIPlanIDから補完)
			52201, // value: value
			522, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_52201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_52202, // id: AIプランID(AIPlanIDから補完)
			52202, // value: value
			522, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_52202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_52203, // id: AIプランID(AIPlanIDから補完)
			52203, // value: value
			522, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_52203 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_52301, // id: AIプランID(AIPlanIDから補完)
			52301, // value: value
			523, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_52301 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_52302, // id: AIプランID(AIPlanIDから補完)
			52302, // value: value
			523, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_52302 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_52303, // id: AIプランID(AIPlanIDから補完)
			52303, // value: value
			523, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_52303 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_52401, // id: AIプランID(AIPlanIDから補完)
			52401, // value: value
			524, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_52401 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_52402, // id: AIプランID(AIPlanIDから補完)
			52402, // value: value
			524, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_52402 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_52403, // id: AIプランID(AIPlanIDから補完)
			52403, // value: value
			524, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_52403 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_53101, // id: AIプランID(AIPlanIDから補完)
			53101, // value: value
			531, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_53101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_53102, // id: AIプランID(AIPlanIDから補完)
			53102, // value: value
			531, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_53102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_53103, // id: AIプランID(AIPlanIDから補完)
			53103, // value: value
			531, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_53103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_53201, // id: AIプランID(AIPlanIDから補完)
			53201, // value: value
			532, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_53201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_53202, // id: AIプランID(AIPlanIDから補完)
			53202, // value: value
			532, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_53202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_53203, // id: AIプランID(AIPlanIDから補完)
			53203, // value: value
			532, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_53203 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_53301, // id: AIプランID(AIPlanIDから補完)
			53301, // value: value
			533, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_53301 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_53302, // id: AIプランID(AIPlanIDから補完)
			53302, // value: value
			533, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_53302 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_53303, // id: AIプランID(AIPlanIDから補完)
			53303, // value: value
			533, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_53303 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_53401, // id: AIプランID(AIPlanIDから補完)
			53401, // value: value
			534, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_53401 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_53402, // id: AIプランID(AIPlanIDから補完)
			53402, // value: value
			534, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_53402 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_53403, // id: AIプランID(AIPlanIDから補完)
			53403, // value: value
			534, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_53403 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_54101, // id: AIプランID(AIPlanIDから補完)
			54101, // value: value
			541, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_54101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_54102, // id: AIプランID(AIPlanIDから補完)
			54102, // value: value
			541, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_54102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_54103, // id: AIプランID(AIPlanIDから補完)
			54103, // value: value
			541, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_54103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_54201, // id: AIプランID(AIPlanIDから補完)
			54201, // value: value
			542, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_54201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_54202, // id: AIプランID(AIPlanIDから補完)
			54202, // value: value
			542, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_54202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_54203, // id: AIプランID(AIPlanIDから補完)
			54203, // value: value
			542, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_54203 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_54301, // id: AIプランID(AIPlanIDから補完)
			54301, // value: value
			543, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_54301 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_54302, // id: AIプランID(AIPlanIDから補完)
			54302, // value: value
			543, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_54302 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_54303, // id: AIプランID(AIPlanIDから補完)
			54303, // value: value
			543, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_54303 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_54401, // id: AIプランID(AIPlanIDから補完)
			54401, // value: value
			544, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_54401 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_54402, // id: AIプランID(AIPlanIDから補完)
			54402, // value: value
			544, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_54402 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_54403, // id: AIプランID(AIPlanIDから補完)
			54403, // value: value
			544, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_54403 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_55101, // id: AIプランID(AIPlanIDから補完)
			55101, // value: value
			551, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_55101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_55102, // id: AIプランID(AIPlanIDから補完)
			55102, // value: value
			551, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_55102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_55103, // id: AIプランID(AIPlanIDから補完)
			55103, // value: value
			551, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_55103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_55201, // id: AIプランID(AIPlanIDから補完)
			55201, // value: value
			552, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_55201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_55202, // id: AIプランID(AIPlanIDから補完)
			55202, // value: value
			552, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_55202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_55203, // id: AIプランID(AIPlanIDから補完)
			55203, // value: value
			552, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_55203 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_55301, // id: AIプランID(AIPlanIDから補完)
			55301, // value: value
			553, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_55301 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_55302, // id: AIプランID(AIPlanIDから補完)
			55302, // value: value
			553, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_55302 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_55303, // id: AIプランID(AIPlanIDから補完)
			55303, // value: value
			553, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_55303 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_55401, // id: AIプランID(AIPlanIDから補完)
			55401, // value: value
			554, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_55401 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_55402, // id: AIプランID(AIPlanIDから補完)
			55402, // value: value
			554, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_55402 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_55403, // id: AIプランID(AIPlanIDから補完)
			55403, // value: value
			554, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_55403 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_56101, // id: AIプランID(AIPlanIDから補完)
			56101, // value: value
			561, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_56101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_56102, // id: AIプランID(AIPlanIDから補完)
			56102, // value: value
			561, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_56102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_56103, // id: AIプランID(AIPlanIDから補完)
			56103, // value: value
			561, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_56103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_56201, // id: AIプランID(AIPlanIDから補完)
			56201, // value: value
			562, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_56201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_56202, // id: AIプランID(AIPlanIDから補完)
			56202, // value: value
			562, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_56202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_56203, // id: AIプランID(AIPlanIDから補完)
			56203, // value: value
			562, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_56203 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_56301, // id: AIプランID(AIPlanIDから補完)
			56301, // value: value
			563, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_56301 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_56302, // id: AIプランID(AIPlanIDから補完)
			56302, // value: value
			563, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_56302 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_56303, // id: AIプランID(AIPlanIDから補完)
			56303, // value: value
			563, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_56303 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_56401, // id: AIプランID(AIPlanIDから補完)
			56401, // value: value
			564, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_56401 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_56402, // id: AIプランID(AIPlanIDから補完)
			56402, // value: value
			564, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_56402 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_56403, // id: AIプランID(AIPlanIDから補完)
			56403, // value: value
			564, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_56403 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_61101, // id: AIプランID(AIPlanIDから補完)
			61101, // value: value
			611, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_61101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_61102, // id: AIプランID(AIPlanIDから補完)
			61102, // value: value
			611, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_61102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_61103, // id: AIプランID(AIPlanIDから補完)
			61103, // value: value
			611, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_61103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_61201, // id: AIプランID(AIPlanIDから補完)
			61201, // value: value
			612, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_61201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_61202, // id: AIプランID(AIPlanIDから補完)
			61202, // value: value
			612, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_61202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_61203, // id: AIプランID(AIPlanIDから補完)
			61203, // value: value
			612, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_61203 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_61301, // id: AIプランID(AIPlanIDから補完)
			61301, // value: value
			613, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_61301 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_61302, // id: AIプランID(AIPlanIDから補完)
			61302, // value: value
			613, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_61302 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_61303, // id: AIプランID(AIPlanIDから補完)
			61303, // value: value
			613, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_61303 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_61401, // id: AIプランID(AIPlanIDから補完)
			61401, // value: value
			614, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_61401 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_61402, // id: AIプランID(AIPlanIDから補完)
			61402, // value: value
			614, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_61402 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_61403, // id: AIプランID(AIPlanIDから補完)
			61403, // value: value
			614, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_61403 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_61501, // id: AIプランID(AIPlanIDから補完)
			61501, // value: value
			615, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_61501 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_61502, // id: AIプランID(AIPlanIDから補完)
			61502, // value: value
			615, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_61502 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_61503, // id: AIプランID(AIPlanIDから補完)
			61503, // value: value
			615, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_61503 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1011101, // id: AIプランID(AIPlanIDから補完)
			1011101, // value: value
			10111, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1011101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1011102, // id: AIプランID(AIPlanIDから補完)
			1011102, // value: value
			10111, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1011102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1011103, // id: AIプランID(AIPlanIDから補完)
			1011103, // value: value
			10111, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1011103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1012101, // id: AIプランID(AIPlanIDから補完)
			1012101, // value: value
			10121, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1012101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1012102, // id: AIプランID(AIPlanIDから補完)
			1012102, // value: value
			10121, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1012102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1012103, // id: AIプランID(AIPlanIDから補完)
			1012103, // value: value
			10121, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1012103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1013101, // id: AIプランID(AIPlanIDから補完)
			1013101, // value: value
			10131, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1013101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1013102, // id: AIプランID(AIPlanIDから補完)
			1013102, // value: value
			10131, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1013102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1013103, // id: AIプランID(AIPlanIDから補完)
			1013103, // value: value
			10131, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1013103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1021101, // id: AIプランID(AIPlanIDから補完)
			1021101, // value: value
			10211, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1021101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1021102, // id: AIプランID(AIPlanIDから補完)
			1021102, // value: value
			10211, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1021102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1021103, // id: AIプランID(AIPlanIDから補完)
			1021103, // value: value
			10211, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1021103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1022101, // id: AIプランID(AIPlanIDから補完)
			1022101, // value: value
			10221, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1022101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1022102, // id: AIプランID(AIPlanIDから補完)
			1022102, // value: value
			10221, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1022102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1022103, // id: AIプランID(AIPlanIDから補完)
			1022103, // value: value
			10221, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1022103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1023101, // id: AIプランID(AIPlanIDから補完)
			1023101, // value: value
			10231, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1023101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1023102, // id: AIプランID(AIPlanIDから補完)
			1023102, // value: value
			10231, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1023102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1023103, // id: AIプランID(AIPlanIDから補完)
			1023103, // value: value
			10231, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1023103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1031101, // id: AIプランID(AIPlanIDから補完)
			1031101, // value: value
			10311, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1031101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1031102, // id: AIプランID(AIPlanIDから補完)
			1031102, // value: value
			10311, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1031102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1031103, // id: AIプランID(AIPlanIDから補完)
			1031103, // value: value
			10311, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1031103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1031104, // id: AIプランID(AIPlanIDから補完)
			1031104, // value: value
			10311, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1031104 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1032101, // id: AIプランID(AIPlanIDから補完)
			1032101, // value: value
			10321, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1032101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1032102, // id: AIプランID(AIPlanIDから補完)
			1032102, // value: value
			10321, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1032102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1032103, // id: AIプランID(AIPlanIDから補完)
			1032103, // value: value
			10321, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1032103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1033101, // id: AIプランID(AIPlanIDから補完)
			1033101, // value: value
			10331, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1033101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1033102, // id: AIプランID(AIPlanIDから補完)
			1033102, // value: value
			10331, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1033102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1033103, // id: AIプランID(AIPlanIDから補完)
			1033103, // value: value
			10331, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1033103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1041101, // id: AIプランID(AIPlanIDから補完)
			1041101, // value: value
			10411, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1041101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1041102, // id: AIプランID(AIPlanIDから補完)
			1041102, // value: value
			10411, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1041102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1041103, // id: AIプランID(AIPlanIDから補完)
			1041103, // value: value
			10411, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1041103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1042101, // id: AIプランID(AIPlanIDから補完)
			1042101, // value: value
			10421, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1042101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1042102, // id: AIプランID(AIPlanIDから補完)
			1042102, // value: value
			10421, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1042102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1042103, // id: AIプランID(AIPlanIDから補完)
			1042103, // value: value
			10421, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1042103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1043101, // id: AIプランID(AIPlanIDから補完)
			1043101, // value: value
			10431, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1043101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1043102, // id: AIプランID(AIPlanIDから補完)
			1043102, // value: value
			10431, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1043102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1043103, // id: AIプランID(AIPlanIDから補完)
			1043103, // value: value
			10431, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1043103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1043104, // id: AIプランID(AIPlanIDから補完)
			1043104, // value: value
			10431, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1043104 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1051101, // id: AIプランID(AIPlanIDから補完)
			1051101, // value: value
			10511, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1051101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1051102, // id: AIプランID(AIPlanIDから補完)
			1051102, // value: value
			10511, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1051102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1051103, // id: AIプランID(AIPlanIDから補完)
			1051103, // value: value
			10511, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1051103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1051104, // id: AIプランID(AIPlanIDから補完)
			1051104, // value: value
			10511, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1051104 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1052101, // id: AIプランID(AIPlanIDから補完)
			1052101, // value: value
			10521, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1052101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1052102, // id: AIプランID(AIPlanIDから補完)
			1052102, // value: value
			10521, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1052102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1052103, // id: AIプランID(AIPlanIDから補完)
			1052103, // value: value
			10521, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1052103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1053101, // id: AIプランID(AIPlanIDから補完)
			1053101, // value: value
			10531, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1053101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1053102, // id: AIプランID(AIPlanIDから補完)
			1053102, // value: value
			10531, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1053102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1053103, // id: AIプランID(AIPlanIDから補完)
			1053103, // value: value
			10531, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1053103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1061101, // id: AIプランID(AIPlanIDから補完)
			1061101, // value: value
			10611, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1061101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1061102, // id: AIプランID(AIPlanIDから補完)
			1061102, // value: value
			10611, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1061102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1061103, // id: AIプランID(AIPlanIDから補完)
			1061103, // value: value
			10611, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1061103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1062101, // id: AIプランID(AIPlanIDから補完)
			1062101, // value: value
			10621, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1062101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1062102, // id: AIプランID(AIPlanIDから補完)
			1062102, // value: value
			10621, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1062102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1062103, // id: AIプランID(AIPlanIDから補完)
			1062103, // value: value
			10621, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1062103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1063101, // id: AIプランID(AIPlanIDから補完)
			1063101, // value: value
			10631, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1063101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1063102, // id: AIプランID(AIPlanIDから補完)
			1063102, // value: value
			10631, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1063102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1063103, // id: AIプランID(AIPlanIDから補完)
			1063103, // value: value
			10631, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1063103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1071101, // id: AIプランID(AIPlanIDから補完)
			1071101, // value: value
			10711, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1071101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1071102, // id: AIプランID(AIPlanIDから補完)
			1071102, // value: value
			10711, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1071102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1071103, // id: AIプランID(AIPlanIDから補完)
			1071103, // value: value
			10711, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1071103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1072101, // id: AIプランID(AIPlanIDから補完)
			1072101, // value: value
			10721, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1072101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1072102, // id: AIプランID(AIPlanIDから補完)
			1072102, // value: value
			10721, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1072102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1072103, // id: AIプランID(AIPlanIDから補完)
			1072103, // value: value
			10721, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1072103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1072104, // id: AIプランID(AIPlanIDから補完)
			1072104, // value: value
			10721, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1072104 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1073101, // id: AIプランID(AIPlanIDから補完)
			1073101, // value: value
			10731, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1073101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1073102, // id: AIプランID(AIPlanIDから補完)
			1073102, // value: value
			10731, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1073102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1073103, // id: AIプランID(AIPlanIDから補完)
			1073103, // value: value
			10731, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1073103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1081101, // id: AIプランID(AIPlanIDから補完)
			1081101, // value: value
			10811, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1081101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1081102, // id: AIプランID(AIPlanIDから補完)
			1081102, // value: value
			10811, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1081102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1081103, // id: AIプランID(AIPlanIDから補完)
			1081103, // value: value
			10811, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1081103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1082101, // id: AIプランID(AIPlanIDから補完)
			1082101, // value: value
			10821, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1082101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1082102, // id: AIプランID(AIPlanIDから補完)
			1082102, // value: value
			10821, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1082102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1082103, // id: AIプランID(AIPlanIDから補完)
			1082103, // value: value
			10821, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1082103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1083101, // id: AIプランID(AIPlanIDから補完)
			1083101, // value: value
			10831, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1083101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1083102, // id: AIプランID(AIPlanIDから補完)
			1083102, // value: value
			10831, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1083102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1083103, // id: AIプランID(AIPlanIDから補完)
			1083103, // value: value
			10831, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1083103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1083104, // id: AIプランID(AIPlanIDから補完)
			1083104, // value: value
			10831, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1083104 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1091101, // id: AIプランID(AIPlanIDから補完)
			1091101, // value: value
			10911, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1091101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1091102, // id: AIプランID(AIPlanIDから補完)
			1091102, // value: value
			10911, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1091102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1091103, // id: AIプランID(AIPlanIDから補完)
			1091103, // value: value
			10911, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1091103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1092101, // id: AIプランID(AIPlanIDから補完)
			1092101, // value: value
			10921, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1092101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1092102, // id: AIプランID(AIPlanIDから補完)
			1092102, // value: value
			10921, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1092102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1092103, // id: AIプランID(AIPlanIDから補完)
			1092103, // value: value
			10921, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1092103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1093101, // id: AIプランID(AIPlanIDから補完)
			1093101, // value: value
			10931, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1093101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1093102, // id: AIプランID(AIPlanIDから補完)
			1093102, // value: value
			10931, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1093102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1093103, // id: AIプランID(AIPlanIDから補完)
			1093103, // value: value
			10931, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1093103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1101101, // id: AIプランID(AIPlanIDから補完)
			1101101, // value: value
			11011, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1101101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1101102, // id: AIプランID(AIPlanIDから補完)
			1101102, // value: value
			11011, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1101102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1101103, // id: AIプランID(AIPlanIDから補完)
			1101103, // value: value
			11011, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1101103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1101104, // id: AIプランID(AIPlanIDから補完)
			1101104, // value: value
			11011, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1101104 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1102101, // id: AIプランID(AIPlanIDから補完)
			1102101, // value: value
			11021, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1102101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1102102, // id: AIプランID(AIPlanIDから補完)
			1102102, // value: value
			11021, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1102102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1102103, // id: AIプランID(AIPlanIDから補完)
			1102103, // value: value
			11021, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1102103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1103101, // id: AIプランID(AIPlanIDから補完)
			1103101, // value: value
			11031, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1103101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1103102, // id: AIプランID(AIPlanIDから補完)
			1103102, // value: value
			11031, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1103102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1103103, // id: AIプランID(AIPlanIDから補完)
			1103103, // value: value
			11031, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1103103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1111101, // id: AIプランID(AIPlanIDから補完)
			1111101, // value: value
			11111, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1111101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1111102, // id: AIプランID(AIPlanIDから補完)
			1111102, // value: value
			11111, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1111102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1111103, // id: AIプランID(AIPlanIDから補完)
			1111103, // value: value
			11111, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1111103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1112101, // id: AIプランID(AIPlanIDから補完)
			1112101, // value: value
			11121, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1112101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1112102, // id: AIプランID(AIPlanIDから補完)
			1112102, // value: value
			11121, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1112102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1112103, // id: AIプランID(AIPlanIDから補完)
			1112103, // value: value
			11121, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1112103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1113101, // id: AIプランID(AIPlanIDから補完)
			1113101, // value: value
			11131, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				33f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1113101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1113102, // id: AIプランID(AIPlanIDから補完)
			1113102, // value: value
			11131, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				66f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1113102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_1113103, // id: AIプランID(AIPlanIDから補完)
			1113103, // value: value
			11131, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_1113103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_9999701, // id: AIプランID(AIPlanIDから補完)
			9999701, // value: value
			99997, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_9999701 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_9999702, // id: AIプランID(AIPlanIDから補完)
			9999702, // value: value
			99997, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_9999702 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_9999703, // id: AIプランID(AIPlanIDから補完)
			9999703, // value: value
			99997, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_9999703 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_9999704, // id: AIプランID(AIPlanIDから補完)
			9999704, // value: value
			99997, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_9999704 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_9999801, // id: AIプランID(AIPlanIDから補完)
			9999801, // value: value
			99998, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_9999801 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_9999802, // id: AIプランID(AIPlanIDから補完)
			9999802, // value: value
			99998, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_9999802 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_9999803, // id: AIプランID(AIPlanIDから補完)
			9999803, // value: value
			99998, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_9999803 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_9999804, // id: AIプランID(AIPlanIDから補完)
			9999804, // value: value
			99998, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_9999804 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_9999901, // id: AIプランID(AIPlanIDから補完)
			9999901, // value: value
			99999, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_9999901 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_9999902, // id: AIプランID(AIPlanIDから補完)
			9999902, // value: value
			99999, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_9999902 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_9999903, // id: AIプランID(AIPlanIDから補完)
			9999903, // value: value
			99999, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_9999903 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_9999904, // id: AIプランID(AIPlanIDから補完)
			9999904, // value: value
			99999, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_9999904 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_19999901, // id: AIプランID(AIPlanIDから補完)
			19999901, // value: value
			199999, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_19999901 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_19999902, // id: AIプランID(AIPlanIDから補完)
			19999902, // value: value
			199999, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_19999902 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_19999903, // id: AIプランID(AIPlanIDから補完)
			19999903, // value: value
			199999, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_19999903 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_19999904, // id: AIプランID(AIPlanIDから補完)
			19999904, // value: value
			199999, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_19999904 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80101, // id: AIプランID(AIPlanIDから補完)
			80101, // value: value
			801, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80102, // id: AIプランID(AIPlanIDから補完)
			80102, // value: value
			801, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80103, // id: AIプランID(AIPlanIDから補完)
			80103, // value: value
			801, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80104, // id: AIプランID(AIPlanIDから補完)
			80104, // value: value
			801, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80104 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80201, // id: AIプランID(AIPlanIDから補完)
			80201, // value: value
			802, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80202, // id: AIプランID(AIPlanIDから補完)
			80202, // value: value
			802, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80203, // id: AIプランID(AIPlanIDから補完)
			80203, // value: value
			802, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80203 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80204, // id: AIプランID(AIPlanIDから補完)
			80204, // value: value
			802, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80204 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80301, // id: AIプランID(AIPlanIDから補完)
			80301, // value: value
			803, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80301 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80302, // id: AIプランID(AIPlanIDから補完)
			80302, // value: value
			803, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80302 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80303, // id: AIプランID(AIPlanIDから補完)
			80303, // value: value
			803, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80303 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80304, // id: AIプランID(AIPlanIDから補完)
			80304, // value: value
			803, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80304 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80401, // id: AIプランID(AIPlanIDから補完)
			80401, // value: value
			804, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80401 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80402, // id: AIプランID(AIPlanIDから補完)
			80402, // value: value
			804, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80402 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80403, // id: AIプランID(AIPlanIDから補完)
			80403, // value: value
			804, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80403 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80404, // id: AIプランID(AIPlanIDから補完)
			80404, // value: value
			804, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80404 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80501, // id: AIプランID(AIPlanIDから補完)
			80501, // value: value
			805, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80501 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80502, // id: AIプランID(AIPlanIDから補完)
			80502, // value: value
			805, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80502 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80503, // id: AIプランID(AIPlanIDから補完)
			80503, // value: value
			805, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80503 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80504, // id: AIプランID(AIPlanIDから補完)
			80504, // value: value
			805, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80504 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80601, // id: AIプランID(AIPlanIDから補完)
			80601, // value: value
			806, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80601 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80602, // id: AIプランID(AIPlanIDから補完)
			80602, // value: value
			806, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80602 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80603, // id: AIプランID(AIPlanIDから補完)
			80603, // value: value
			806, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80603 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80604, // id: AIプランID(AIPlanIDから補完)
			80604, // value: value
			806, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80604 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80701, // id: AIプランID(AIPlanIDから補完)
			80701, // value: value
			807, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80701 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80702, // id: AIプランID(AIPlanIDから補完)
			80702, // value: value
			807, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80702 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80703, // id: AIプランID(AIPlanIDから補完)
			80703, // value: value
			807, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80703 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80704, // id: AIプランID(AIPlanIDから補完)
			80704, // value: value
			807, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80704 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80801, // id: AIプランID(AIPlanIDから補完)
			80801, // value: value
			808, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80801 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80802, // id: AIプランID(AIPlanIDから補完)
			80802, // value: value
			808, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80802 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80803, // id: AIプランID(AIPlanIDから補完)
			80803, // value: value
			808, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80803 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80804, // id: AIプランID(AIPlanIDから補完)
			80804, // value: value
			808, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80804 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80901, // id: AIプランID(AIPlanIDから補完)
			80901, // value: value
			809, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80901 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80902, // id: AIプランID(AIPlanIDから補完)
			80902, // value: value
			809, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80902 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80903, // id: AIプランID(AIPlanIDから補完)
			80903, // value: value
			809, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80903 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_80904, // id: AIプランID(AIPlanIDから補完)
			80904, // value: value
			809, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_80904 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81001, // id: AIプランID(AIPlanIDから補完)
			81001, // value: value
			810, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81001 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81002, // id: AIプランID(AIPlanIDから補完)
			81002, // value: value
			810, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81002 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81003, // id: AIプランID(AIPlanIDから補完)
			81003, // value: value
			810, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81003 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81004, // id: AIプランID(AIPlanIDから補完)
			81004, // value: value
			810, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81004 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81101, // id: AIプランID(AIPlanIDから補完)
			81101, // value: value
			811, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81101 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81102, // id: AIプランID(AIPlanIDから補完)
			81102, // value: value
			811, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81102 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81103, // id: AIプランID(AIPlanIDから補完)
			81103, // value: value
			811, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81103 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81104, // id: AIプランID(AIPlanIDから補完)
			81104, // value: value
			811, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81104 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81201, // id: AIプランID(AIPlanIDから補完)
			81201, // value: value
			812, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81201 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81202, // id: AIプランID(AIPlanIDから補完)
			81202, // value: value
			812, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81202 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81203, // id: AIプランID(AIPlanIDから補完)
			81203, // value: value
			812, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81203 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81204, // id: AIプランID(AIPlanIDから補完)
			81204, // value: value
			812, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81204 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81301, // id: AIプランID(AIPlanIDから補完)
			81301, // value: value
			813, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81301 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81302, // id: AIプランID(AIPlanIDから補完)
			81302, // value: value
			813, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81302 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81303, // id: AIプランID(AIPlanIDから補完)
			81303, // value: value
			813, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81303 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81304, // id: AIプランID(AIPlanIDから補完)
			81304, // value: value
			813, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81304 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81401, // id: AIプランID(AIPlanIDから補完)
			81401, // value: value
			814, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81401 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81402, // id: AIプランID(AIPlanIDから補完)
			81402, // value: value
			814, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81402 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81403, // id: AIプランID(AIPlanIDから補完)
			81403, // value: value
			814, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81403 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81404, // id: AIプランID(AIPlanIDから補完)
			81404, // value: value
			814, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81404 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81501, // id: AIプランID(AIPlanIDから補完)
			81501, // value: value
			815, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81501 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81502, // id: AIプランID(AIPlanIDから補完)
			81502, // value: value
			815, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81502 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81503, // id: AIプランID(AIPlanIDから補完)
			81503, // value: value
			815, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81503 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81504, // id: AIプランID(AIPlanIDから補完)
			81504, // value: value
			815, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81504 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81601, // id: AIプランID(AIPlanIDから補完)
			81601, // value: value
			816, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81601 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81602, // id: AIプランID(AIPlanIDから補完)
			81602, // value: value
			816, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81602 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81603, // id: AIプランID(AIPlanIDから補完)
			81603, // value: value
			816, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81603 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81604, // id: AIプランID(AIPlanIDから補完)
			81604, // value: value
			816, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81604 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81701, // id: AIプランID(AIPlanIDから補完)
			81701, // value: value
			817, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81701 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81702, // id: AIプランID(AIPlanIDから補完)
			81702, // value: value
			817, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81702 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81703, // id: AIプランID(AIPlanIDから補完)
			81703, // value: value
			817, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81703 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81704, // id: AIプランID(AIPlanIDから補完)
			81704, // value: value
			817, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81704 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81801, // id: AIプランID(AIPlanIDから補完)
			81801, // value: value
			818, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81801 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81802, // id: AIプランID(AIPlanIDから補完)
			81802, // value: value
			818, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81802 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81803, // id: AIプランID(AIPlanIDから補完)
			81803, // value: value
			818, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81803 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81804, // id: AIプランID(AIPlanIDから補完)
			81804, // value: value
			818, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81804 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81901, // id: AIプランID(AIPlanIDから補完)
			81901, // value: value
			819, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81901 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81902, // id: AIプランID(AIPlanIDから補完)
			81902, // value: value
			819, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81902 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81903, // id: AIプランID(AIPlanIDから補完)
			81903, // value: value
			819, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81903 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_81904, // id: AIプランID(AIPlanIDから補完)
			81904, // value: value
			819, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_81904 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_82001, // id: AIプランID(AIPlanIDから補完)
			82001, // value: value
			820, // setID: 参照テーブル：AICond.csv
			1, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				25f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_82001 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_82002, // id: AIプランID(AIPlanIDから補完)
			82002, // value: value
			820, // setID: 参照テーブル：AICond.csv
			2, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				50f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_82002 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_82003, // id: AIプランID(AIPlanIDから補完)
			82003, // value: value
			820, // setID: 参照テーブル：AICond.csv
			3, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			50, // spAttackRatio: 全体攻撃の確率
			30, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			0, // noneRatio: 何もしない確率
			new AICond(
				App.MasterEnum.AICondType.HP_RATIO,
				"<=",
				75f,
				null
			), // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_82003 
			new AIPlan(
			App.MasterEnum.AIPlan.AI_82004, // id: AIプランID(AIPlanIDから補完)
			82004, // value: value
			820, // setID: 参照テーブル：AICond.csv
			4, // subID: 通し番号
			2f, // thinkInterval: 思考間隔
			60, // spAttackRatio: 全体攻撃の確率
			0, // spHealRatio: 全体回復の確率
			20, // spBuffRatio: 全体補助の確率
			20, // noneRatio: 何もしない確率
			null, // *cond1: 条件1
			null, // *cond2: 条件2
			null // *cond3: 条件3
			), // AIプランID：AI_82004 
		};

		#region Get Property(s) 「取得プロパティ」
		public static AIPlan[] recoards
		{
			get { return _recoards; }
		}
		#endregion
		
		#region Get Property(s) of Pointed-ID 「指定IDの取得プロパティ」
		
		#region Get Property(s) of Pointed-ID(AIPlan) 「指定ID(AIPlan)の取得プロパティ」
		
		public static AIPlan Select(App.MasterEnum.AIPlan id)
		{
			AIPlan _resultValue;
			
			if (_keymap.TryGetValue((int)id, out _resultValue)) {
				return _resultValue;
			}
			
			return null;
		}
		
		#endregion
		
		#endregion
		
		#region Define Fields & Property(s) 「フィールド定義、プロパティ定義」
		
		private static readonly Dictionary<int, AIPlan> _keymap =
			new Dictionary<int, AIPlan>()
		{
			{ (int)_recoards[0].id, _recoards[0] }, 
			{ (int)_recoards[1].id, _recoards[1] }, 
			{ (int)_recoards[2].id, _recoards[2] }, 
			{ (int)_recoards[3].id, _recoards[3] }, 
			{ (int)_recoards[4].id, _recoards[4] }, 
			{ (int)_recoards[5].id, _recoards[5] }, 
			{ (int)_recoards[6].id, _recoards[6] }, 
			{ (int)_recoards[7].id, _recoards[7] }, 
			{ (int)_recoards[8].id, _recoards[8] }, 
			{ (int)_recoards[9].id, _recoards[9] }, 
			{ (int)_recoards[10].id, _recoards[10] }, 
			{ (int)_recoards[11].id, _recoards[11] }, 
			{ (int)_recoards[12].id, _recoards[12] }, 
			{ (int)_recoards[13].id, _recoards[13] }, 
			{ (int)_recoards[14].id, _recoards[14] }, 
			{ (int)_recoards[15].id, _recoards[15] }, 
			{ (int)_recoards[16].id, _recoards[16] }, 
			{ (int)_recoards[17].id, _recoards[17] }, 
			{ (int)_recoards[18].id, _recoards[18] }, 
			{ (int)_recoards[19].id, _recoards[19] }, 
			{ (int)_recoards[20].id, _recoards[20] }, 
			{ (int)_recoards[21].id, _recoards[21] }, 
			{ (int)_recoards[22].id, _recoards[22] }, 
			{ (int)_recoards[23].id, _recoards[23] }, 
			{ (int)_recoards[24].id, _recoards[24] }, 
			{ (int)_recoards[25].id, _recoards[25] }, 
			{ (int)_recoards[26].id, _recoards[26] }, 
			{ (int)_recoards[27].id, _recoards[27] }, 
			{ (int)_recoards[28].id, _recoards[28] }, 
			{ (int)_recoards[29].id, _recoards[29] }, 
			{ (int)_recoards[30].id, _recoards[30] }, 
			{ (int)_recoards[31].id, _recoards[31] }, 
			{ (int)_recoards[32].id, _recoards[32] }, 
			{ (int)_recoards[33].id, _recoards[33] }, 
			{ (int)_recoards[34].id, _recoards[34] }, 
			{ (int)_recoards[35].id, _recoards[35] }, 
			{ (int)_recoards[36].id, _recoards[36] }, 
			{ (int)_recoards[37].id, _recoards[37] }, 
			{ (int)_recoards[38].id, _recoards[38] }, 
			{ (int)_recoards[39].id, _recoards[39] }, 
			{ (int)_recoards[40].id, _recoards[40] }, 
			{ (int)_recoards[41].id, _recoards[41] }, 
			{ (int)_recoards[42].id, _recoards[42] }, 
			{ (int)_recoards[43].id, _recoards[43] }, 
			{ (int)_recoards[44].id, _recoards[44] }, 
			{ (int)_recoards[45].id, _recoards[45] }, 
			{ (int)_recoards[46].id, _recoards[46] }, 
			{ (int)_recoards[47].id, _recoards[47] }, 
			{ (int)_recoards[48].id, _recoards[48] }, 
			{ (int)_recoards[49].id, _recoards[49] }, 
			{ (int)_recoards[50].id, _recoards[50] }, 
			{ (int)_recoards[51].id, _recoards[51] }, 
			{ (int)_recoards[52].id, _recoards[52] }, 
			{ (int)_recoards[53].id, _recoards[53] }, 
			{ (int)_recoards[54].id, _recoards[54] }, 
			{ (int)_recoards[55].id, _recoards[55] }, 
			{ (int)_recoards[56].id, _recoards[56] }, 
			{ (int)_recoards[57].id, _recoards[57] }, 
			{ (int)_recoards[58].id, _recoards[58] }, 
			{ (int)_recoards[59].id, _recoards[59] }, 
			{ (int)_recoards[60].id, _recoards[60] }, 
			{ (int)_recoards[61].id, _recoards[61] }, 
			{ (int)_recoards[62].id, _recoards[62] }, 
			{ (int)_recoards[63].id, _recoards[63] }, 
			{ (int)_recoards[64].id, _recoards[64] }, 
			{ (int)_recoards[65].id, _recoards[65] }, 
			{ (int)_recoards[66].id, _recoards[66] }, 
			{ (int)_recoards[67].id, _recoards[67] }, 
			{ (int)_recoards[68].id, _recoards[68] }, 
			{ (int)_recoards[69].id, _recoards[69] }, 
			{ (int)_recoards[70].id, _recoards[70] }, 
			{ (int)_recoards[71].id, _recoards[71] }, 
			{ (int)_recoards[72].id, _recoards[72] }, 
			{ (int)_recoards[73].id, _recoards[73] }, 
			{ (int)_recoards[74].id, _recoards[74] }, 
			{ (int)_recoards[75].id, _recoards[75] }, 
			{ (int)_recoards[76].id, _recoards[76] }, 
			{ (int)_recoards[77].id, _recoards[77] }, 
			{ (int)_recoards[78].id, _recoards[78] }, 
			{ (int)_recoards[79].id, _recoards[79] }, 
			{ (int)_recoards[80].id, _recoards[80] }, 
			{ (int)_recoards[81].id, _recoards[81] }, 
			{ (int)_recoards[82].id, _recoards[82] }, 
			{ (int)_recoards[83].id, _recoards[83] }, 
			{ (int)_recoards[84].id, _recoards[84] }, 
			{ (int)_recoards[85].id, _recoards[85] }, 
			{ (int)_recoards[86].id, _recoards[86] }, 
			{ (int)_recoards[87].id, _recoards[87] }, 
			{ (int)_recoards[88].id, _recoards[88] }, 
			{ (int)_recoards[89].id, _recoards[89] }, 
			{ (int)_recoards[90].id, _recoards[90] }, 
			{ (int)_recoards[91].id, _recoards[91] }, 
			{ (int)_recoards[92].id, _recoards[92] }, 
			{ (int)_recoards[93].id, _recoards[93] }, 
			{ (int)_recoards[94].id, _recoards[94] }, 
			{ (int)_recoards[95].id, _recoards[95] }, 
			{ (int)_recoards[96].id, _recoards[96] }, 
			{ (int)_recoards[97].id, _recoards[97] }, 
			{ (int)_recoards[98].id, _recoards[98] }, 
			{ (int)_recoards[99].id, _recoards[99] }, 
			{ (int)_recoards[100].id, _recoards[100] }, 
			{ (int)_recoards[101].id, _recoards[101] }, 
			{ (int)_recoards[102].id, _recoards[102] }, 
			{ (int)_recoards[103].id, _recoards[103] }, 
			{ (int)_recoards[104].id, _recoards[104] }, 
			{ (int)_recoards[105].id, _recoards[105] }, 
			{ (int)_recoards[106].id, _recoards[106] }, 
			{ (int)_recoards[107].id, _recoards[107] }, 
			{ (int)_recoards[108].id, _recoards[108] }, 
			{ (int)_recoards[109].id, _recoards[109] }, 
			{ (int)_recoards[110].id, _recoards[110] }, 
			{ (int)_recoards[111].id, _recoards[111] }, 
			{ (int)_recoards[112].id, _recoards[112] }, 
			{ (int)_recoards[113].id, _recoards[113] }, 
			{ (int)_recoards[114].id, _recoards[114] }, 
			{ (int)_recoards[115].id, _recoards[115] }, 
			{ (int)_recoards[116].id, _recoards[116] }, 
			{ (int)_recoards[117].id, _recoards[117] }, 
			{ (int)_recoards[118].id, _recoards[118] }, 
			{ (int)_recoards[119].id, _recoards[119] }, 
			{ (int)_recoards[120].id, _recoards[120] }, 
			{ (int)_recoards[121].id, _recoards[121] }, 
			{ (int)_recoards[122].id, _recoards[122] }, 
			{ (int)_recoards[123].id, _recoards[123] }, 
			{ (int)_recoards[124].id, _recoards[124] }, 
			{ (int)_recoards[125].id, _recoards[125] }, 
			{ (int)_recoards[126].id, _recoards[126] }, 
			{ (int)_recoards[127].id, _recoards[127] }, 
			{ (int)_recoards[128].id, _recoards[128] }, 
			{ (int)_recoards[129].id, _recoards[129] }, 
			{ (int)_recoards[130].id, _recoards[130] }, 
			{ (int)_recoards[131].id, _recoards[131] }, 
			{ (int)_recoards[132].id, _recoards[132] }, 
			{ (int)_recoards[133].id, _recoards[133] }, 
			{ (int)_recoards[134].id, _recoards[134] }, 
			{ (int)_recoards[135].id, _recoards[135] }, 
			{ (int)_recoards[136].id, _recoards[136] }, 
			{ (int)_recoards[137].id, _recoards[137] }, 
			{ (int)_recoards[138].id, _recoards[138] }, 
			{ (int)_recoards[139].id, _recoards[139] }, 
			{ (int)_recoards[140].id, _recoards[140] }, 
			{ (int)_recoards[141].id, _recoards[141] }, 
			{ (int)_recoards[142].id, _recoards[142] }, 
			{ (int)_recoards[143].id, _recoards[143] }, 
			{ (int)_recoards[144].id, _recoards[144] }, 
			{ (int)_recoards[145].id, _recoards[145] }, 
			{ (int)_recoards[146].id, _recoards[146] }, 
			{ (int)_recoards[147].id, _recoards[147] }, 
			{ (int)_recoards[148].id, _recoards[148] }, 
			{ (int)_recoards[149].id, _recoards[149] }, 
			{ (int)_recoards[150].id, _recoards[150] }, 
			{ (int)_recoards[151].id, _recoards[151] }, 
			{ (int)_recoards[152].id, _recoards[152] }, 
			{ (int)_recoards[153].id, _recoards[153] }, 
			{ (int)_recoards[154].id, _recoards[154] }, 
			{ (int)_recoards[155].id, _recoards[155] }, 
			{ (int)_recoards[156].id, _recoards[156] }, 
			{ (int)_recoards[157].id, _recoards[157] }, 
			{ (int)_recoards[158].id, _recoards[158] }, 
			{ (int)_recoards[159].id, _recoards[159] }, 
			{ (int)_recoards[160].id, _recoards[160] }, 
			{ (int)_recoards[161].id, _recoards[161] }, 
			{ (int)_recoards[162].id, _recoards[162] }, 
			{ (int)_recoards[163].id, _recoards[163] }, 
			{ (int)_recoards[164].id, _recoards[164] }, 
			{ (int)_recoards[165].id, _recoards[165] }, 
			{ (int)_recoards[166].id, _recoards[166] }, 
			{ (int)_recoards[167].id, _recoards[167] }, 
			{ (int)_recoards[168].id, _recoards[168] }, 
			{ (int)_recoards[169].id, _recoards[169] }, 
			{ (int)_recoards[170].id, _recoards[170] }, 
			{ (int)_recoards[171].id, _recoards[171] }, 
			{ (int)_recoards[172].id, _recoards[172] }, 
			{ (int)_recoards[173].id, _recoards[173] }, 
			{ (int)_recoards[174].id, _recoards[174] }, 
			{ (int)_recoards[175].id, _recoards[175] }, 
			{ (int)_recoards[176].id, _recoards[176] }, 
			{ (int)_recoards[177].id, _recoards[177] }, 
			{ (int)_recoards[178].id, _recoards[178] }, 
			{ (int)_recoards[179].id, _recoards[179] }, 
			{ (int)_recoards[180].id, _recoards[180] }, 
			{ (int)_recoards[181].id, _recoards[181] }, 
			{ (int)_recoards[182].id, _recoards[182] }, 
			{ (int)_recoards[183].id, _recoards[183] }, 
			{ (int)_recoards[184].id, _recoards[184] }, 
			{ (int)_recoards[185].id, _recoards[185] }, 
			{ (int)_recoards[186].id, _recoards[186] }, 
			{ (int)_recoards[187].id, _recoards[187] }, 
			{ (int)_recoards[188].id, _recoards[188] }, 
			{ (int)_recoards[189].id, _recoards[189] }, 
			{ (int)_recoards[190].id, _recoards[190] }, 
			{ (int)_recoards[191].id, _recoards[191] }, 
			{ (int)_recoards[192].id, _recoards[192] }, 
			{ (int)_recoards[193].id, _recoards[193] }, 
			{ (int)_recoards[194].id, _recoards[194] }, 
			{ (int)_recoards[195].id, _recoards[195] }, 
			{ (int)_recoards[196].id, _recoards[196] }, 
			{ (int)_recoards[197].id, _recoards[197] }, 
			{ (int)_recoards[198].id, _recoards[198] }, 
			{ (int)_recoards[199].id, _recoards[199] }, 
			{ (int)_recoards[200].id, _recoards[200] }, 
			{ (int)_recoards[201].id, _recoards[201] }, 
			{ (int)_recoards[202].id, _recoards[202] }, 
			{ (int)_recoards[203].id, _recoards[203] }, 
			{ (int)_recoards[204].id, _recoards[204] }, 
			{ (int)_recoards[205].id, _recoards[205] }, 
			{ (int)_recoards[206].id, _recoards[206] }, 
			{ (int)_recoards[207].id, _recoards[207] }, 
			{ (int)_recoards[208].id, _recoards[208] }, 
			{ (int)_recoards[209].id, _recoards[209] }, 
			{ (int)_recoards[210].id, _recoards[210] }, 
			{ (int)_recoards[211].id, _recoards[211] }, 
			{ (int)_recoards[212].id, _recoards[212] }, 
			{ (int)_recoards[213].id, _recoards[213] }, 
			{ (int)_recoards[214].id, _recoards[214] }, 
			{ (int)_recoards[215].id, _recoards[215] }, 
			{ (int)_recoards[216].id, _recoards[216] }, 
			{ (int)_recoards[217].id, _recoards[217] }, 
			{ (int)_recoards[218].id, _recoards[218] }, 
			{ (int)_recoards[219].id, _recoards[219] }, 
			{ (int)_recoards[220].id, _recoards[220] }, 
			{ (int)_recoards[221].id, _recoards[221] }, 
			{ (int)_recoards[222].id, _recoards[222] }, 
			{ (int)_recoards[223].id, _recoards[223] }, 
			{ (int)_recoards[224].id, _recoards[224] }, 
			{ (int)_recoards[225].id, _recoards[225] }, 
			{ (int)_recoards[226].id, _recoards[226] }, 
			{ (int)_recoards[227].id, _recoards[227] }, 
			{ (int)_recoards[228].id, _recoards[228] }, 
			{ (int)_recoards[229].id, _recoards[229] }, 
			{ (int)_recoards[230].id, _recoards[230] }, 
			{ (int)_recoards[231].id, _recoards[231] }, 
			{ (int)_recoards[232].id, _recoards[232] }, 
			{ (int)_recoards[233].id, _recoards[233] }, 
			{ (int)_recoards[234].id, _recoards[234] }, 
			{ (int)_recoards[235].id, _recoards[235] }, 
			{ (int)_recoards[236].id, _recoards[236] }, 
			{ (int)_recoards[237].id, _recoards[237] }, 
			{ (int)_recoards[238].id, _recoards[238] }, 
			{ (int)_recoards[239].id, _recoards[239] }, 
			{ (int)_recoards[240].id, _recoards[240] }, 
			{ (int)_recoards[241].id, _recoards[241] }, 
			{ (int)_recoards[242].id, _recoards[242] }, 
			{ (int)_recoards[243].id, _recoards[243] }, 
			{ (int)_recoards[244].id, _recoards[244] }, 
			{ (int)_recoards[245].id, _recoards[245] }, 
			{ (int)_recoards[246].id, _recoards[246] }, 
			{ (int)_recoards[247].id, _recoards[247] }, 
			{ (int)_recoards[248].id, _recoards[248] }, 
			{ (int)_recoards[249].id, _recoards[249] }, 
			{ (int)_recoards[250].id, _recoards[250] }, 
			{ (int)_recoards[251].id, _recoards[251] }, 
			{ (int)_recoards[252].id, _recoards[252] }, 
			{ (int)_recoards[253].id, _recoards[253] }, 
			{ (int)_recoards[254].id, _recoards[254] }, 
			{ (int)_recoards[255].id, _recoards[255] }, 
			{ (int)_recoards[256].id, _recoards[256] }, 
			{ (int)_recoards[257].id, _recoards[257] }, 
			{ (int)_recoards[258].id, _recoards[258] }, 
			{ (int)_recoards[259].id, _recoards[259] }, 
			{ (int)_recoards[260].id, _recoards[260] }, 
			{ (int)_recoards[261].id, _recoards[261] }, 
			{ (int)_recoards[262].id, _recoards[262] }, 
			{ (int)_recoards[263].id, _recoards[263] }, 
			{ (int)_recoards[264].id, _recoards[264] }, 
			{ (int)_recoards[265].id, _recoards[265] }, 
			{ (int)_recoards[266].id, _recoards[266] }, 
			{ (int)_recoards[267].id, _recoards[267] }, 
			{ (int)_recoards[268].id, _recoards[268] }, 
			{ (int)_recoards[269].id, _recoards[269] }, 
			{ (int)_recoards[270].id, _recoards[270] }, 
			{ (int)_recoards[271].id, _recoards[271] }, 
			{ (int)_recoards[272].id, _recoards[272] }, 
			{ (int)_recoards[273].id, _recoards[273] }, 
			{ (int)_recoards[274].id, _recoards[274] }, 
			{ (int)_recoards[275].id, _recoards[275] }, 
			{ (int)_recoards[276].id, _recoards[276] }, 
			{ (int)_recoards[277].id, _recoards[277] }, 
			{ (int)_recoards[278].id, _recoards[278] }, 
			{ (int)_recoards[279].id, _recoards[279] }, 
			{ (int)_recoards[280].id, _recoards[280] }, 
			{ (int)_recoards[281].id, _recoards[281] }, 
			{ (int)_recoards[282].id, _recoards[282] }, 
			{ (int)_recoards[283].id, _recoards[283] }, 
			{ (int)_recoards[284].id, _recoards[284] }, 
			{ (int)_recoards[285].id, _recoards[285] }, 
			{ (int)_recoards[286].id, _recoards[286] }, 
			{ (int)_recoards[287].id, _recoards[287] }, 
			{ (int)_recoards[288].id, _recoards[288] }, 
			{ (int)_recoards[289].id, _recoards[289] }, 
			{ (int)_recoards[290].id, _recoards[290] }, 
			{ (int)_recoards[291].id, _recoards[291] }, 
			{ (int)_recoards[292].id, _recoards[292] }, 
			{ (int)_recoards[293].id, _recoards[293] }, 
			{ (int)_recoards[294].id, _recoards[294] }, 
			{ (int)_recoards[295].id, _recoards[295] }, 
			{ (int)_recoards[296].id, _recoards[296] }, 
			{ (int)_recoards[297].id, _recoards[297] }, 
			{ (int)_recoards[298].id, _recoards[298] }, 
			{ (int)_recoards[299].id, _recoards[299] }, 
			{ (int)_recoards[300].id, _recoards[300] }, 
			{ (int)_recoards[301].id, _recoards[301] }, 
			{ (int)_recoards[302].id, _recoards[302] }, 
			{ (int)_recoards[303].id, _recoards[303] }, 
			{ (int)_recoards[304].id, _recoards[304] }, 
			{ (int)_recoards[305].id, _recoards[305] }, 
			{ (int)_recoards[306].id, _recoards[306] }, 
			{ (int)_recoards[307].id, _recoards[307] }, 
			{ (int)_recoards[308].id, _recoards[308] }, 
			{ (int)_recoards[309].id, _recoards[309] }, 
			{ (int)_recoards[310].id, _recoards[310] }, 
			{ (int)_recoards[311].id, _recoards[311] }, 
			{ (int)_recoards[312].id, _recoards[312] }, 
			{ (int)_recoards[313].id, _recoards[313] }, 
			{ (int)_recoards[314].id, _recoards[314] }, 
			{ (int)_recoards[315].id, _recoards[315] }, 
			{ (int)_recoards[316].id, _recoards[316] }, 
			{ (int)_recoards[317].id, _recoards[317] }, 
			{ (int)_recoards[318].id, _recoards[318] }, 
			{ (int)_recoards[319].id, _recoards[319] }, 
			{ (int)_recoards[320].id, _recoards[320] }, 
			{ (int)_recoards[321].id, _recoards[321] }, 
			{ (int)_recoards[322].id, _recoards[322] }, 
			{ (int)_recoards[323].id, _recoards[323] }, 
			{ (int)_recoards[324].id, _recoards[324] }, 
			{ (int)_recoards[325].id, _recoards[325] }, 
			{ (int)_recoards[326].id, _recoards[326] }, 
			{ (int)_recoards[327].id, _recoards[327] }, 
			{ (int)_recoards[328].id, _recoards[328] }, 
			{ (int)_recoards[329].id, _recoards[329] }, 
			{ (int)_recoards[330].id, _recoards[330] }, 
			{ (int)_recoards[331].id, _recoards[331] }, 
			{ (int)_recoards[332].id, _recoards[332] }, 
			{ (int)_recoards[333].id, _recoards[333] }, 
			{ (int)_recoards[334].id, _recoards[334] }, 
			{ (int)_recoards[335].id, _recoards[335] }, 
			{ (int)_recoards[336].id, _recoards[336] }, 
			{ (int)_recoards[337].id, _recoards[337] }, 
			{ (int)_recoards[338].id, _recoards[338] }, 
			{ (int)_recoards[339].id, _recoards[339] }, 
			{ (int)_recoards[340].id, _recoards[340] }, 
			{ (int)_recoards[341].id, _recoards[341] }, 
			{ (int)_recoards[342].id, _recoards[342] }, 
			{ (int)_recoards[343].id, _recoards[343] }, 
			{ (int)_recoards[344].id, _recoards[344] }, 
			{ (int)_recoards[345].id, _recoards[345] }, 
			{ (int)_recoards[346].id, _recoards[346] }, 
			{ (int)_recoards[347].id, _recoards[347] }, 
			{ (int)_recoards[348].id, _recoards[348] }, 
			{ (int)_recoards[349].id, _recoards[349] }, 
			{ (int)_recoards[350].id, _recoards[350] }, 
			{ (int)_recoards[351].id, _recoards[351] }, 
			{ (int)_recoards[352].id, _recoards[352] }, 
		};
		private App.MasterEnum.AIPlan id_;
		public App.MasterEnum.AIPlan id { get {return id_;} private set {id_ = value;} }
		private int value_;
		public int value { get {return value_;} private set {value_ = value;} }
		private int setID_;
		public int setID { get {return setID_;} private set {setID_ = value;} }
		private int subID_;
		public int subID { get {return subID_;} private set {subID_ = value;} }
		private float thinkInterval_;
		public float thinkInterval { get {return thinkInterval_;} private set {thinkInterval_ = value;} }
		private int spAttackRatio_;
		public int spAttackRatio { get {return spAttackRatio_;} private set {spAttackRatio_ = value;} }
		private int spHealRatio_;
		public int spHealRatio { get {return spHealRatio_;} private set {spHealRatio_ = value;} }
		private int spBuffRatio_;
		public int spBuffRatio { get {return spBuffRatio_;} private set {spBuffRatio_ = value;} }
		private int noneRatio_;
		public int noneRatio { get {return noneRatio_;} private set {noneRatio_ = value;} }
		private AICond cond1_;
		public AICond cond1 { get {return cond1_;} private set {cond1_ = value;} }
		private AICond cond2_;
		public AICond cond2 { get {return cond2_;} private set {cond2_ = value;} }
		private AICond cond3_;
		public AICond cond3 { get {return cond3_;} private set {cond3_ = value;} }
		#endregion
		
	}

}
