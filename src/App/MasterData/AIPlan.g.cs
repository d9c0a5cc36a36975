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
