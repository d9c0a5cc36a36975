/*
 * 敵一覧。
 */

/******************************************************************************
 * import
 ******************************************************************************/
using System;
using System.Collections.Generic;


/******************************************************************************
 * types
 ******************************************************************************/
namespace App.MasterData
{
	[Serializable]
	public partial class Enemy
	{
		#region 敵ID。
		/**
		 * <summary>敵ID。</summary>
		 */
		///<summary>ProtoDataID。</summary>
		protected int _protoDataId;
		/**
		 * <value>Get。ProtoDataID。</value>
		 */
		public int protoDataId { get { return this._protoDataId; } }



		///<summary>敵ID。</summary>
		protected string _enemyId;
		/**
		 * <value>Get。敵ID。</value>
		 */
		public string enemyId { get { return this._enemyId; } }
		#endregion


		#region 図鑑No。そこそこ高速に読み取り可能。
		/**
		 * <summary>図鑑No。</summary>
		 */
		///<summary>図鑑No。</summary>
		protected uint _picturebookNo;
		/**
		 * <value>Get。図鑑No。</value>
		 */
		public uint picturebookNo { get { return this._picturebookNo; } }
		#endregion


		#region ドラゴン種。
		/**
		 * <summary>ドラゴン種。</summary>
		 */
		///<summary>広域の種別。</summary>
		protected string _dragonRaceWideId;
		/**
		 * <value>Get。広域の種別。</value>
		 */
		public string dragonRaceWideId { get { return this._dragonRaceWideId; } }



		///<summary>狭域の種別。</summary>
		protected string _dragonRaceNarrowId;
		/**
		 * <value>Get。狭域の種別。</value>
		 */
		public string dragonRaceNarrowId { get { return this._dragonRaceNarrowId; } }
		#endregion


		#region 性格。
		/**
		 * <summary>性格。</summary>
		 */
		///<summary>性格。</summary>
		protected string _personalityId;
		/**
		 * <value>Get。性格。</value>
		 */
		public string personalityId { get { return this._personalityId; } }
		#endregion


		#region パラメータ。
		/**
		 * <summary>パラメータ。</summary>
		 */
		///<summary>体力。</summary>
		protected float _initialHitPoint;
		///<summary>Get。体力。</summary>
		/**
		 * <value>Get。体力。</value>
		 */
		public float initialHitPoint { get { return this._initialHitPoint; } }



		///<summary>攻撃力。</summary>
		protected float _initialAttackPower;
		/**
		 * <value>Get。攻撃力。</value>
		 */
		public float initialAttackPower { get { return this._initialAttackPower; } }



		///<summary>斬属性防御力。</summary>
		protected float _initialSlashingDefence;
		/**
		 * <value>Get。斬属性防御力。</value>
		 */
		public float initialSlashingDefence { get { return this._initialSlashingDefence; } }



		///<summary>打属性防御力。</summary>
		protected float _initialStrikingDefence;
		/**
		 * <value>Get。打属性防御力。</value>
		 */
		public float initialStrikingDefence { get { return this._initialStrikingDefence; } }



		///<summary>突属性防御力。</summary>
		protected float _initialPierceDefence;
		/**
		 * <value>Get。突属性防御力。</value>
		 */
		public float initialPierceDefence { get { return this._initialPierceDefence; } }



		///<summary>すばやさ。</summary>
		protected float _initialSpeed;
		/**
		 * <value>Get。すばやさ。</value>
		 */
		public float initialSpeed { get { return this._initialSpeed; } }
		#endregion


		#region 特技。
		/**
		 * <summary>特技。</summary>
		 */
		///<summary>特技。各ドラゴンは常時4つの特技を持つ。特技を持たない枠のキーは空文字列。</summary>
		protected List<string> _abilityIdList;
		/**
		 * <value>Get。特技。各ドラゴンは常時4つの特技を持つ。特技を持たない枠のキーは空文字列。</value>
		 */
		public List<string> abilityIdList { get { return this._abilityIdList; } }
		#endregion


		#region 必殺技。
		/**
		 * <summary>必殺技。</summary>
		 */
		///<summary>必殺技。３レベル分を記載するので注意。</summary>
		protected List<string> _specialIdList;
		/**
		 * <value>Get。必殺技。３レベル分を記載するので注意。</value>
		 */
		public List<string> specialIdList { get { return this._specialIdList; } }
		#endregion


		#region フレーバーテキスト。
		/**
		 * <summary>フレーバーテキスト。</summary>
		 */
		///<summary>フレーバーテキスト。</summary>
		protected string _flavorText;
		/**
		 * <value>Get。フレーバーテキスト。</value>
		 */
		public string flavorText { get { return this._flavorText; } }
		#endregion


		#region プレイヤーレベル。
		/**
		 * <summary>プレイヤーレベル。</summary>
		 */
		///<summary>プレイヤーレベル。</summary>
		protected uint _playerLv;
		/**
		 * <value>Get。プレイヤーレベル。</value>
		 */
		public uint playerLv { get { return this._playerLv; } }
		#endregion


		#region 初期化。
		/*
		 * <summary>初期化。</summary>
		 */
		/**
		 * <summary>初期化。</summary>
		 */
		public Enemy()
		{
			// A parameterless instance starts with ProtoDataID zero. The record constructor below
			// instead casts the MasterEnum.Enemy argument to int, so a table record keeps zero
			// only if its enum value is zero.
			_protoDataId = 0;
			// The text ids start as empty strings rather than null, so a parameterless instance
			// never returns a null enemyId. The record constructor replaces this with whatever
			// MasterEnum.EnemyTools.ValueOf returns.
			_enemyId = "";
			// Zero is also the picturebookNo of the first table record, the one built from None.
			// Every record's picturebookNo is reused below as its dictionary key, so zero is the
			// key of that None record.
			_picturebookNo = 0;
			// The record constructor fills this from MasterEnum.DragonRaceTools.ValueOf. The table
			// passes Race_0101 through Race_1501 values, and the first record passes
			// DragonRace.None.
			_dragonRaceWideId = "";
			// Both constructors in this file set the narrow race id to the empty string, and no
			// other shown code assigns it. Every Enemy built here therefore reports an empty
			// dragonRaceNarrowId.
			_dragonRaceNarrowId = "";
			// The record constructor converts the personality through
			// DragonPersonalityTools.ValueOf. Every table row after the first passes
			// Personality_0001, so every real record shares one personality id.
			_personalityId = "";
			// パラメータ。
			_initialHitPoint = 0;
			_initialAttackPower = 0;
			// Slashing defence is the seventh constructor argument. In the table it ranges from 1
			// in the three test-like rows near the end up to 2204 in the row keyed 304.
			_initialSlashingDefence = 0;
			// Striking defence is the eighth constructor argument. The rows keyed 205 to 207 set
			// it to 999 while every other stat is 1, and the row keyed 302 sets it to 2204.
			_initialStrikingDefence = 0;
			_initialPierceDefence = 0;
			// Speed is the tenth constructor argument, taken just before the ability array. In the
			// table it ranges from 1 up to 1791.
			_initialSpeed = 0;
			// 特技。
			_abilityIdList = new List<string>();
			// 必殺技。
			_specialIdList = new List<string>();
			// その他。
			_flavorText = "";
			// Every row in the table also passes 0 as its last argument, so playerLv is zero on
			// every record the static constructor builds.
			_playerLv = 0;
		}
		#endregion


		#region レコードの作成。
		/*
		 * <summary>レコードの作成。</summary>
		 */
		/**
		 * <summary>レコードの作成。</summary>
		 */
		static Enemy()
		{
			// マスタデータを作成。
			_recoards = new Enemy[] {
				new Enemy(MasterEnum.Enemy.None, 0, MasterEnum.DragonRace.None, MasterEnum.DragonPersonality.None, 0, 0, 0, 0, 0, 0, new MasterEnum.Ability[4], new MasterEnum.Special[3], 0, 0),
				/* 0 */ new Enemy(MasterEnum.Enemy.Enemy_0111, 1, MasterEnum.DragonRace.Race_0201, MasterEnum.DragonPersonality.Personality_0001, 100, 60, 50, 50, 10, 50, new MasterEnum.Ability[4], new MasterEnum.Special[]{MasterEnum.Special.Special_0551, MasterEnum.Special.None, MasterEnum.Special.None}, 111, 0),
				/* 1 */ new Enemy(MasterEnum.Enemy.Enemy_0112, 2, MasterEnum.DragonRace.Race_0101, MasterEnum.DragonPersonality.Personality_0001, 130, 30, 50, 65, 50, 50, new MasterEnum.Ability[4], new MasterEnum.Special[]{MasterEnum.Special.Special_0571, MasterEnum.Special.None, MasterEnum.Special.None}, 112, 0),
				/* 2 */ new Enemy(MasterEnum.Enemy.Enemy_0211, 3, MasterEnum.DragonRace.Race_1001, MasterEnum.DragonPersonality.Personality_0001, 400, 60, 150, 195, 195, 150, new MasterEnum.Ability[4], new MasterEnum.Special[]{MasterEnum.Special.Special_0321, MasterEnum.Special.None, MasterEnum.Special.None}, 211, 0),
				/* 3 */ new Enemy(MasterEnum.Enemy.Enemy_0212, 4, MasterEnum.DragonRace.Race_0901, MasterEnum.DragonPersonality.Personality_0001, 600, 78, 150, 150, 150, 195, new MasterEnum.Ability[4], new MasterEnum.Special[]{MasterEnum.Special.Special_0011, MasterEnum.Special.None, MasterEnum.Special.None}, 212, 0),
				/* 4 */ new Enemy(MasterEnum.Enemy.Enemy_0221, 5, MasterEnum.DragonRace.Race_0601, MasterEnum.DragonPersonality.Personality_0001, 400, 78, 195, 150, 150, 150, new MasterEnum.Ability[4], new MasterEnum.Special[]{MasterEnum.Special.Special_0171, MasterEnum.Special.None, MasterEnum.Special.None}, 221, 0),
				/* 5 */ new Enemy(MasterEnum.Enemy.Enemy_0222, 6, MasterEnum.DragonRace.Race_0202, MasterEnum.DragonPersonality.Personality_0001, 600, 60, 150, 30, 150, 240, new MasterEnum.Ability[4], new MasterEnum.Special[]{MasterEnum.Special.Special_0651, MasterEnum.Special.None, MasterEnum.Special.None}, 222, 0),
				/* 6 */ new Enemy(MasterEnum.Enemy.Enemy_0311, 7, MasterEnum.DragonRace.Race_0902, MasterEnum.DragonPersonality.Personality_0001, 750, 130, 250, 325, 250, 250, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0021, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0461, MasterEnum.Special.None, MasterEnum.Special.None}, 311, 0),
				/* 7 */ new Enemy(MasterEnum.Enemy.Enemy_0312, 8, MasterEnum.DragonRace.Race_0101, MasterEnum.DragonPersonality.Personality_0001, 1300, 110, 270, 351, 270, 270, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0011, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0101, MasterEnum.Special.Special_0551, MasterEnum.Special.None}, 312, 0),
				/* 8 */ new Enemy(MasterEnum.Enemy.Enemy_0313, 9, MasterEnum.DragonRace.Race_1001, MasterEnum.DragonPersonality.Personality_0001, 1250, 120, 290, 377, 377, 290, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0041, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0321, MasterEnum.Special.Special_0571, MasterEnum.Special.None}, 313, 0),
				/* 9 */ new Enemy(MasterEnum.Enemy.Enemy_0321, 10, MasterEnum.DragonRace.Race_0601, MasterEnum.DragonPersonality.Personality_0001, 750, 130, 325, 250, 250, 250, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0031, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0171, MasterEnum.Special.Special_0571, MasterEnum.Special.None}, 321, 0),
				/* 10 */ new Enemy(MasterEnum.Enemy.Enemy_0322, 11, MasterEnum.DragonRace.Race_0901, MasterEnum.DragonPersonality.Personality_0001, 1000, 143, 270, 270, 270, 351, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0061, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0011, MasterEnum.Special.Special_0241, MasterEnum.Special.None}, 322, 0),
				/* 11 */ new Enemy(MasterEnum.Enemy.Enemy_0323, 12, MasterEnum.DragonRace.Race_0201, MasterEnum.DragonPersonality.Personality_0001, 1250, 192, 290, 290, 58, 290, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0021, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0031, MasterEnum.Special.Special_0241, MasterEnum.Special.None}, 323, 0),
				/* 12 */ new Enemy(MasterEnum.Enemy.Enemy_0331, 13, MasterEnum.DragonRace.Race_0503, MasterEnum.DragonPersonality.Personality_0001, 750, 100, 250, 50, 400, 250, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0051, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0361, MasterEnum.Special.Special_0571, MasterEnum.Special.None}, 331, 0),
				/* 13 */ new Enemy(MasterEnum.Enemy.Enemy_0332, 14, MasterEnum.DragonRace.Race_0102, MasterEnum.DragonPersonality.Personality_0001, 1300, 143, 270, 270, 270, 270, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0011, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0611, MasterEnum.Special.Special_0571, MasterEnum.Special.None}, 332, 0),
				/* 14 */ new Enemy(MasterEnum.Enemy.Enemy_0333, 15, MasterEnum.DragonRace.Race_0701, MasterEnum.DragonPersonality.Personality_0001, 2000, 120, 290, 290, 290, 58, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0191, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0351, MasterEnum.Special.Special_0571, MasterEnum.Special.None}, 333, 0),
				/* 15 */ new Enemy(MasterEnum.Enemy.Enemy_0411, 16, MasterEnum.DragonRace.Race_0603, MasterEnum.DragonPersonality.Personality_0001, 1250, 260, 350, 350, 455, 350, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0131, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0421, MasterEnum.Special.Special_0111, MasterEnum.Special.None}, 411, 0),
				/* 16 */ new Enemy(MasterEnum.Enemy.Enemy_0412, 17, MasterEnum.DragonRace.Race_0201, MasterEnum.DragonPersonality.Personality_0001, 1500, 344, 375, 375, 75, 375, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0131, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0031, MasterEnum.Special.Special_0021, MasterEnum.Special.None}, 412, 0),
				/* 17 */ new Enemy(MasterEnum.Enemy.Enemy_0413, 18, MasterEnum.DragonRace.Race_0102, MasterEnum.DragonPersonality.Personality_0001, 2275, 299, 400, 400, 400, 400, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0131, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0121, MasterEnum.Special.Special_0611, MasterEnum.Special.None}, 413, 0),
				/* 18 */ new Enemy(MasterEnum.Enemy.Enemy_0421, 19, MasterEnum.DragonRace.Race_0501, MasterEnum.DragonPersonality.Personality_0001, 1250, 200, 350, 560, 70, 350, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0012, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0131, MasterEnum.Special.Special_0621, MasterEnum.Special.None}, 421, 0),
				/* 19 */ new Enemy(MasterEnum.Enemy.Enemy_0422, 20, MasterEnum.DragonRace.Race_1002, MasterEnum.DragonPersonality.Personality_0001, 1500, 215, 375, 487, 375, 487, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0012, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0371, MasterEnum.Special.Special_0111, MasterEnum.Special.None}, 422, 0),
				/* 20 */ new Enemy(MasterEnum.Enemy.Enemy_0423, 21, MasterEnum.DragonRace.Race_0702, MasterEnum.DragonPersonality.Personality_0001, 1750, 230, 400, 640, 400, 80, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0012, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0141, MasterEnum.Special.Special_0631, MasterEnum.Special.None}, 423, 0),
				/* 21 */ new Enemy(MasterEnum.Enemy.Enemy_0431, 22, MasterEnum.DragonRace.Race_0103, MasterEnum.DragonPersonality.Personality_0001, 1625, 200, 350, 350, 350, 455, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0032, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0151, MasterEnum.Special.Special_0641, MasterEnum.Special.None}, 431, 0),
				/* 22 */ new Enemy(MasterEnum.Enemy.Enemy_0432, 23, MasterEnum.DragonRace.Race_0202, MasterEnum.DragonPersonality.Personality_0001, 1500, 215, 375, 75, 375, 600, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0032, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0161, MasterEnum.Special.Special_0651, MasterEnum.Special.None}, 432, 0),
				/* 23 */ new Enemy(MasterEnum.Enemy.Enemy_0433, 24, MasterEnum.DragonRace.Race_0602, MasterEnum.DragonPersonality.Personality_0001, 1750, 230, 400, 400, 520, 520, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0032, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0411, MasterEnum.Special.None, MasterEnum.Special.None}, 433, 0),
				/* 24 */ new Enemy(MasterEnum.Enemy.Enemy_0511, 25, MasterEnum.DragonRace.Race_0101, MasterEnum.DragonPersonality.Personality_0001, 2275, 300, 450, 585, 450, 450, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0212, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0102, MasterEnum.Special.Special_0592, MasterEnum.Special.None}, 511, 0),
				/* 25 */ new Enemy(MasterEnum.Enemy.Enemy_0512, 26, MasterEnum.DragonRace.Race_0502, MasterEnum.DragonPersonality.Personality_0001, 2000, 320, 768, 96, 480, 480, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0212, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0402, MasterEnum.Special.Special_0592, MasterEnum.Special.None}, 512, 0),
				/* 26 */ new Enemy(MasterEnum.Enemy.Enemy_0513, 27, MasterEnum.DragonRace.Race_0601, MasterEnum.DragonPersonality.Personality_0001, 2250, 442, 663, 510, 510, 510, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0212, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0172, MasterEnum.Special.Special_0592, MasterEnum.Special.None}, 513, 0),
				/* 27 */ new Enemy(MasterEnum.Enemy.Enemy_0514, 28, MasterEnum.DragonRace.Race_1101, MasterEnum.DragonPersonality.Personality_0001, 2500, 576, 108, 108, 540, 864, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0212, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0332, MasterEnum.Special.Special_0602, MasterEnum.Special.None}, 514, 0),
				/* 28 */ new Enemy(MasterEnum.Enemy.Enemy_0521, 29, MasterEnum.DragonRace.Race_0503, MasterEnum.DragonPersonality.Personality_0001, 1750, 300, 450, 90, 720, 450, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0192, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0361, MasterEnum.Special.Special_0592, MasterEnum.Special.None}, 521, 0),
				/* 29 */ new Enemy(MasterEnum.Enemy.Enemy_0522, 30, MasterEnum.DragonRace.Race_1002, MasterEnum.DragonPersonality.Personality_0001, 2000, 320, 480, 624, 480, 624, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0192, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0371, MasterEnum.Special.Special_0062, MasterEnum.Special.None}, 522, 0),
				/* 30 */ new Enemy(MasterEnum.Enemy.Enemy_0523, 31, MasterEnum.DragonRace.Race_0903, MasterEnum.DragonPersonality.Personality_0001, 2925, 340, 510, 510, 663, 510, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0192, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0472, MasterEnum.Special.Special_0582, MasterEnum.Special.None}, 523, 0),
				/* 31 */ new Enemy(MasterEnum.Enemy.Enemy_0524, 32, MasterEnum.DragonRace.Race_0703, MasterEnum.DragonPersonality.Personality_0001, 2500, 360, 108, 540, 864, 540, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0192, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0432, MasterEnum.Special.Special_0351, MasterEnum.Special.None}, 524, 0),
				/* 32 */ new Enemy(MasterEnum.Enemy.Enemy_0531, 33, MasterEnum.DragonRace.Race_0702, MasterEnum.DragonPersonality.Personality_0001, 1750, 300, 450, 720, 450, 90, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0282, MasterEnum.Ability.Ability_0292, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0142, MasterEnum.Special.Special_0292, MasterEnum.Special.None}, 531, 0),
				/* 33 */ new Enemy(MasterEnum.Enemy.Enemy_0532, 34, MasterEnum.DragonRace.Race_0103, MasterEnum.DragonPersonality.Personality_0001, 2600, 320, 480, 480, 480, 624, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0302, MasterEnum.Ability.Ability_0312, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0152, MasterEnum.Special.Special_0302, MasterEnum.Special.None}, 532, 0),
				/* 34 */ new Enemy(MasterEnum.Enemy.Enemy_0533, 35, MasterEnum.DragonRace.Race_0602, MasterEnum.DragonPersonality.Personality_0001, 2250, 340, 510, 510, 663, 663, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0322, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0412, MasterEnum.Special.Special_0282, MasterEnum.Special.None}, 533, 0),
				/* 35 */ new Enemy(MasterEnum.Enemy.Enemy_0534, 36, MasterEnum.DragonRace.Race_1103, MasterEnum.DragonPersonality.Personality_0001, 2500, 360, 108, 864, 864, 108, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0012, MasterEnum.Ability.Ability_0022, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0381, MasterEnum.Special.Special_0042, MasterEnum.Special.None}, 534, 0),
				/* 36 */ new Enemy(MasterEnum.Enemy.Enemy_0541, 37, MasterEnum.DragonRace.Race_0603, MasterEnum.DragonPersonality.Personality_0001, 1750, 390, 450, 450, 585, 450, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0132, MasterEnum.Ability.Ability_0072, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0422, MasterEnum.Special.Special_0242, MasterEnum.Special.None}, 541, 0),
				/* 37 */ new Enemy(MasterEnum.Enemy.Enemy_0542, 38, MasterEnum.DragonRace.Race_0201, MasterEnum.DragonPersonality.Personality_0001, 2000, 512, 480, 480, 96, 480, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0132, MasterEnum.Ability.Ability_0072, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0032, MasterEnum.Special.Special_0242, MasterEnum.Special.None}, 542, 0),
				/* 38 */ new Enemy(MasterEnum.Enemy.Enemy_0543, 39, MasterEnum.DragonRace.Race_0102, MasterEnum.DragonPersonality.Personality_0001, 2925, 442, 510, 510, 510, 510, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0132, MasterEnum.Ability.Ability_0072, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0122, MasterEnum.Special.Special_0242, MasterEnum.Special.None}, 543, 0),
				/* 39 */ new Enemy(MasterEnum.Enemy.Enemy_0544, 40, MasterEnum.DragonRace.Race_1102, MasterEnum.DragonPersonality.Personality_0001, 2500, 576, 540, 108, 108, 540, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0132, MasterEnum.Ability.Ability_0202, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0492, MasterEnum.Special.Special_0582, MasterEnum.Special.None}, 544, 0),
				/* 40 */ new Enemy(MasterEnum.Enemy.Enemy_0551, 41, MasterEnum.DragonRace.Race_0901, MasterEnum.DragonPersonality.Personality_0001, 1750, 390, 450, 450, 450, 585, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0362, MasterEnum.Ability.Ability_0402, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0012, MasterEnum.Special.None, MasterEnum.Special.None}, 551, 0),
				/* 41 */ new Enemy(MasterEnum.Enemy.Enemy_0552, 42, MasterEnum.DragonRace.Race_0902, MasterEnum.DragonPersonality.Personality_0001, 2000, 416, 480, 624, 480, 480, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0362, MasterEnum.Ability.Ability_0382, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0462, MasterEnum.Special.None, MasterEnum.Special.None}, 552, 0),
				/* 42 */ new Enemy(MasterEnum.Enemy.Enemy_0553, 43, MasterEnum.DragonRace.Race_1001, MasterEnum.DragonPersonality.Personality_0001, 2250, 340, 510, 663, 663, 510, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0382, MasterEnum.Ability.Ability_0392, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0322, MasterEnum.Special.None, MasterEnum.Special.None}, 553, 0),
				/* 43 */ new Enemy(MasterEnum.Enemy.Enemy_0554, 44, MasterEnum.DragonRace.Race_1003, MasterEnum.DragonPersonality.Personality_0001, 2500, 360, 702, 540, 702, 540, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0372, MasterEnum.Ability.Ability_0392, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0482, MasterEnum.Special.None, MasterEnum.Special.None}, 554, 0),
				/* 44 */ new Enemy(MasterEnum.Enemy.Enemy_0561, 45, MasterEnum.DragonRace.Race_0203, MasterEnum.DragonPersonality.Personality_0001, 2800, 300, 90, 450, 450, 450, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0252, MasterEnum.Ability.Ability_0072, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0392, MasterEnum.Special.Special_0242, MasterEnum.Special.Special_0582}, 561, 0),
				/* 45 */ new Enemy(MasterEnum.Enemy.Enemy_0562, 46, MasterEnum.DragonRace.Race_0701, MasterEnum.DragonPersonality.Personality_0001, 3200, 320, 480, 480, 480, 96, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0252, MasterEnum.Ability.Ability_0202, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0351, MasterEnum.Special.Special_0341, MasterEnum.Special.Special_0582}, 562, 0),
				/* 46 */ new Enemy(MasterEnum.Enemy.Enemy_0563, 47, MasterEnum.DragonRace.Race_0103, MasterEnum.DragonPersonality.Personality_0001, 2925, 340, 510, 510, 510, 663, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0252, MasterEnum.Ability.Ability_0172, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0152, MasterEnum.Special.Special_0582, MasterEnum.Special.Special_0282}, 563, 0),
				/* 47 */ new Enemy(MasterEnum.Enemy.Enemy_0564, 48, MasterEnum.DragonRace.Race_0301, MasterEnum.DragonPersonality.Personality_0001, 2500, 360, 702, 702, 540, 702, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0252, MasterEnum.Ability.Ability_0232, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0092, MasterEnum.Special.Special_0582, MasterEnum.Special.Special_0252}, 564, 0),
				/* 48 */ new Enemy(MasterEnum.Enemy.Enemy_0611, 49, MasterEnum.DragonRace.Race_0302, MasterEnum.DragonPersonality.Personality_0001, 2500, 350, 650, 500, 650, 650, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0413, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0513, MasterEnum.Special.Special_0583, MasterEnum.Special.None}, 611, 0),
				/* 49 */ new Enemy(MasterEnum.Enemy.Enemy_0612, 50, MasterEnum.DragonRace.Race_0202, MasterEnum.DragonPersonality.Personality_0001, 2750, 375, 540, 108, 540, 864, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0413, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0063, MasterEnum.Special.None}, 612, 0),
				/* 50 */ new Enemy(MasterEnum.Enemy.Enemy_0613, 51, MasterEnum.DragonRace.Race_0101, MasterEnum.DragonPersonality.Personality_0001, 3900, 400, 580, 754, 580, 580, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0413, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0103, MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0293}, 613, 0),
				/* 51 */ new Enemy(MasterEnum.Enemy.Enemy_0614, 52, MasterEnum.DragonRace.Race_0303, MasterEnum.DragonPersonality.Personality_0001, 3250, 552, 806, 620, 620, 806, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0413, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0523, MasterEnum.Special.Special_0253, MasterEnum.Special.None}, 614, 0),
				/* 52 */ new Enemy(MasterEnum.Enemy.Enemy_0615, 53, MasterEnum.DragonRace.Race_0401, MasterEnum.DragonPersonality.Personality_0001, 4550, 720, 858, 660, 660, 660, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0413, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0203, MasterEnum.Special.Special_0183, MasterEnum.Special.None}, 615, 0),
				/* 53 */ new Enemy(MasterEnum.Enemy.Enemy_10111, 54, MasterEnum.DragonRace.Race_0101, MasterEnum.DragonPersonality.Personality_0001, 5850, 500, 750, 975, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0423, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0103, MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0503}, 10111, 0),
				/* 54 */ new Enemy(MasterEnum.Enemy.Enemy_10121, 55, MasterEnum.DragonRace.Race_0102, MasterEnum.DragonPersonality.Personality_0001, 5850, 650, 750, 750, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0433, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0143, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0123, MasterEnum.Special.Special_0232, MasterEnum.Special.Special_0293}, 10121, 0),
				/* 55 */ new Enemy(MasterEnum.Enemy.Enemy_10131, 56, MasterEnum.DragonRace.Race_0103, MasterEnum.DragonPersonality.Personality_0001, 5850, 500, 750, 750, 750, 975, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0443, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0173, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0153, MasterEnum.Special.Special_0593, MasterEnum.Special.Special_0283}, 10131, 0),
				/* 56 */ new Enemy(MasterEnum.Enemy.Enemy_10211, 57, MasterEnum.DragonRace.Race_0201, MasterEnum.DragonPersonality.Personality_0001, 4500, 800, 750, 750, 150, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0453, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0073, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0033, MasterEnum.Special.Special_0583, MasterEnum.Special.Special_0243}, 10211, 0),
				/* 57 */ new Enemy(MasterEnum.Enemy.Enemy_10221, 58, MasterEnum.DragonRace.Race_0202, MasterEnum.DragonPersonality.Personality_0001, 4500, 500, 750, 150, 750, 1200, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0463, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0183, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0063, MasterEnum.Special.Special_0243}, 10221, 0),
				/* 58 */ new Enemy(MasterEnum.Enemy.Enemy_10231, 59, MasterEnum.DragonRace.Race_0203, MasterEnum.DragonPersonality.Personality_0001, 7200, 500, 150, 750, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0473, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0383, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0393, MasterEnum.Special.Special_0043, MasterEnum.Special.Special_0243}, 10231, 0),
				/* 59 */ new Enemy(MasterEnum.Enemy.Enemy_10311, 60, MasterEnum.DragonRace.Race_0503, MasterEnum.DragonPersonality.Personality_0001, 4500, 500, 750, 150, 1200, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0483, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0363, MasterEnum.Special.Special_0593, MasterEnum.Special.Special_0583}, 10311, 0),
				/* 60 */ new Enemy(MasterEnum.Enemy.Enemy_10321, 61, MasterEnum.DragonRace.Race_0502, MasterEnum.DragonPersonality.Personality_0001, 4500, 500, 1200, 150, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0493, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0243, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0403, MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0313}, 10321, 0),
				/* 61 */ new Enemy(MasterEnum.Enemy.Enemy_10331, 62, MasterEnum.DragonRace.Race_0501, MasterEnum.DragonPersonality.Personality_0001, 4500, 500, 750, 1200, 150, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0503, MasterEnum.Ability.Ability_0153, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0133, MasterEnum.Special.Special_0043, MasterEnum.Special.Special_0303}, 10331, 0),
				/* 62 */ new Enemy(MasterEnum.Enemy.Enemy_10411, 63, MasterEnum.DragonRace.Race_0601, MasterEnum.DragonPersonality.Personality_0001, 4500, 650, 975, 750, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0513, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0173, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0293}, 10411, 0),
				/* 63 */ new Enemy(MasterEnum.Enemy.Enemy_10421, 64, MasterEnum.DragonRace.Race_0602, MasterEnum.DragonPersonality.Personality_0001, 4500, 500, 750, 750, 975, 975, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0523, MasterEnum.Ability.Ability_0403, MasterEnum.Ability.Ability_0243, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0413, MasterEnum.Special.Special_0063, MasterEnum.Special.Special_0283}, 10421, 0),
				/* 64 */ new Enemy(MasterEnum.Enemy.Enemy_10431, 65, MasterEnum.DragonRace.Race_0603, MasterEnum.DragonPersonality.Personality_0001, 4500, 650, 750, 750, 975, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0533, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0423, MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0343}, 10431, 0),
				/* 65 */ new Enemy(MasterEnum.Enemy.Enemy_10511, 66, MasterEnum.DragonRace.Race_0701, MasterEnum.DragonPersonality.Personality_0001, 7200, 500, 750, 750, 750, 150, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0543, MasterEnum.Ability.Ability_0013, MasterEnum.Ability.Ability_0273, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0353, MasterEnum.Special.Special_0583, MasterEnum.Special.Special_0603}, 10511, 0),
				/* 66 */ new Enemy(MasterEnum.Enemy.Enemy_10521, 67, MasterEnum.DragonRace.Race_0702, MasterEnum.DragonPersonality.Personality_0001, 4500, 500, 750, 1200, 750, 150, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0553, MasterEnum.Ability.Ability_0163, MasterEnum.Ability.Ability_0403, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0143, MasterEnum.Special.Special_0593, MasterEnum.Special.Special_0263}, 10521, 0),
				/* 67 */ new Enemy(MasterEnum.Enemy.Enemy_10531, 68, MasterEnum.DragonRace.Race_0703, MasterEnum.DragonPersonality.Personality_0001, 4500, 500, 150, 750, 1200, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0563, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0433, MasterEnum.Special.Special_0441, MasterEnum.Special.Special_0243}, 10531, 0),
				/* 68 */ new Enemy(MasterEnum.Enemy.Enemy_10611, 69, MasterEnum.DragonRace.Race_0901, MasterEnum.DragonPersonality.Personality_0001, 4500, 650, 750, 750, 750, 975, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0573, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0013, MasterEnum.Special.Special_0583, MasterEnum.Special.Special_0083}, 10611, 0),
				/* 69 */ new Enemy(MasterEnum.Enemy.Enemy_10621, 70, MasterEnum.DragonRace.Race_0902, MasterEnum.DragonPersonality.Personality_0001, 4500, 650, 750, 975, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0583, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0363, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0463, MasterEnum.Special.Special_0583, MasterEnum.Special.Special_0303}, 10621, 0),
				/* 70 */ new Enemy(MasterEnum.Enemy.Enemy_10631, 71, MasterEnum.DragonRace.Race_0903, MasterEnum.DragonPersonality.Personality_0001, 5850, 500, 750, 750, 975, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0593, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0473, MasterEnum.Special.Special_0583, MasterEnum.Special.Special_0313}, 10631, 0),
				/* 71 */ new Enemy(MasterEnum.Enemy.Enemy_10711, 72, MasterEnum.DragonRace.Race_1001, MasterEnum.DragonPersonality.Personality_0001, 4500, 500, 750, 975, 975, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0603, MasterEnum.Ability.Ability_0023, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0323, MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0603}, 10711, 0),
				/* 72 */ new Enemy(MasterEnum.Enemy.Enemy_10721, 73, MasterEnum.DragonRace.Race_1002, MasterEnum.DragonPersonality.Personality_0001, 4500, 500, 750, 975, 750, 975, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0613, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0373, MasterEnum.Special.Special_0063, MasterEnum.Special.Special_0593}, 10721, 0),
				/* 73 */ new Enemy(MasterEnum.Enemy.Enemy_10731, 74, MasterEnum.DragonRace.Race_1003, MasterEnum.DragonPersonality.Personality_0001, 4500, 500, 975, 750, 975, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0623, MasterEnum.Ability.Ability_0383, MasterEnum.Ability.Ability_0393, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0483, MasterEnum.Special.Special_0293, MasterEnum.Special.Special_0343}, 10731, 0),
				/* 74 */ new Enemy(MasterEnum.Enemy.Enemy_10811, 75, MasterEnum.DragonRace.Race_1101, MasterEnum.DragonPersonality.Personality_0001, 4500, 800, 150, 150, 750, 1200, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0633, MasterEnum.Ability.Ability_0273, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0333, MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0593}, 10811, 0),
				/* 75 */ new Enemy(MasterEnum.Enemy.Enemy_10821, 76, MasterEnum.DragonRace.Race_1102, MasterEnum.DragonPersonality.Personality_0001, 4500, 800, 1200, 150, 150, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0643, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0243, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0493, MasterEnum.Special.Special_0583, MasterEnum.Special.Special_0313}, 10821, 0),
				/* 76 */ new Enemy(MasterEnum.Enemy.Enemy_10831, 77, MasterEnum.DragonRace.Race_1103, MasterEnum.DragonPersonality.Personality_0001, 4500, 500, 150, 1200, 1200, 150, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0653, MasterEnum.Ability.Ability_0303, MasterEnum.Ability.Ability_0313, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0383, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0593}, 10831, 0),
				/* 77 */ new Enemy(MasterEnum.Enemy.Enemy_10911, 78, MasterEnum.DragonRace.Race_0301, MasterEnum.DragonPersonality.Personality_0001, 4500, 500, 975, 975, 750, 975, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0663, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0303, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0303, MasterEnum.Special.Special_0313}, 10911, 0),
				/* 78 */ new Enemy(MasterEnum.Enemy.Enemy_10921, 79, MasterEnum.DragonRace.Race_0302, MasterEnum.DragonPersonality.Personality_0001, 4500, 500, 975, 750, 975, 975, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0673, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0513, MasterEnum.Special.Special_0583, MasterEnum.Special.Special_0063}, 10921, 0),
				/* 79 */ new Enemy(MasterEnum.Enemy.Enemy_10931, 80, MasterEnum.DragonRace.Race_0303, MasterEnum.DragonPersonality.Personality_0001, 4500, 650, 975, 750, 750, 975, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0683, MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0523, MasterEnum.Special.Special_0293, MasterEnum.Special.Special_0283}, 10931, 0),
				/* 80 */ new Enemy(MasterEnum.Enemy.Enemy_11011, 81, MasterEnum.DragonRace.Race_0401, MasterEnum.DragonPersonality.Personality_0001, 5850, 800, 975, 750, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0693, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0203, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0343}, 11011, 0),
				/* 81 */ new Enemy(MasterEnum.Enemy.Enemy_11021, 82, MasterEnum.DragonRace.Race_0401, MasterEnum.DragonPersonality.Personality_0001, 5850, 800, 975, 750, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0693, MasterEnum.Ability.Ability_0273, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0203, MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0303}, 11021, 0),
				/* 82 */ new Enemy(MasterEnum.Enemy.Enemy_11031, 83, MasterEnum.DragonRace.Race_0401, MasterEnum.DragonPersonality.Personality_0001, 5850, 800, 975, 750, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0693, MasterEnum.Ability.Ability_0033, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0203, MasterEnum.Special.Special_0313, MasterEnum.Special.Special_0293}, 11031, 0),
				/* 83 */ new Enemy(MasterEnum.Enemy.Enemy_11111, 84, MasterEnum.DragonRace.Race_0801, MasterEnum.DragonPersonality.Personality_0001, 5850, 500, 750, 1200, 975, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0703, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0213, MasterEnum.Special.Special_0583, MasterEnum.Special.Special_0453}, 11111, 0),
				/* 84 */ new Enemy(MasterEnum.Enemy.Enemy_11121, 85, MasterEnum.DragonRace.Race_0801, MasterEnum.DragonPersonality.Personality_0001, 5850, 500, 750, 1200, 975, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0703, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0213, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0503}, 11121, 0),
				/* 85 */ new Enemy(MasterEnum.Enemy.Enemy_11131, 86, MasterEnum.DragonRace.Race_0801, MasterEnum.DragonPersonality.Personality_0001, 5850, 500, 750, 1200, 975, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0703, MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0213, MasterEnum.Special.Special_0441, MasterEnum.Special.Special_0303}, 11131, 0),
				/* 86 */ new Enemy(MasterEnum.Enemy.Enemy_11211, 87, MasterEnum.DragonRace.Race_1201, MasterEnum.DragonPersonality.Personality_0001, 5850, 500, 1200, 750, 750, 975, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0713, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0583}, 99998, 0),
				/* 87 */ new Enemy(MasterEnum.Enemy.Enemy_11221, 88, MasterEnum.DragonRace.Race_1201, MasterEnum.DragonPersonality.Personality_0001, 5850, 500, 1200, 750, 750, 975, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0713, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0593}, 99998, 0),
				/* 88 */ new Enemy(MasterEnum.Enemy.Enemy_11231, 89, MasterEnum.DragonRace.Race_1201, MasterEnum.DragonPersonality.Personality_0001, 5850, 500, 1200, 750, 750, 975, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0713, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0293, MasterEnum.Special.Special_0371}, 99998, 0),
				/* 89 */ new Enemy(MasterEnum.Enemy.Enemy_11311, 90, MasterEnum.DragonRace.Race_1301, MasterEnum.DragonPersonality.Personality_0001, 4500, 1000, 750, 75, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0723, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0073, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0293}, 99998, 0),
				/* 90 */ new Enemy(MasterEnum.Enemy.Enemy_11321, 91, MasterEnum.DragonRace.Race_1301, MasterEnum.DragonPersonality.Personality_0001, 4500, 1000, 750, 75, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0723, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0073, MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0593}, 99998, 0),
				/* 91 */ new Enemy(MasterEnum.Enemy.Enemy_11331, 92, MasterEnum.DragonRace.Race_1301, MasterEnum.DragonPersonality.Personality_0001, 4500, 1000, 750, 75, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0723, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0073, MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0083}, 99998, 0),
				/* 92 */ new Enemy(MasterEnum.Enemy.Enemy_11411, 93, MasterEnum.DragonRace.Race_1401, MasterEnum.DragonPersonality.Personality_0001, 5850, 650, 975, 975, 975, 975, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0733, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0303, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0533, MasterEnum.Special.Special_0232, MasterEnum.Special.Special_0303}, 99998, 0),
				/* 93 */ new Enemy(MasterEnum.Enemy.Enemy_11421, 94, MasterEnum.DragonRace.Race_1401, MasterEnum.DragonPersonality.Personality_0001, 5850, 650, 975, 975, 975, 975, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0733, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0533, MasterEnum.Special.Special_0232, MasterEnum.Special.Special_0293}, 99998, 0),
				/* 94 */ new Enemy(MasterEnum.Enemy.Enemy_11431, 95, MasterEnum.DragonRace.Race_1401, MasterEnum.DragonPersonality.Personality_0001, 5850, 650, 975, 975, 975, 975, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0733, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0533, MasterEnum.Special.Special_0232, MasterEnum.Special.Special_0313}, 99998, 0),
				/* 95 */ new Enemy(MasterEnum.Enemy.Enemy_11511, 96, MasterEnum.DragonRace.Race_1501, MasterEnum.DragonPersonality.Personality_0001, 9000, 500, 750, 750, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0743, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0541, MasterEnum.Special.Special_0043, MasterEnum.Special.Special_0673}, 99998, 0),
				/* 96 */ new Enemy(MasterEnum.Enemy.Enemy_11521, 97, MasterEnum.DragonRace.Race_1501, MasterEnum.DragonPersonality.Personality_0001, 9000, 500, 750, 750, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0743, MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0541, MasterEnum.Special.Special_0233, MasterEnum.Special.Special_0583}, 99998, 0),
				/* 97 */ new Enemy(MasterEnum.Enemy.Enemy_11531, 98, MasterEnum.DragonRace.Race_1501, MasterEnum.DragonPersonality.Personality_0001, 9000, 500, 750, 750, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0743, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0541, MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0313}, 99998, 0),
				/* 98 */ new Enemy(MasterEnum.Enemy.Enemy_20111, 99, MasterEnum.DragonRace.Race_0101, MasterEnum.DragonPersonality.Personality_0001, 1218, 125, 312, 405, 312, 312, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0021, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0111, MasterEnum.Special.Special_0461, MasterEnum.Special.Special_0561}, 99997, 0),
				/* 99 */ new Enemy(MasterEnum.Enemy.Enemy_20121, 100, MasterEnum.DragonRace.Race_0201, MasterEnum.DragonPersonality.Personality_0001, 937, 200, 312, 312, 62, 312, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0011, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0611, MasterEnum.Special.Special_0631, MasterEnum.Special.Special_0321}, 99997, 0),
				/* 100 */ new Enemy(MasterEnum.Enemy.Enemy_20131, 101, MasterEnum.DragonRace.Race_0503, MasterEnum.DragonPersonality.Personality_0001, 937, 125, 312, 62, 499, 312, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0041, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0101, MasterEnum.Special.Special_0031, MasterEnum.Special.Special_0241}, 99997, 0),
				/* 101 */ new Enemy(MasterEnum.Enemy.Enemy_20141, 102, MasterEnum.DragonRace.Race_0601, MasterEnum.DragonPersonality.Personality_0001, 937, 162, 405, 312, 312, 312, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0031, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0111, MasterEnum.Special.Special_0021, MasterEnum.Special.Special_0361}, 99997, 0),
				/* 102 */ new Enemy(MasterEnum.Enemy.Enemy_20151, 103, MasterEnum.DragonRace.Race_0701, MasterEnum.DragonPersonality.Personality_0001, 1499, 125, 312, 312, 312, 62, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0061, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0171, MasterEnum.Special.Special_0461, MasterEnum.Special.Special_0031}, 99997, 0),
				/* 103 */ new Enemy(MasterEnum.Enemy.Enemy_20161, 104, MasterEnum.DragonRace.Race_0901, MasterEnum.DragonPersonality.Personality_0001, 937, 162, 312, 312, 312, 405, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0021, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0021, MasterEnum.Special.Special_0351, MasterEnum.Special.Special_0261}, 99997, 0),
				/* 104 */ new Enemy(MasterEnum.Enemy.Enemy_20171, 105, MasterEnum.DragonRace.Race_1001, MasterEnum.DragonPersonality.Personality_0001, 937, 125, 312, 405, 405, 312, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0011, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0651, MasterEnum.Special.Special_0621, MasterEnum.Special.Special_0641}, 99997, 0),
				/* 105 */ new Enemy(MasterEnum.Enemy.Enemy_20211, 106, MasterEnum.DragonRace.Race_0102, MasterEnum.DragonPersonality.Personality_0001, 2843, 487, 562, 562, 562, 562, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0202, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0472, MasterEnum.Special.Special_0282, MasterEnum.Special.Special_0312}, 99998, 0),
				/* 106 */ new Enemy(MasterEnum.Enemy.Enemy_20221, 107, MasterEnum.DragonRace.Race_0103, MasterEnum.DragonPersonality.Personality_0001, 2843, 375, 562, 562, 562, 730, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0412, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0062, MasterEnum.Special.Special_0432, MasterEnum.Special.Special_0032}, 99998, 0),
				/* 107 */ new Enemy(MasterEnum.Enemy.Enemy_20231, 108, MasterEnum.DragonRace.Race_0202, MasterEnum.DragonPersonality.Personality_0001, 2187, 375, 562, 112, 562, 899, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0192, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0172, MasterEnum.Special.Special_0602, MasterEnum.Special.Special_0351}, 99998, 0),
				/* 108 */ new Enemy(MasterEnum.Enemy.Enemy_20241, 109, MasterEnum.DragonRace.Race_0203, MasterEnum.DragonPersonality.Personality_0001, 3499, 375, 112, 562, 562, 562, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0452, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0462, MasterEnum.Special.Special_0042, MasterEnum.Special.Special_0341}, 99998, 0),
				/* 109 */ new Enemy(MasterEnum.Enemy.Enemy_20251, 110, MasterEnum.DragonRace.Race_0502, MasterEnum.DragonPersonality.Personality_0001, 2187, 375, 899, 112, 562, 562, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0182, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0162, MasterEnum.Special.Special_0242, MasterEnum.Special.Special_0322}, 99998, 0),
				/* 110 */ new Enemy(MasterEnum.Enemy.Enemy_20261, 111, MasterEnum.DragonRace.Race_0501, MasterEnum.DragonPersonality.Personality_0001, 2187, 375, 562, 899, 112, 562, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0252, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0042, MasterEnum.Special.Special_0422, MasterEnum.Special.Special_0371}, 99998, 0),
				/* 111 */ new Enemy(MasterEnum.Enemy.Enemy_20271, 112, MasterEnum.DragonRace.Race_0602, MasterEnum.DragonPersonality.Personality_0001, 2187, 375, 562, 562, 730, 730, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0282, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0102, MasterEnum.Special.Special_0142, MasterEnum.Special.Special_0152}, 99998, 0),
				/* 112 */ new Enemy(MasterEnum.Enemy.Enemy_20281, 113, MasterEnum.DragonRace.Race_0603, MasterEnum.DragonPersonality.Personality_0001, 2187, 487, 562, 562, 730, 562, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0292, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0412, MasterEnum.Special.Special_0582, MasterEnum.Special.Special_0302}, 99998, 0),
				/* 113 */ new Enemy(MasterEnum.Enemy.Enemy_20291, 114, MasterEnum.DragonRace.Race_0702, MasterEnum.DragonPersonality.Personality_0001, 2187, 375, 562, 899, 562, 112, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0542, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0582, MasterEnum.Special.Special_0122, MasterEnum.Special.Special_0292}, 99998, 0),
				/* 114 */ new Enemy(MasterEnum.Enemy.Enemy_20301, 115, MasterEnum.DragonRace.Race_0703, MasterEnum.DragonPersonality.Personality_0001, 2187, 375, 112, 562, 899, 562, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0302, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0462, MasterEnum.Special.Special_0402, MasterEnum.Special.Special_0032}, 99998, 0),
				/* 115 */ new Enemy(MasterEnum.Enemy.Enemy_20311, 116, MasterEnum.DragonRace.Race_0902, MasterEnum.DragonPersonality.Personality_0001, 2187, 487, 562, 730, 562, 562, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0172, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0152, MasterEnum.Special.Special_0122, MasterEnum.Special.Special_0361}, 99998, 0),
				/* 116 */ new Enemy(MasterEnum.Enemy.Enemy_20321, 117, MasterEnum.DragonRace.Race_0903, MasterEnum.DragonPersonality.Personality_0001, 2843, 375, 562, 562, 730, 562, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0312, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0602, MasterEnum.Special.Special_0482, MasterEnum.Special.Special_0351}, 99998, 0),
				/* 117 */ new Enemy(MasterEnum.Enemy.Enemy_20331, 118, MasterEnum.DragonRace.Race_1002, MasterEnum.DragonPersonality.Personality_0001, 2187, 375, 562, 730, 562, 730, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0212, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0132, MasterEnum.Special.Special_0592, MasterEnum.Special.Special_0472}, 99998, 0),
				/* 118 */ new Enemy(MasterEnum.Enemy.Enemy_20341, 119, MasterEnum.DragonRace.Race_1003, MasterEnum.DragonPersonality.Personality_0001, 2187, 375, 730, 562, 730, 562, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0322, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0392, MasterEnum.Special.Special_0582, MasterEnum.Special.Special_0371}, 99998, 0),
				/* 119 */ new Enemy(MasterEnum.Enemy.Enemy_20411, 120, MasterEnum.DragonRace.Race_0101, MasterEnum.DragonPersonality.Personality_0001, 4550, 490, 700, 910, 700, 700, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0313, MasterEnum.Ability.Ability_0403, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0213, MasterEnum.Special.Special_0423}, 99999, 0),
				/* 120 */ new Enemy(MasterEnum.Enemy.Enemy_20421, 121, MasterEnum.DragonRace.Race_0102, MasterEnum.DragonPersonality.Personality_0001, 4550, 637, 700, 700, 700, 700, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0463, MasterEnum.Special.Special_0343}, 99999, 0),
				/* 121 */ new Enemy(MasterEnum.Enemy.Enemy_20431, 122, MasterEnum.DragonRace.Race_0103, MasterEnum.DragonPersonality.Personality_0001, 4550, 490, 700, 700, 700, 910, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0363, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0453, MasterEnum.Special.Special_0483, MasterEnum.Special.Special_0503}, 99999, 0),
				/* 122 */ new Enemy(MasterEnum.Enemy.Enemy_20441, 123, MasterEnum.DragonRace.Race_0201, MasterEnum.DragonPersonality.Personality_0001, 3500, 784, 700, 700, 140, 700, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0393, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0473, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0333}, 99999, 0),
				/* 123 */ new Enemy(MasterEnum.Enemy.Enemy_20451, 124, MasterEnum.DragonRace.Race_0202, MasterEnum.DragonPersonality.Personality_0001, 3500, 490, 700, 140, 700, 1120, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0683, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0323, MasterEnum.Special.Special_0303, MasterEnum.Special.Special_0443}, 99999, 0),
				/* 124 */ new Enemy(MasterEnum.Enemy.Enemy_20461, 125, MasterEnum.DragonRace.Race_0203, MasterEnum.DragonPersonality.Personality_0001, 5600, 490, 140, 700, 700, 700, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0303, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0193, MasterEnum.Special.Special_0403, MasterEnum.Special.Special_0033}, 99999, 0),
				/* 125 */ new Enemy(MasterEnum.Enemy.Enemy_20471, 126, MasterEnum.DragonRace.Race_0503, MasterEnum.DragonPersonality.Personality_0001, 3500, 490, 700, 140, 1120, 700, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0563, MasterEnum.Ability.Ability_0383, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0443, MasterEnum.Special.Special_0673}, 99999, 0),
				/* 126 */ new Enemy(MasterEnum.Enemy.Enemy_20481, 127, MasterEnum.DragonRace.Race_0502, MasterEnum.DragonPersonality.Personality_0001, 3500, 490, 1120, 140, 700, 700, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0693, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0433, MasterEnum.Special.Special_0393, MasterEnum.Special.Special_0143}, 99999, 0),
				/* 127 */ new Enemy(MasterEnum.Enemy.Enemy_20491, 128, MasterEnum.DragonRace.Race_0501, MasterEnum.DragonPersonality.Personality_0001, 3500, 490, 700, 1120, 140, 700, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0123, MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0093}, 99999, 0),
				/* 128 */ new Enemy(MasterEnum.Enemy.Enemy_20501, 129, MasterEnum.DragonRace.Race_0601, MasterEnum.DragonPersonality.Personality_0001, 3500, 637, 910, 700, 700, 700, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0403, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0513, MasterEnum.Special.Special_0473, MasterEnum.Special.Special_0583}, 99999, 0),
				/* 129 */ new Enemy(MasterEnum.Enemy.Enemy_20511, 130, MasterEnum.DragonRace.Race_0602, MasterEnum.DragonPersonality.Personality_0001, 3500, 490, 700, 700, 910, 910, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0633, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0483, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0333}, 99999, 0),
				/* 130 */ new Enemy(MasterEnum.Enemy.Enemy_20521, 131, MasterEnum.DragonRace.Race_0603, MasterEnum.DragonPersonality.Personality_0001, 3500, 637, 700, 700, 910, 700, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0383, MasterEnum.Ability.Ability_0373, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0233, MasterEnum.Special.Special_0323, MasterEnum.Special.Special_0403}, 99999, 0),
				/* 131 */ new Enemy(MasterEnum.Enemy.Enemy_20531, 132, MasterEnum.DragonRace.Race_0701, MasterEnum.DragonPersonality.Personality_0001, 5600, 490, 700, 700, 700, 140, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0033, MasterEnum.Special.Special_0453, MasterEnum.Special.Special_0293}, 99999, 0),
				/* 132 */ new Enemy(MasterEnum.Enemy.Enemy_20541, 133, MasterEnum.DragonRace.Race_0702, MasterEnum.DragonPersonality.Personality_0001, 3500, 490, 700, 1120, 700, 140, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0333, MasterEnum.Ability.Ability_0393, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0333, MasterEnum.Special.Special_0413}, 99999, 0),
				/* 133 */ new Enemy(MasterEnum.Enemy.Enemy_20551, 134, MasterEnum.DragonRace.Race_0703, MasterEnum.DragonPersonality.Personality_0001, 3500, 490, 140, 700, 1120, 700, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0503, MasterEnum.Special.Special_0423, MasterEnum.Special.Special_0533}, 99999, 0),
				/* 134 */ new Enemy(MasterEnum.Enemy.Enemy_20561, 135, MasterEnum.DragonRace.Race_0901, MasterEnum.DragonPersonality.Personality_0001, 3500, 637, 700, 700, 700, 910, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0303, MasterEnum.Ability.Ability_0703, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0463, MasterEnum.Special.Special_0233}, 99999, 0),
				/* 135 */ new Enemy(MasterEnum.Enemy.Enemy_20571, 136, MasterEnum.DragonRace.Race_0902, MasterEnum.DragonPersonality.Personality_0001, 3500, 637, 700, 910, 700, 700, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0363, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0123, MasterEnum.Special.Special_0343, MasterEnum.Special.Special_0153}, 99999, 0),
				/* 136 */ new Enemy(MasterEnum.Enemy.Enemy_20581, 137, MasterEnum.DragonRace.Race_0903, MasterEnum.DragonPersonality.Personality_0001, 4550, 490, 700, 700, 910, 700, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0413, MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0133}, 99999, 0),
				/* 137 */ new Enemy(MasterEnum.Enemy.Enemy_20591, 138, MasterEnum.DragonRace.Race_1001, MasterEnum.DragonPersonality.Personality_0001, 3500, 490, 700, 910, 910, 700, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0493, MasterEnum.Ability.Ability_0243, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0393, MasterEnum.Special.Special_0303, MasterEnum.Special.Special_0183}, 99999, 0),
				/* 138 */ new Enemy(MasterEnum.Enemy.Enemy_20601, 139, MasterEnum.DragonRace.Race_1002, MasterEnum.DragonPersonality.Personality_0001, 3500, 490, 700, 910, 700, 910, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0513, MasterEnum.Special.Special_0473, MasterEnum.Special.Special_0493}, 99999, 0),
				/* 139 */ new Enemy(MasterEnum.Enemy.Enemy_20611, 140, MasterEnum.DragonRace.Race_1003, MasterEnum.DragonPersonality.Personality_0001, 3500, 490, 910, 700, 910, 700, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0323, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0043, MasterEnum.Special.Special_0123}, 99999, 0),
				/* 140 */ new Enemy(MasterEnum.Enemy.Enemy_20621, 141, MasterEnum.DragonRace.Race_1101, MasterEnum.DragonPersonality.Personality_0001, 3500, 784, 140, 140, 700, 1120, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0373, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0463, MasterEnum.Special.Special_0153, MasterEnum.Special.Special_0203}, 99999, 0),
				/* 141 */ new Enemy(MasterEnum.Enemy.Enemy_20631, 142, MasterEnum.DragonRace.Race_1102, MasterEnum.DragonPersonality.Personality_0001, 3500, 784, 1120, 140, 140, 700, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0403, MasterEnum.Ability.Ability_0313, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0423, MasterEnum.Special.Special_0293, MasterEnum.Special.Special_0143}, 99999, 0),
				/* 142 */ new Enemy(MasterEnum.Enemy.Enemy_20641, 143, MasterEnum.DragonRace.Race_1103, MasterEnum.DragonPersonality.Personality_0001, 3500, 490, 140, 1120, 1120, 140, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0513, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0233, MasterEnum.Special.Special_0583, MasterEnum.Special.Special_0403}, 99999, 0),
				/* 143 */ new Enemy(MasterEnum.Enemy.Enemy_20651, 144, MasterEnum.DragonRace.Race_0301, MasterEnum.DragonPersonality.Personality_0001, 3500, 490, 910, 910, 700, 910, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0123, MasterEnum.Special.Special_0433}, 99999, 0),
				/* 144 */ new Enemy(MasterEnum.Enemy.Enemy_20661, 145, MasterEnum.DragonRace.Race_0302, MasterEnum.DragonPersonality.Personality_0001, 3500, 490, 910, 700, 910, 910, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0303, MasterEnum.Ability.Ability_0393, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0323, MasterEnum.Special.Special_0493}, 99999, 0),
				/* 145 */ new Enemy(MasterEnum.Enemy.Enemy_20671, 146, MasterEnum.DragonRace.Race_0303, MasterEnum.DragonPersonality.Personality_0001, 3500, 637, 910, 700, 700, 910, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0313, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0483, MasterEnum.Special.Special_0343}, 99999, 0),
				/* 146 */ new Enemy(MasterEnum.Enemy.Enemy_20681, 147, MasterEnum.DragonRace.Race_1301, MasterEnum.DragonPersonality.Personality_0001, 30000, 1400, 900, 90, 900, 900, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0723, MasterEnum.Ability.Ability_0353, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0413}, new MasterEnum.Special[]{MasterEnum.Special.Special_0073, MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0323}, 199999, 0),
				/* 147 */ new Enemy(MasterEnum.Enemy.Enemy_30111, 148, MasterEnum.DragonRace.Race_1001, MasterEnum.DragonPersonality.Personality_0001, 900, 72, 180, 234, 234, 180, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0042, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0322, MasterEnum.Special.Special_0022, MasterEnum.Special.None}, 99997, 0),
				/* 148 */ new Enemy(MasterEnum.Enemy.Enemy_30121, 149, MasterEnum.DragonRace.Race_0901, MasterEnum.DragonPersonality.Personality_0001, 900, 93, 180, 180, 180, 234, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0022, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0012, MasterEnum.Special.Special_0022, MasterEnum.Special.None}, 99997, 0),
				/* 149 */ new Enemy(MasterEnum.Enemy.Enemy_30211, 150, MasterEnum.DragonRace.Race_0601, MasterEnum.DragonPersonality.Personality_0001, 1500, 187, 452, 348, 348, 348, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0032, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0172, MasterEnum.Special.Special_0112, MasterEnum.Special.None}, 99997, 0),
				/* 150 */ new Enemy(MasterEnum.Enemy.Enemy_30221, 151, MasterEnum.DragonRace.Race_0901, MasterEnum.DragonPersonality.Personality_0001, 1500, 187, 348, 348, 348, 452, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0062, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0012, MasterEnum.Special.Special_0242, MasterEnum.Special.None}, 99997, 0),
				/* 151 */ new Enemy(MasterEnum.Enemy.Enemy_30231, 152, MasterEnum.DragonRace.Race_0201, MasterEnum.DragonPersonality.Personality_0001, 1500, 230, 348, 348, 69, 348, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0022, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0032, MasterEnum.Special.Special_0242, MasterEnum.Special.None}, 99997, 0),
				/* 152 */ new Enemy(MasterEnum.Enemy.Enemy_30311, 153, MasterEnum.DragonRace.Race_0501, MasterEnum.DragonPersonality.Personality_0001, 2100, 276, 480, 768, 96, 480, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0013, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0131, MasterEnum.Special.Special_0112, MasterEnum.Special.Special_0361}, 99997, 0),
				/* 153 */ new Enemy(MasterEnum.Enemy.Enemy_30321, 154, MasterEnum.DragonRace.Race_1002, MasterEnum.DragonPersonality.Personality_0001, 2100, 276, 480, 624, 480, 624, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0013, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0371, MasterEnum.Special.Special_0112, MasterEnum.Special.Special_0022}, 99997, 0),
				/* 154 */ new Enemy(MasterEnum.Enemy.Enemy_30331, 155, MasterEnum.DragonRace.Race_0702, MasterEnum.DragonPersonality.Personality_0001, 2100, 276, 480, 768, 480, 96, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0013, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0141, MasterEnum.Special.Special_0632, MasterEnum.Special.Special_0351}, 99997, 0),
				/* 155 */ new Enemy(MasterEnum.Enemy.Enemy_30411, 156, MasterEnum.DragonRace.Race_0702, MasterEnum.DragonPersonality.Personality_0001, 3000, 432, 648, 1036, 648, 129, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0143, MasterEnum.Special.Special_0293, MasterEnum.Special.Special_0401}, 99997, 0),
				/* 156 */ new Enemy(MasterEnum.Enemy.Enemy_30421, 157, MasterEnum.DragonRace.Race_0103, MasterEnum.DragonPersonality.Personality_0001, 3900, 432, 648, 648, 648, 842, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0303, MasterEnum.Ability.Ability_0313, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0153, MasterEnum.Special.Special_0303, MasterEnum.Special.Special_0361}, 99997, 0),
				/* 157 */ new Enemy(MasterEnum.Enemy.Enemy_30431, 158, MasterEnum.DragonRace.Race_0602, MasterEnum.DragonPersonality.Personality_0001, 3000, 432, 648, 648, 842, 842, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0323, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0413, MasterEnum.Special.Special_0283, MasterEnum.Special.Special_0311}, 99997, 0),
				/* 158 */ new Enemy(MasterEnum.Enemy.Enemy_30441, 159, MasterEnum.DragonRace.Race_1103, MasterEnum.DragonPersonality.Personality_0001, 3000, 432, 129, 1036, 1036, 129, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0013, MasterEnum.Ability.Ability_0023, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0381, MasterEnum.Special.Special_0043, MasterEnum.Special.Special_0421}, 99997, 0),
				/* 159 */ new Enemy(MasterEnum.Enemy.Enemy_30911, 180, MasterEnum.DragonRace.Race_0603, MasterEnum.DragonPersonality.Personality_0001, 3000, 617, 600, 600, 780, 600, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0313, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0423, MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0273}, 99998, 0),
				/* 160 */ new Enemy(MasterEnum.Enemy.Enemy_30921, 181, MasterEnum.DragonRace.Race_0902, MasterEnum.DragonPersonality.Personality_0001, 3000, 617, 600, 780, 600, 600, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0303, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0463, MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0263}, 99998, 0),
				/* 161 */ new Enemy(MasterEnum.Enemy.Enemy_30931, 182, MasterEnum.DragonRace.Race_0102, MasterEnum.DragonPersonality.Personality_0001, 3900, 617, 600, 600, 600, 600, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0123, MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0243}, 99998, 0),
				/* 162 */ new Enemy(MasterEnum.Enemy.Enemy_30941, 183, MasterEnum.DragonRace.Race_0203, MasterEnum.DragonPersonality.Personality_0001, 4800, 475, 120, 600, 600, 600, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0393, MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0323}, 99998, 0),
				/* 163 */ new Enemy(MasterEnum.Enemy.Enemy_30951, 184, MasterEnum.DragonRace.Race_1101, MasterEnum.DragonPersonality.Personality_0001, 3000, 760, 120, 120, 600, 960, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0272}, new MasterEnum.Special[]{MasterEnum.Special.Special_0333, MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0593}, 99998, 0),
				/* 164 */ new Enemy(MasterEnum.Enemy.Enemy_30511, 160, MasterEnum.DragonRace.Race_0601, MasterEnum.DragonPersonality.Personality_0001, 3900, 925, 936, 720, 720, 720, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0513, MasterEnum.Ability.Ability_0523, MasterEnum.Ability.Ability_0533, MasterEnum.Ability.Ability_0413}, new MasterEnum.Special[]{MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0593, MasterEnum.Special.Special_0163}, 99999, 0),
				/* 165 */ new Enemy(MasterEnum.Enemy.Enemy_30521, 161, MasterEnum.DragonRace.Race_0502, MasterEnum.DragonPersonality.Personality_0001, 3900, 712, 1152, 144, 720, 720, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0493, MasterEnum.Ability.Ability_0483, MasterEnum.Ability.Ability_0273, MasterEnum.Ability.Ability_0253}, new MasterEnum.Special[]{MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0293}, 99999, 0),
				/* 166 */ new Enemy(MasterEnum.Enemy.Enemy_30531, 162, MasterEnum.DragonRace.Race_0703, MasterEnum.DragonPersonality.Personality_0001, 3900, 712, 144, 720, 1152, 720, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0563, MasterEnum.Ability.Ability_0543, MasterEnum.Ability.Ability_0553, MasterEnum.Ability.Ability_0253}, new MasterEnum.Special[]{MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0351}, 99999, 0),
				/* 167 */ new Enemy(MasterEnum.Enemy.Enemy_30541, 163, MasterEnum.DragonRace.Race_0302, MasterEnum.DragonPersonality.Personality_0001, 3900, 712, 936, 720, 936, 936, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0673, MasterEnum.Ability.Ability_0663, MasterEnum.Ability.Ability_0683, MasterEnum.Ability.Ability_0253}, new MasterEnum.Special[]{MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0143, MasterEnum.Special.Special_0303}, 99999, 0),
				/* 168 */ new Enemy(MasterEnum.Enemy.Enemy_30551, 164, MasterEnum.DragonRace.Race_0801, MasterEnum.DragonPersonality.Personality_0001, 5070, 712, 720, 1152, 936, 720, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0703, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0253}, new MasterEnum.Special[]{MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0483, MasterEnum.Special.Special_0213}, 99999, 0),
				/* 169 */ new Enemy(MasterEnum.Enemy.Enemy_30611, 165, MasterEnum.DragonRace.Race_0301, MasterEnum.DragonPersonality.Personality_0001, 4680, 783, 982, 982, 756, 982, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0663}, new MasterEnum.Special[]{MasterEnum.Special.Special_0043, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0583}, 99999, 0),
				/* 170 */ new Enemy(MasterEnum.Enemy.Enemy_30621, 166, MasterEnum.DragonRace.Race_1003, MasterEnum.DragonPersonality.Personality_0001, 4680, 783, 982, 756, 982, 756, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0623}, new MasterEnum.Special[]{MasterEnum.Special.Special_0483, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0603}, 99999, 0),
				/* 171 */ new Enemy(MasterEnum.Enemy.Enemy_30631, 167, MasterEnum.DragonRace.Race_0601, MasterEnum.DragonPersonality.Personality_0001, 4680, 1017, 982, 756, 756, 756, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0533}, new MasterEnum.Special[]{MasterEnum.Special.Special_0373, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0593}, 99999, 0),
				/* 172 */ new Enemy(MasterEnum.Enemy.Enemy_30641, 168, MasterEnum.DragonRace.Race_0303, MasterEnum.DragonPersonality.Personality_0001, 4680, 1017, 982, 756, 756, 982, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0323, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0683}, new MasterEnum.Special[]{MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0083}, 99999, 0),
				/* 173 */ new Enemy(MasterEnum.Enemy.Enemy_30651, 169, MasterEnum.DragonRace.Race_1201, MasterEnum.DragonPersonality.Personality_0001, 6084, 783, 1209, 756, 756, 982, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0713}, new MasterEnum.Special[]{MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0383}, 99999, 0),
				/* 174 */ new Enemy(MasterEnum.Enemy.Enemy_30711, 170, MasterEnum.DragonRace.Race_0101, MasterEnum.DragonPersonality.Personality_0001, 300, 30, 50, 65, 50, 50, new MasterEnum.Ability[4], new MasterEnum.Special[]{MasterEnum.Special.Special_0101, MasterEnum.Special.None, MasterEnum.Special.None}, 99997, 0),
				/* 175 */ new Enemy(MasterEnum.Enemy.Enemy_30712, 171, MasterEnum.DragonRace.Race_0102, MasterEnum.DragonPersonality.Personality_0001, 300, 39, 50, 50, 50, 50, new MasterEnum.Ability[4], new MasterEnum.Special[]{MasterEnum.Special.Special_0121, MasterEnum.Special.None, MasterEnum.Special.None}, 99997, 0),
				/* 176 */ new Enemy(MasterEnum.Enemy.Enemy_30713, 172, MasterEnum.DragonRace.Race_0103, MasterEnum.DragonPersonality.Personality_0001, 300, 30, 50, 50, 50, 65, new MasterEnum.Ability[4], new MasterEnum.Special[]{MasterEnum.Special.Special_0151, MasterEnum.Special.None, MasterEnum.Special.None}, 99997, 0),
				/* 177 */ new Enemy(MasterEnum.Enemy.Enemy_30721, 173, MasterEnum.DragonRace.Race_0901, MasterEnum.DragonPersonality.Personality_0001, 500, 101, 150, 150, 150, 195, new MasterEnum.Ability[4], new MasterEnum.Special[]{MasterEnum.Special.Special_0011, MasterEnum.Special.None, MasterEnum.Special.None}, 99997, 0),
				/* 178 */ new Enemy(MasterEnum.Enemy.Enemy_30722, 174, MasterEnum.DragonRace.Race_0902, MasterEnum.DragonPersonality.Personality_0001, 500, 101, 150, 195, 150, 150, new MasterEnum.Ability[4], new MasterEnum.Special[]{MasterEnum.Special.Special_0461, MasterEnum.Special.None, MasterEnum.Special.None}, 99997, 0),
				/* 179 */ new Enemy(MasterEnum.Enemy.Enemy_30723, 208, MasterEnum.DragonRace.Race_0903, MasterEnum.DragonPersonality.Personality_0001, 650, 78, 150, 150, 195, 150, new MasterEnum.Ability[4], new MasterEnum.Special[]{MasterEnum.Special.Special_0471, MasterEnum.Special.None, MasterEnum.Special.None}, 99997, 0),
				/* 180 */ new Enemy(MasterEnum.Enemy.Enemy_30731, 209, MasterEnum.DragonRace.Race_0503, MasterEnum.DragonPersonality.Personality_0001, 1000, 100, 250, 50, 400, 250, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0041, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0361, MasterEnum.Special.Special_0571, MasterEnum.Special.None}, 99997, 0),
				/* 181 */ new Enemy(MasterEnum.Enemy.Enemy_30732, 210, MasterEnum.DragonRace.Race_0502, MasterEnum.DragonPersonality.Personality_0001, 1000, 100, 400, 50, 250, 250, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0061, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0401, MasterEnum.Special.Special_0571, MasterEnum.Special.None}, 99997, 0),
				/* 182 */ new Enemy(MasterEnum.Enemy.Enemy_30733, 211, MasterEnum.DragonRace.Race_0501, MasterEnum.DragonPersonality.Personality_0001, 1000, 100, 250, 400, 50, 250, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0021, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0131, MasterEnum.Special.Special_0571, MasterEnum.Special.None}, 99997, 0),
				/* 183 */ new Enemy(MasterEnum.Enemy.Enemy_30741, 212, MasterEnum.DragonRace.Race_1001, MasterEnum.DragonPersonality.Personality_0001, 1500, 215, 350, 455, 455, 350, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0012, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0321, MasterEnum.Special.Special_0111, MasterEnum.Special.None}, 99997, 0),
				/* 184 */ new Enemy(MasterEnum.Enemy.Enemy_30742, 213, MasterEnum.DragonRace.Race_1002, MasterEnum.DragonPersonality.Personality_0001, 1500, 215, 350, 455, 350, 455, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0022, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0371, MasterEnum.Special.Special_0111, MasterEnum.Special.None}, 99997, 0),
				/* 185 */ new Enemy(MasterEnum.Enemy.Enemy_30743, 214, MasterEnum.DragonRace.Race_1003, MasterEnum.DragonPersonality.Personality_0001, 1500, 215, 455, 350, 455, 350, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0032, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0481, MasterEnum.Special.Special_0111, MasterEnum.Special.None}, 99997, 0),
				/* 186 */ new Enemy(MasterEnum.Enemy.Enemy_30751, 215, MasterEnum.DragonRace.Race_0601, MasterEnum.DragonPersonality.Personality_0001, 2000, 390, 585, 450, 450, 450, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0252, MasterEnum.Ability.Ability_0212, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0172, MasterEnum.Special.Special_0592, MasterEnum.Special.None}, 99997, 0),
				/* 187 */ new Enemy(MasterEnum.Enemy.Enemy_30752, 216, MasterEnum.DragonRace.Race_0602, MasterEnum.DragonPersonality.Personality_0001, 2000, 300, 450, 450, 585, 585, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0412, MasterEnum.Ability.Ability_0112, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0412, MasterEnum.Special.Special_0282, MasterEnum.Special.None}, 99997, 0),
				/* 188 */ new Enemy(MasterEnum.Enemy.Enemy_30753, 217, MasterEnum.DragonRace.Race_0603, MasterEnum.DragonPersonality.Personality_0001, 2000, 390, 450, 450, 585, 450, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0012, MasterEnum.Ability.Ability_0072, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0422, MasterEnum.Special.Special_0242, MasterEnum.Special.None}, 99997, 0),
				/* 189 */ new Enemy(MasterEnum.Enemy.Enemy_30761, 218, MasterEnum.DragonRace.Race_0101, MasterEnum.DragonPersonality.Personality_0001, 3250, 375, 540, 702, 540, 540, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0213, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0103, MasterEnum.Special.Special_0323, MasterEnum.Special.None}, 99998, 0),
				/* 190 */ new Enemy(MasterEnum.Enemy.Enemy_30762, 219, MasterEnum.DragonRace.Race_0201, MasterEnum.DragonPersonality.Personality_0001, 2500, 600, 540, 540, 108, 540, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0203, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0033, MasterEnum.Special.Special_0583, MasterEnum.Special.None}, 99998, 0),
				/* 191 */ new Enemy(MasterEnum.Enemy.Enemy_30763, 220, MasterEnum.DragonRace.Race_0503, MasterEnum.DragonPersonality.Personality_0001, 2500, 375, 540, 108, 864, 540, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0192, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0363, MasterEnum.Special.Special_0593, MasterEnum.Special.None}, 99998, 0),
				/* 192 */ new Enemy(MasterEnum.Enemy.Enemy_30764, 221, MasterEnum.DragonRace.Race_0601, MasterEnum.DragonPersonality.Personality_0001, 2500, 487, 702, 540, 540, 540, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0173, MasterEnum.Special.Special_0593, MasterEnum.Special.None}, 99998, 0),
				/* 193 */ new Enemy(MasterEnum.Enemy.Enemy_30765, 222, MasterEnum.DragonRace.Race_0701, MasterEnum.DragonPersonality.Personality_0001, 4000, 375, 540, 540, 540, 108, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0233, MasterEnum.Ability.None, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0353, MasterEnum.Special.Special_0603, MasterEnum.Special.None}, 99998, 0),
				/* 194 */ new Enemy(MasterEnum.Enemy.Enemy_30771, 223, MasterEnum.DragonRace.Race_0102, MasterEnum.DragonPersonality.Personality_0001, 5200, 650, 600, 600, 600, 600, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0433, MasterEnum.Ability.Ability_0143, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0123, MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0503}, 99998, 0),
				/* 195 */ new Enemy(MasterEnum.Enemy.Enemy_30772, 224, MasterEnum.DragonRace.Race_0202, MasterEnum.DragonPersonality.Personality_0001, 4000, 500, 600, 120, 600, 960, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0463, MasterEnum.Ability.Ability_0183, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0323}, 99998, 0),
				/* 196 */ new Enemy(MasterEnum.Enemy.Enemy_30773, 225, MasterEnum.DragonRace.Race_0502, MasterEnum.DragonPersonality.Personality_0001, 4000, 500, 960, 120, 600, 600, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0493, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0403, MasterEnum.Special.Special_0523, MasterEnum.Special.Special_0513}, 99998, 0),
				/* 197 */ new Enemy(MasterEnum.Enemy.Enemy_30774, 226, MasterEnum.DragonRace.Race_0602, MasterEnum.DragonPersonality.Personality_0001, 4000, 500, 600, 600, 780, 780, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0523, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0413, MasterEnum.Special.Special_0063, MasterEnum.Special.Special_0493}, 99998, 0),
				/* 198 */ new Enemy(MasterEnum.Enemy.Enemy_30775, 227, MasterEnum.DragonRace.Race_0702, MasterEnum.DragonPersonality.Personality_0001, 4000, 500, 600, 960, 600, 120, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0553, MasterEnum.Ability.Ability_0163, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0143, MasterEnum.Special.Special_0593, MasterEnum.Special.Special_0603}, 99998, 0),
				/* 199 */ new Enemy(MasterEnum.Enemy.Enemy_30776, 228, MasterEnum.DragonRace.Race_0902, MasterEnum.DragonPersonality.Personality_0001, 4000, 650, 600, 780, 600, 600, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0583, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0303, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0463, MasterEnum.Special.Special_0473, MasterEnum.Special.Special_0093}, 99998, 0),
				/* 200 */ new Enemy(MasterEnum.Enemy.Enemy_30777, 229, MasterEnum.DragonRace.Race_1002, MasterEnum.DragonPersonality.Personality_0001, 4000, 500, 600, 780, 600, 780, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0613, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0383, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0373, MasterEnum.Special.Special_0433, MasterEnum.Special.Special_0423}, 99998, 0),
				/* 201 */ new Enemy(MasterEnum.Enemy.Enemy_30778, 230, MasterEnum.DragonRace.Race_1101, MasterEnum.DragonPersonality.Personality_0001, 4000, 800, 120, 120, 600, 960, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0633, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0243, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0333, MasterEnum.Special.Special_0233, MasterEnum.Special.Special_0343}, 99998, 0),
				/* 202 */ new Enemy(MasterEnum.Enemy.Enemy_30779, 231, MasterEnum.DragonRace.Race_0301, MasterEnum.DragonPersonality.Personality_0001, 4000, 500, 780, 780, 600, 780, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0663, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0403, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0583, MasterEnum.Special.Special_0283}, 99998, 0),
				/* 203 */ new Enemy(MasterEnum.Enemy.Enemy_30780, 232, MasterEnum.DragonRace.Race_0401, MasterEnum.DragonPersonality.Personality_0001, 5200, 800, 780, 600, 600, 600, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0693, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0203, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0673}, 99998, 0),
				/* 204 */ new Enemy(MasterEnum.Enemy.Enemy_30781, 233, MasterEnum.DragonRace.Race_1401, MasterEnum.DragonPersonality.Personality_0001, 7300, 1068, 1030, 1030, 1030, 1030, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0283}, new MasterEnum.Special[]{MasterEnum.Special.Special_0533, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0293}, 99999, 0),
				/* 205 */ new Enemy(MasterEnum.Enemy.Enemy_30782, 234, MasterEnum.DragonRace.Race_1401, MasterEnum.DragonPersonality.Personality_0001, 7300, 1068, 1030, 1030, 1030, 1030, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0303}, new MasterEnum.Special[]{MasterEnum.Special.Special_0533, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0303}, 99999, 0),
				/* 206 */ new Enemy(MasterEnum.Enemy.Enemy_30783, 235, MasterEnum.DragonRace.Race_1401, MasterEnum.DragonPersonality.Personality_0001, 7300, 1068, 1030, 1030, 1030, 1030, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0233}, new MasterEnum.Special[]{MasterEnum.Special.Special_0533, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0383}, 99999, 0),
				/* 207 */ new Enemy(MasterEnum.Enemy.Enemy_30784, 236, MasterEnum.DragonRace.Race_1101, MasterEnum.DragonPersonality.Personality_0001, 5616, 1315, 158, 158, 793, 1268, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0273, MasterEnum.Ability.Ability_0283}, new MasterEnum.Special[]{MasterEnum.Special.Special_0333, MasterEnum.Special.Special_0323, MasterEnum.Special.Special_0343}, 99999, 0),
				/* 208 */ new Enemy(MasterEnum.Enemy.Enemy_30785, 237, MasterEnum.DragonRace.Race_1102, MasterEnum.DragonPersonality.Personality_0001, 5616, 1315, 1268, 158, 158, 793, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0293}, new MasterEnum.Special[]{MasterEnum.Special.Special_0493, MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0093}, 99999, 0),
				/* 209 */ new Enemy(MasterEnum.Enemy.Enemy_30786, 238, MasterEnum.DragonRace.Race_1103, MasterEnum.DragonPersonality.Personality_0001, 5616, 822, 158, 1268, 1268, 158, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0023}, new MasterEnum.Special[]{MasterEnum.Special.Special_0383, MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0183}, 99999, 0),
				/* 210 */ new Enemy(MasterEnum.Enemy.Enemy_30787, 239, MasterEnum.DragonRace.Race_0301, MasterEnum.DragonPersonality.Personality_0001, 5616, 822, 1030, 1030, 793, 1030, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0303, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.Ability_0233}, new MasterEnum.Special[]{MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0523}, 99999, 0),
				/* 211 */ new Enemy(MasterEnum.Enemy.Enemy_30788, 240, MasterEnum.DragonRace.Race_0302, MasterEnum.DragonPersonality.Personality_0001, 5616, 822, 1030, 793, 1030, 1030, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0183, MasterEnum.Ability.Ability_0063, MasterEnum.Ability.Ability_0673, MasterEnum.Ability.Ability_0663}, new MasterEnum.Special[]{MasterEnum.Special.Special_0513, MasterEnum.Special.Special_0483, MasterEnum.Special.Special_0163}, 99999, 0),
				/* 212 */ new Enemy(MasterEnum.Enemy.Enemy_30789, 241, MasterEnum.DragonRace.Race_0303, MasterEnum.DragonPersonality.Personality_0001, 5616, 1068, 1030, 793, 793, 1030, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0063, MasterEnum.Ability.Ability_0683, MasterEnum.Ability.Ability_0663}, new MasterEnum.Special[]{MasterEnum.Special.Special_0523, MasterEnum.Special.Special_0373, MasterEnum.Special.Special_0383}, 99999, 0),
				/* 213 */ new Enemy(MasterEnum.Enemy.Enemy_30790, 242, MasterEnum.DragonRace.Race_0401, MasterEnum.DragonPersonality.Personality_0001, 7300, 1315, 1030, 793, 793, 793, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0693, MasterEnum.Ability.Ability_0283}, new MasterEnum.Special[]{MasterEnum.Special.Special_0203, MasterEnum.Special.Special_0453, MasterEnum.Special.Special_0293}, 99999, 0),
				/* 214 */ new Enemy(MasterEnum.Enemy.Enemy_30791, 243, MasterEnum.DragonRace.Race_0801, MasterEnum.DragonPersonality.Personality_0001, 7300, 822, 793, 1268, 1030, 793, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0703, MasterEnum.Ability.Ability_0343}, new MasterEnum.Special[]{MasterEnum.Special.Special_0213, MasterEnum.Special.Special_0443, MasterEnum.Special.Special_0673}, 99999, 0),
				/* 215 */ new Enemy(MasterEnum.Enemy.Enemy_30792, 244, MasterEnum.DragonRace.Race_1201, MasterEnum.DragonPersonality.Personality_0001, 7300, 822, 1268, 793, 793, 1030, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0713, MasterEnum.Ability.Ability_0233}, new MasterEnum.Special[]{MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0323}, 99999, 0),
				/* 216 */ new Enemy(MasterEnum.Enemy.Enemy_30793, 245, MasterEnum.DragonRace.Race_0103, MasterEnum.DragonPersonality.Personality_0001, 7300, 822, 793, 793, 793, 1030, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0173, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0063}, new MasterEnum.Special[]{MasterEnum.Special.Special_0153, MasterEnum.Special.Special_0333, MasterEnum.Special.Special_0323}, 99999, 0),
				/* 217 */ new Enemy(MasterEnum.Enemy.Enemy_30794, 246, MasterEnum.DragonRace.Race_0203, MasterEnum.DragonPersonality.Personality_0001, 8985, 822, 158, 793, 793, 793, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0463, MasterEnum.Ability.Ability_0643}, new MasterEnum.Special[]{MasterEnum.Special.Special_0393, MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0343}, 99999, 0),
				/* 218 */ new Enemy(MasterEnum.Enemy.Enemy_30795, 247, MasterEnum.DragonRace.Race_0501, MasterEnum.DragonPersonality.Personality_0001, 5616, 822, 793, 1268, 158, 793, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.Ability_0503, MasterEnum.Ability.Ability_0283}, new MasterEnum.Special[]{MasterEnum.Special.Special_0323, MasterEnum.Special.Special_0233, MasterEnum.Special.Special_0263}, 99999, 0),
				/* 219 */ new Enemy(MasterEnum.Enemy.Enemy_30796, 248, MasterEnum.DragonRace.Race_0603, MasterEnum.DragonPersonality.Personality_0001, 5616, 1068, 793, 793, 1030, 793, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0373, MasterEnum.Ability.Ability_0403}, new MasterEnum.Special[]{MasterEnum.Special.Special_0423, MasterEnum.Special.Special_0143, MasterEnum.Special.Special_0673}, 99999, 0),
				/* 220 */ new Enemy(MasterEnum.Enemy.Enemy_30797, 249, MasterEnum.DragonRace.Race_0703, MasterEnum.DragonPersonality.Personality_0001, 5616, 822, 158, 793, 1268, 793, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0633, MasterEnum.Ability.Ability_0233}, new MasterEnum.Special[]{MasterEnum.Special.Special_0433, MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0283}, 99999, 0),
				/* 221 */ new Enemy(MasterEnum.Enemy.Enemy_30798, 250, MasterEnum.DragonRace.Race_0903, MasterEnum.DragonPersonality.Personality_0001, 7300, 822, 793, 793, 1030, 793, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0333}, new MasterEnum.Special[]{MasterEnum.Special.Special_0443, MasterEnum.Special.Special_0463, MasterEnum.Special.Special_0473}, 99999, 0),
				/* 222 */ new Enemy(MasterEnum.Enemy.Enemy_30799, 251, MasterEnum.DragonRace.Race_1003, MasterEnum.DragonPersonality.Personality_0001, 5616, 822, 1030, 793, 1030, 793, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0603, MasterEnum.Ability.Ability_0613, MasterEnum.Ability.Ability_0623}, new MasterEnum.Special[]{MasterEnum.Special.Special_0483, MasterEnum.Special.Special_0033, MasterEnum.Special.Special_0333}, 99999, 0),
				/* 223 */ new Enemy(MasterEnum.Enemy.Enemy_31011, 185, MasterEnum.DragonRace.Race_0901, MasterEnum.DragonPersonality.Personality_0001, 3600, 741, 720, 720, 720, 936, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0093, MasterEnum.Ability.Ability_0103}, new MasterEnum.Special[]{MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0473, MasterEnum.Special.Special_0303}, 99999, 0),
				/* 224 */ new Enemy(MasterEnum.Enemy.Enemy_31012, 186, MasterEnum.DragonRace.Race_0602, MasterEnum.DragonPersonality.Personality_0001, 3600, 570, 720, 720, 936, 936, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0063, MasterEnum.Ability.Ability_0093, MasterEnum.Ability.Ability_0103}, new MasterEnum.Special[]{MasterEnum.Special.Special_0413, MasterEnum.Special.Special_0493, MasterEnum.Special.Special_0303}, 99999, 0),
				/* 225 */ new Enemy(MasterEnum.Enemy.Enemy_31013, 187, MasterEnum.DragonRace.Race_0702, MasterEnum.DragonPersonality.Personality_0001, 3600, 570, 720, 1152, 720, 144, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0163, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0093, MasterEnum.Ability.Ability_0103}, new MasterEnum.Special[]{MasterEnum.Special.Special_0143, MasterEnum.Special.Special_0433, MasterEnum.Special.Special_0303}, 99999, 0),
				/* 226 */ new Enemy(MasterEnum.Enemy.Enemy_31014, 188, MasterEnum.DragonRace.Race_1103, MasterEnum.DragonPersonality.Personality_0001, 3600, 570, 144, 1152, 1152, 144, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0023, MasterEnum.Ability.Ability_0383, MasterEnum.Ability.Ability_0093, MasterEnum.Ability.Ability_0103}, new MasterEnum.Special[]{MasterEnum.Special.Special_0381, MasterEnum.Special.Special_0243, MasterEnum.Special.Special_0303}, 99999, 0),
				/* 227 */ new Enemy(MasterEnum.Enemy.Enemy_31015, 189, MasterEnum.DragonRace.Race_0401, MasterEnum.DragonPersonality.Personality_0001, 4680, 912, 936, 720, 720, 720, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0333, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0093, MasterEnum.Ability.Ability_0103}, new MasterEnum.Special[]{MasterEnum.Special.Special_0033, MasterEnum.Special.Special_0343, MasterEnum.Special.Special_0303}, 99999, 0),
				/* 228 */ new Enemy(MasterEnum.Enemy.Enemy_31111, 190, MasterEnum.DragonRace.Race_0102, MasterEnum.DragonPersonality.Personality_0001, 4914, 815, 756, 756, 756, 756, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0373, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0253}, new MasterEnum.Special[]{MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0593, MasterEnum.Special.Special_0463}, 99999, 0),
				/* 229 */ new Enemy(MasterEnum.Enemy.Enemy_31112, 191, MasterEnum.DragonRace.Race_0503, MasterEnum.DragonPersonality.Personality_0001, 3780, 627, 756, 151, 1209, 756, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0383, MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0253}, new MasterEnum.Special[]{MasterEnum.Special.Special_0363, MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0053}, 99999, 0),
				/* 230 */ new Enemy(MasterEnum.Enemy.Enemy_31113, 192, MasterEnum.DragonRace.Race_0701, MasterEnum.DragonPersonality.Personality_0001, 6048, 627, 756, 756, 756, 151, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0403, MasterEnum.Ability.Ability_0163, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0253}, new MasterEnum.Special[]{MasterEnum.Special.Special_0353, MasterEnum.Special.Special_0143, MasterEnum.Special.Special_0433}, 99999, 0),
				/* 231 */ new Enemy(MasterEnum.Enemy.Enemy_31114, 193, MasterEnum.DragonRace.Race_1102, MasterEnum.DragonPersonality.Personality_0001, 3780, 1003, 1209, 151, 151, 756, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0363, MasterEnum.Ability.Ability_0273, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0253}, new MasterEnum.Special[]{MasterEnum.Special.Special_0333, MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0123}, 99999, 0),
				/* 232 */ new Enemy(MasterEnum.Enemy.Enemy_31115, 194, MasterEnum.DragonRace.Race_0801, MasterEnum.DragonPersonality.Personality_0001, 4914, 627, 756, 1209, 982, 756, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0273, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.Ability_0253}, new MasterEnum.Special[]{MasterEnum.Special.Special_0213, MasterEnum.Special.Special_0403, MasterEnum.Special.Special_0373}, 99999, 0),
				/* 233 */ new Enemy(MasterEnum.Enemy.Enemy_31211, 195, MasterEnum.DragonRace.Race_0202, MasterEnum.DragonPersonality.Personality_0001, 4914, 752, 831, 166, 831, 1329, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0333, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0303, MasterEnum.Ability.Ability_0323}, new MasterEnum.Special[]{MasterEnum.Special.Special_0063, MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0433}, 99999, 0),
				/* 234 */ new Enemy(MasterEnum.Enemy.Enemy_31212, 196, MasterEnum.DragonRace.Race_0502, MasterEnum.DragonPersonality.Personality_0001, 4914, 752, 1329, 166, 831, 831, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0073, MasterEnum.Ability.Ability_0083}, new MasterEnum.Special[]{MasterEnum.Special.Special_0473, MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0463}, 99999, 0),
				/* 235 */ new Enemy(MasterEnum.Enemy.Enemy_31213, 197, MasterEnum.DragonRace.Race_0301, MasterEnum.DragonPersonality.Personality_0001, 4914, 752, 1080, 1080, 831, 1080, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0313}, new MasterEnum.Special[]{MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0473}, 99999, 0),
				/* 236 */ new Enemy(MasterEnum.Enemy.Enemy_31214, 198, MasterEnum.DragonRace.Race_1002, MasterEnum.DragonPersonality.Personality_0001, 4914, 752, 831, 1080, 831, 1080, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0183}, new MasterEnum.Special[]{MasterEnum.Special.Special_0393, MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0593}, 99999, 0),
				/* 237 */ new Enemy(MasterEnum.Enemy.Enemy_31215, 199, MasterEnum.DragonRace.Race_1201, MasterEnum.DragonPersonality.Personality_0001, 6388, 752, 1329, 831, 831, 1080, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.Ability_0343}, new MasterEnum.Special[]{MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0083}, 99999, 0),
				/* 238 */ new Enemy(MasterEnum.Enemy.Enemy_31311, 200, MasterEnum.DragonRace.Race_0901, MasterEnum.DragonPersonality.Personality_0001, 6666, 1298, 999, 999, 999, 1298, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0063, MasterEnum.Special.Special_0493}, 99999, 0),
				/* 239 */ new Enemy(MasterEnum.Enemy.Enemy_31312, 201, MasterEnum.DragonRace.Race_0101, MasterEnum.DragonPersonality.Personality_0001, 8665, 999, 999, 1298, 999, 999, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0503}, 99999, 0),
				/* 240 */ new Enemy(MasterEnum.Enemy.Enemy_31313, 202, MasterEnum.DragonRace.Race_1003, MasterEnum.DragonPersonality.Personality_0001, 6666, 999, 1298, 999, 1298, 999, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0393, MasterEnum.Ability.Ability_0403, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0483, MasterEnum.Special.Special_0443, MasterEnum.Special.Special_0323}, 99999, 0),
				/* 241 */ new Enemy(MasterEnum.Enemy.Enemy_31314, 203, MasterEnum.DragonRace.Race_1301, MasterEnum.DragonPersonality.Personality_0001, 6666, 1998, 999, 99, 999, 999, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0333, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0073, MasterEnum.Special.Special_0333, MasterEnum.Special.Special_0343}, 99999, 0),
				/* 242 */ new Enemy(MasterEnum.Enemy.Enemy_31315, 204, MasterEnum.DragonRace.Race_1501, MasterEnum.DragonPersonality.Personality_0001, 13332, 999, 999, 999, 999, 999, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0353, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0541, MasterEnum.Special.Special_0233, MasterEnum.Special.Special_0193}, 99999, 0),
				/* 243 */ new Enemy(MasterEnum.Enemy.Enemy_30811, 175, MasterEnum.DragonRace.Race_0302, MasterEnum.DragonPersonality.Personality_0001, 5896, 863, 1081, 832, 1081, 1081, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0673, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0323}, new MasterEnum.Special[]{MasterEnum.Special.Special_0513, MasterEnum.Special.Special_0313, MasterEnum.Special.Special_0453}, 99999, 0),
				/* 244 */ new Enemy(MasterEnum.Enemy.Enemy_30812, 176, MasterEnum.DragonRace.Race_1101, MasterEnum.DragonPersonality.Personality_0001, 5896, 1380, 166, 166, 832, 1311, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0633, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0193}, new MasterEnum.Special[]{MasterEnum.Special.Special_0333, MasterEnum.Special.Special_0233, MasterEnum.Special.Special_0323}, 99999, 0),
				/* 245 */ new Enemy(MasterEnum.Enemy.Enemy_30813, 177, MasterEnum.DragonRace.Race_0401, MasterEnum.DragonPersonality.Personality_0001, 7664, 1380, 1081, 832, 832, 832, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0693, MasterEnum.Ability.Ability_0023, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0293}, new MasterEnum.Special[]{MasterEnum.Special.Special_0203, MasterEnum.Special.Special_0293, MasterEnum.Special.Special_0083}, 99999, 0),
				/* 246 */ new Enemy(MasterEnum.Enemy.Enemy_30814, 178, MasterEnum.DragonRace.Race_0801, MasterEnum.DragonPersonality.Personality_0001, 7664, 863, 832, 1311, 1081, 832, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0703, MasterEnum.Ability.Ability_0023, MasterEnum.Ability.Ability_0093, MasterEnum.Ability.Ability_0103}, new MasterEnum.Special[]{MasterEnum.Special.Special_0213, MasterEnum.Special.Special_0303, MasterEnum.Special.Special_0503}, 99999, 0),
				/* 247 */ new Enemy(MasterEnum.Enemy.Enemy_30815, 179, MasterEnum.DragonRace.Race_1201, MasterEnum.DragonPersonality.Personality_0001, 7664, 863, 1311, 832, 832, 1081, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0713, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0413}, new MasterEnum.Special[]{MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0593}, 99999, 0),
				/* 248 */ new Enemy(MasterEnum.Enemy.Enemy_21111, 205, MasterEnum.DragonRace.Race_0101, MasterEnum.DragonPersonality.Personality_0001, 100, 1, 1, 999, 1, 1, new MasterEnum.Ability[4], new MasterEnum.Special[3], 99997, 0),
				/* 249 */ new Enemy(MasterEnum.Enemy.Enemy_21121, 206, MasterEnum.DragonRace.Race_0102, MasterEnum.DragonPersonality.Personality_0001, 1000, 1, 1, 999, 1, 1, new MasterEnum.Ability[4], new MasterEnum.Special[3], 99998, 0),
				/* 250 */ new Enemy(MasterEnum.Enemy.Enemy_21131, 207, MasterEnum.DragonRace.Race_0103, MasterEnum.DragonPersonality.Personality_0001, 3000, 1, 1, 999, 1, 1, new MasterEnum.Ability[4], new MasterEnum.Special[3], 99999, 0),
				/* 251 */ new Enemy(MasterEnum.Enemy.Enemy_40001, 252, MasterEnum.DragonRace.Race_0201, MasterEnum.DragonPersonality.Personality_0001, 4500, 960, 750, 750, 150, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0453, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0583, MasterEnum.Special.Special_0033, MasterEnum.Special.Special_0243}, 199999, 0),
				/* 252 */ new Enemy(MasterEnum.Enemy.Enemy_40002, 253, MasterEnum.DragonRace.Race_0102, MasterEnum.DragonPersonality.Personality_0001, 5850, 780, 750, 750, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0433, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0583, MasterEnum.Special.Special_0043, MasterEnum.Special.Special_0243}, 199999, 0),
				/* 253 */ new Enemy(MasterEnum.Enemy.Enemy_40003, 254, MasterEnum.DragonRace.Race_0603, MasterEnum.DragonPersonality.Personality_0001, 4500, 780, 750, 750, 975, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0533, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0583, MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0243}, 199999, 0),
				/* 254 */ new Enemy(MasterEnum.Enemy.Enemy_40011, 255, MasterEnum.DragonRace.Race_0103, MasterEnum.DragonPersonality.Personality_0001, 5850, 600, 750, 750, 750, 975, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0443, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0173, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0593, MasterEnum.Special.Special_0153, MasterEnum.Special.Special_0263}, 199999, 0),
				/* 255 */ new Enemy(MasterEnum.Enemy.Enemy_40012, 256, MasterEnum.DragonRace.Race_0702, MasterEnum.DragonPersonality.Personality_0001, 4500, 600, 750, 1200, 750, 150, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0553, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0163, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0593, MasterEnum.Special.Special_0143, MasterEnum.Special.Special_0263}, 199999, 0),
				/* 256 */ new Enemy(MasterEnum.Enemy.Enemy_40013, 257, MasterEnum.DragonRace.Race_0602, MasterEnum.DragonPersonality.Personality_0001, 4500, 600, 750, 750, 975, 975, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0523, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0593, MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0263}, 199999, 0),
				/* 257 */ new Enemy(MasterEnum.Enemy.Enemy_40021, 258, MasterEnum.DragonRace.Race_0601, MasterEnum.DragonPersonality.Personality_0001, 4500, 780, 975, 750, 750, 750, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0513, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0593, MasterEnum.Special.Special_0283}, 199999, 0),
				/* 258 */ new Enemy(MasterEnum.Enemy.Enemy_40022, 259, MasterEnum.DragonRace.Race_0202, MasterEnum.DragonPersonality.Personality_0001, 4500, 600, 750, 150, 750, 1200, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0463, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0463, MasterEnum.Special.Special_0283}, 199999, 0),
				/* 259 */ new Enemy(MasterEnum.Enemy.Enemy_40023, 260, MasterEnum.DragonRace.Race_0301, MasterEnum.DragonPersonality.Personality_0001, 4500, 600, 975, 975, 750, 975, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0663, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0303, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0473, MasterEnum.Special.Special_0283}, 199999, 0),
				/* 260 */ new Enemy(MasterEnum.Enemy.Enemy_40031, 261, MasterEnum.DragonRace.Race_0902, MasterEnum.DragonPersonality.Personality_0001, 4950, 858, 825, 1072, 825, 825, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0333, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0463, MasterEnum.Special.Special_0583, MasterEnum.Special.Special_0493}, 199999, 0),
				/* 261 */ new Enemy(MasterEnum.Enemy.Enemy_40032, 262, MasterEnum.DragonRace.Race_1003, MasterEnum.DragonPersonality.Personality_0001, 4950, 660, 1072, 825, 1072, 825, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0333, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0313, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0483, MasterEnum.Special.Special_0403, MasterEnum.Special.Special_0293}, 199999, 0),
				/* 262 */ new Enemy(MasterEnum.Enemy.Enemy_40033, 263, MasterEnum.DragonRace.Race_0303, MasterEnum.DragonPersonality.Personality_0001, 4950, 858, 1072, 825, 825, 1072, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0333, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0523, MasterEnum.Special.Special_0063, MasterEnum.Special.Special_0303}, 199999, 0),
				/* 263 */ new Enemy(MasterEnum.Enemy.Enemy_40041, 264, MasterEnum.DragonRace.Race_1101, MasterEnum.DragonPersonality.Personality_0001, 4950, 1056, 165, 165, 825, 1320, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0633, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0333, MasterEnum.Special.Special_0593, MasterEnum.Special.Special_0233}, 199999, 0),
				/* 264 */ new Enemy(MasterEnum.Enemy.Enemy_40042, 265, MasterEnum.DragonRace.Race_1102, MasterEnum.DragonPersonality.Personality_0001, 4950, 1056, 1320, 165, 165, 825, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0293, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0583, MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0343}, 199999, 0),
				/* 265 */ new Enemy(MasterEnum.Enemy.Enemy_40043, 266, MasterEnum.DragonRace.Race_0401, MasterEnum.DragonPersonality.Personality_0001, 6435, 1056, 1072, 825, 825, 825, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0203, MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0293}, 199999, 0),
				/* 266 */ new Enemy(MasterEnum.Enemy.Enemy_40051, 267, MasterEnum.DragonRace.Race_0503, MasterEnum.DragonPersonality.Personality_0001, 4950, 660, 825, 165, 1320, 825, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0043, MasterEnum.Special.Special_0593, MasterEnum.Special.Special_0443}, 199999, 0),
				/* 267 */ new Enemy(MasterEnum.Enemy.Enemy_40052, 268, MasterEnum.DragonRace.Race_0703, MasterEnum.DragonPersonality.Personality_0001, 4950, 660, 165, 825, 1320, 825, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0433, MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0603}, 199999, 0),
				/* 268 */ new Enemy(MasterEnum.Enemy.Enemy_40053, 269, MasterEnum.DragonRace.Race_0801, MasterEnum.DragonPersonality.Personality_0001, 6435, 660, 825, 1320, 1072, 825, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0343, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0353, MasterEnum.Special.Special_0213, MasterEnum.Special.Special_0323}, 199999, 0),
				/* 269 */ new Enemy(MasterEnum.Enemy.Enemy_40061, 270, MasterEnum.DragonRace.Race_0201, MasterEnum.DragonPersonality.Personality_0001, 5692, 1214, 948, 948, 189, 948, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0073, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0143, MasterEnum.Ability.Ability_0193}, new MasterEnum.Special[]{MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0123, MasterEnum.Special.Special_0033}, 199999, 0),
				/* 270 */ new Enemy(MasterEnum.Enemy.Enemy_40062, 271, MasterEnum.DragonRace.Race_0102, MasterEnum.DragonPersonality.Personality_0001, 7399, 986, 948, 948, 948, 948, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0073, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0143, MasterEnum.Ability.Ability_0213}, new MasterEnum.Special[]{MasterEnum.Special.Special_0593, MasterEnum.Special.Special_0123, MasterEnum.Special.Special_0293}, 199999, 0),
				/* 271 */ new Enemy(MasterEnum.Enemy.Enemy_40063, 272, MasterEnum.DragonRace.Race_0603, MasterEnum.DragonPersonality.Personality_0001, 5692, 986, 948, 948, 1232, 948, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0073, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.Ability_0143, MasterEnum.Ability.Ability_0253}, new MasterEnum.Special[]{MasterEnum.Special.Special_0423, MasterEnum.Special.Special_0123, MasterEnum.Special.Special_0043}, 199999, 0),
				/* 272 */ new Enemy(MasterEnum.Enemy.Enemy_40071, 273, MasterEnum.DragonRace.Race_0501, MasterEnum.DragonPersonality.Personality_0001, 5692, 759, 948, 1516, 189, 948, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0093, MasterEnum.Ability.Ability_0303, MasterEnum.Ability.Ability_0163, MasterEnum.Ability.Ability_0343}, new MasterEnum.Special[]{MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0143, MasterEnum.Special.Special_0233}, 199999, 0),
				/* 273 */ new Enemy(MasterEnum.Enemy.Enemy_40072, 274, MasterEnum.DragonRace.Race_0301, MasterEnum.DragonPersonality.Personality_0001, 5692, 759, 1232, 1232, 948, 1232, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0093, MasterEnum.Ability.Ability_0303, MasterEnum.Ability.Ability_0163, MasterEnum.Ability.Ability_0413}, new MasterEnum.Special[]{MasterEnum.Special.Special_0513, MasterEnum.Special.Special_0143, MasterEnum.Special.Special_0093}, 199999, 0),
				/* 274 */ new Enemy(MasterEnum.Enemy.Enemy_40073, 275, MasterEnum.DragonRace.Race_1401, MasterEnum.DragonPersonality.Personality_0001, 5692, 986, 948, 948, 1516, 1232, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0093, MasterEnum.Ability.Ability_0303, MasterEnum.Ability.Ability_0163, MasterEnum.Ability.Ability_0253}, new MasterEnum.Special[]{MasterEnum.Special.Special_0533, MasterEnum.Special.Special_0143, MasterEnum.Special.Special_0343}, 199999, 0),
				/* 275 */ new Enemy(MasterEnum.Enemy.Enemy_40081, 276, MasterEnum.DragonRace.Race_0901, MasterEnum.DragonPersonality.Personality_0001, 5692, 986, 948, 948, 948, 1232, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0113, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.Ability_0183, MasterEnum.Ability.Ability_0333}, new MasterEnum.Special[]{MasterEnum.Special.Special_0063, MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0083}, 199999, 0),
				/* 276 */ new Enemy(MasterEnum.Enemy.Enemy_40082, 277, MasterEnum.DragonRace.Race_1002, MasterEnum.DragonPersonality.Personality_0001, 5692, 759, 948, 1232, 948, 1232, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0113, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.Ability_0183, MasterEnum.Ability.Ability_0203}, new MasterEnum.Special[]{MasterEnum.Special.Special_0063, MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0463}, 199999, 0),
				/* 277 */ new Enemy(MasterEnum.Enemy.Enemy_40083, 278, MasterEnum.DragonRace.Race_0302, MasterEnum.DragonPersonality.Personality_0001, 5692, 759, 1232, 948, 1232, 1232, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0113, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.Ability_0183, MasterEnum.Ability.Ability_0353}, new MasterEnum.Special[]{MasterEnum.Special.Special_0063, MasterEnum.Special.Special_0163, MasterEnum.Special.Special_0093}, 199999, 0),
				/* 278 */ new Enemy(MasterEnum.Enemy.Enemy_40091, 279, MasterEnum.DragonRace.Race_0401, MasterEnum.DragonPersonality.Personality_0001, 8508, 1395, 1417, 1090, 1090, 1090, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0693, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0203, MasterEnum.Special.Special_0453, MasterEnum.Special.None}, 199999, 0),
				/* 279 */ new Enemy(MasterEnum.Enemy.Enemy_40092, 280, MasterEnum.DragonRace.Race_0801, MasterEnum.DragonPersonality.Personality_0001, 8508, 872, 1090, 1744, 1417, 1090, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0703, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0213, MasterEnum.Special.Special_0453, MasterEnum.Special.None}, 199999, 0),
				/* 280 */ new Enemy(MasterEnum.Enemy.Enemy_40093, 281, MasterEnum.DragonRace.Race_1201, MasterEnum.DragonPersonality.Personality_0001, 8508, 872, 1744, 1090, 1090, 1417, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0713, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0453, MasterEnum.Special.None}, 199999, 0),
				/* 281 */ new Enemy(MasterEnum.Enemy.Enemy_40101, 282, MasterEnum.DragonRace.Race_0701, MasterEnum.DragonPersonality.Personality_0001, 9163, 872, 1090, 1090, 1090, 218, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0543, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0233, MasterEnum.Special.Special_0593, MasterEnum.Special.Special_0313}, 199999, 0),
				/* 282 */ new Enemy(MasterEnum.Enemy.Enemy_40102, 283, MasterEnum.DragonRace.Race_0203, MasterEnum.DragonPersonality.Personality_0001, 9163, 872, 218, 1090, 1090, 1090, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0473, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0043, MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0323}, 199999, 0),
				/* 283 */ new Enemy(MasterEnum.Enemy.Enemy_40103, 284, MasterEnum.DragonRace.Race_0903, MasterEnum.DragonPersonality.Personality_0001, 8508, 872, 1090, 1090, 1417, 1090, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0243, MasterEnum.Ability.Ability_0193, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0073, MasterEnum.Special.Special_0413, MasterEnum.Special.Special_0293}, 199999, 0),
				/* 284 */ new Enemy(MasterEnum.Enemy.Enemy_40111, 285, MasterEnum.DragonRace.Race_0702, MasterEnum.DragonPersonality.Personality_0001, 6545, 872, 1090, 1744, 1090, 218, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0553, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0513, MasterEnum.Special.Special_0333, MasterEnum.Special.None}, 199999, 0),
				/* 285 */ new Enemy(MasterEnum.Enemy.Enemy_40112, 286, MasterEnum.DragonRace.Race_1001, MasterEnum.DragonPersonality.Personality_0001, 6545, 872, 1090, 1417, 1417, 1090, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0603, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0323, MasterEnum.Special.Special_0333, MasterEnum.Special.None}, 199999, 0),
				/* 286 */ new Enemy(MasterEnum.Enemy.Enemy_40113, 287, MasterEnum.DragonRace.Race_1103, MasterEnum.DragonPersonality.Personality_0001, 6545, 872, 218, 1744, 1744, 218, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.Ability_0653, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0193, MasterEnum.Special.Special_0333, MasterEnum.Special.None}, 199999, 0),
				/* 287 */ new Enemy(MasterEnum.Enemy.Enemy_40121, 288, MasterEnum.DragonRace.Race_0201, MasterEnum.DragonPersonality.Personality_0001, 7526, 1603, 1253, 1253, 250, 1253, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0853, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0413, MasterEnum.Special.Special_0473, MasterEnum.Special.Special_0313}, 199999, 0),
				/* 288 */ new Enemy(MasterEnum.Enemy.Enemy_40122, 289, MasterEnum.DragonRace.Race_0102, MasterEnum.DragonPersonality.Personality_0001, 9783, 1302, 1253, 1253, 1253, 1253, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0853, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0603, MasterEnum.Special.Special_0473, MasterEnum.Special.Special_0313}, 199999, 0),
				/* 289 */ new Enemy(MasterEnum.Enemy.Enemy_40123, 290, MasterEnum.DragonRace.Race_0603, MasterEnum.DragonPersonality.Personality_0001, 7526, 1302, 1253, 1253, 1628, 1253, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0233, MasterEnum.Ability.Ability_0853, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0473, MasterEnum.Special.Special_0313}, 199999, 0),
				/* 290 */ new Enemy(MasterEnum.Enemy.Enemy_40131, 291, MasterEnum.DragonRace.Race_1201, MasterEnum.DragonPersonality.Personality_0001, 9783, 1002, 2004, 1253, 1253, 1628, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0863, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0213, MasterEnum.Special.Special_0223, MasterEnum.Special.None}, 199999, 0),
				/* 291 */ new Enemy(MasterEnum.Enemy.Enemy_40132, 292, MasterEnum.DragonRace.Race_0902, MasterEnum.DragonPersonality.Personality_0001, 7526, 1302, 1253, 1628, 1253, 1253, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0863, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0213, MasterEnum.Special.Special_0443, MasterEnum.Special.None}, 199999, 0),
				/* 292 */ new Enemy(MasterEnum.Enemy.Enemy_40133, 293, MasterEnum.DragonRace.Race_1003, MasterEnum.DragonPersonality.Personality_0001, 7526, 1002, 1628, 1253, 1628, 1253, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0253, MasterEnum.Ability.Ability_0863, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0213, MasterEnum.Special.Special_0483, MasterEnum.Special.Special_0183}, 199999, 0),
				/* 293 */ new Enemy(MasterEnum.Enemy.Enemy_40141, 294, MasterEnum.DragonRace.Race_0602, MasterEnum.DragonPersonality.Personality_0001, 7526, 1002, 1253, 1253, 1628, 1628, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0833, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0533, MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0063}, 199999, 0),
				/* 294 */ new Enemy(MasterEnum.Enemy.Enemy_40142, 295, MasterEnum.DragonRace.Race_0703, MasterEnum.DragonPersonality.Personality_0001, 7526, 1002, 250, 1253, 2004, 1253, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0833, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0313, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0533, MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0433}, 199999, 0),
				/* 295 */ new Enemy(MasterEnum.Enemy.Enemy_40143, 296, MasterEnum.DragonRace.Race_1401, MasterEnum.DragonPersonality.Personality_0001, 7526, 1302, 1253, 1253, 2004, 1628, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0833, MasterEnum.Ability.Ability_0203, MasterEnum.Ability.Ability_0283, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0533, MasterEnum.Special.Special_0073, MasterEnum.Special.Special_0183}, 199999, 0),
				/* 296 */ new Enemy(MasterEnum.Enemy.Enemy_40151, 297, MasterEnum.DragonRace.Race_0301, MasterEnum.DragonPersonality.Personality_0001, 8278, 1102, 1791, 1791, 1378, 1791, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0353, MasterEnum.Ability.Ability_0823, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0073, MasterEnum.Special.Special_0093, MasterEnum.Special.Special_0233}, 199999, 0),
				/* 297 */ new Enemy(MasterEnum.Enemy.Enemy_40152, 298, MasterEnum.DragonRace.Race_0401, MasterEnum.DragonPersonality.Personality_0001, 10761, 1763, 1791, 1378, 1378, 1378, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0353, MasterEnum.Ability.Ability_0823, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0193, MasterEnum.Special.Special_0203, MasterEnum.Special.Special_0673}, 199999, 0),
				/* 298 */ new Enemy(MasterEnum.Enemy.Enemy_40153, 299, MasterEnum.DragonRace.Race_0101, MasterEnum.DragonPersonality.Personality_0001, 10761, 1102, 1378, 1791, 1378, 1378, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0353, MasterEnum.Ability.Ability_0823, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0683, MasterEnum.Special.Special_0083, MasterEnum.Special.Special_0343}, 199999, 0),
				/* 299 */ new Enemy(MasterEnum.Enemy.Enemy_40161, 300, MasterEnum.DragonRace.Race_0302, MasterEnum.DragonPersonality.Personality_0001, 8278, 1102, 1791, 1378, 1791, 1791, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0843, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0233, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0203, MasterEnum.Special.Special_0503}, 199999, 0),
				/* 300 */ new Enemy(MasterEnum.Enemy.Enemy_40162, 301, MasterEnum.DragonRace.Race_0601, MasterEnum.DragonPersonality.Personality_0001, 8278, 1432, 1791, 1378, 1378, 1378, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0843, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0253, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0673, MasterEnum.Special.Special_0503}, 199999, 0),
				/* 301 */ new Enemy(MasterEnum.Enemy.Enemy_40163, 302, MasterEnum.DragonRace.Race_0801, MasterEnum.DragonPersonality.Personality_0001, 10761, 1102, 1378, 2204, 1791, 1378, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0843, MasterEnum.Ability.Ability_0213, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0183, MasterEnum.Special.Special_0213, MasterEnum.Special.Special_0503}, 199999, 0),
				/* 302 */ new Enemy(MasterEnum.Enemy.Enemy_40171, 303, MasterEnum.DragonRace.Race_0303, MasterEnum.DragonPersonality.Personality_0001, 8278, 1432, 1378, 1378, 1378, 1791, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0813, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0513, MasterEnum.Special.Special_0523}, 199999, 0),
				/* 303 */ new Enemy(MasterEnum.Enemy.Enemy_40172, 304, MasterEnum.DragonRace.Race_1201, MasterEnum.DragonPersonality.Personality_0001, 10761, 1102, 2204, 1378, 1378, 1791, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0293, MasterEnum.Ability.Ability_0323, MasterEnum.Ability.Ability_0813, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0333, MasterEnum.Special.Special_0323}, 199999, 0),
				/* 304 */ new Enemy(MasterEnum.Enemy.Enemy_40173, 305, MasterEnum.DragonRace.Race_1301, MasterEnum.DragonPersonality.Personality_0001, 8278, 2204, 1378, 137, 1378, 1378, new MasterEnum.Ability[]{MasterEnum.Ability.Ability_0813, MasterEnum.Ability.Ability_0413, MasterEnum.Ability.None, MasterEnum.Ability.None}, new MasterEnum.Special[]{MasterEnum.Special.Special_0223, MasterEnum.Special.Special_0533, MasterEnum.Special.Special_0663}, 199999, 0),
			};
			// バイナリ・サーチ用の辞書を作成。
			Dictionary<int, Enemy> _dic = new Dictionary<int, Enemy>();
			// Each key added here equals the picturebookNo passed to the record at that array
			// index, not the index itself. The two agree for indices 0–159 and 252–305 and differ
			// in between; for example, index 160 is stored under key 180. Keys cover 0 to 305,
			// each used exactly once, so the dictionary has one entry per array slot.
			// Dictionary.Add throws ArgumentException on a repeated key, and here that would abort
			// the static constructor and leave the type unusable. Key 0 holds the untagged None
			// record, whose stats are all zero.
			_dic.Add(0, _recoards[0]); // .None
			_dic.Add(1, _recoards[1]); // .Enemy_0111
			_dic.Add(2, _recoards[2]); // .Enemy_0112
			_dic.Add(3, _recoards[3]); // .Enemy_0211
			_dic.Add(4, _recoards[4]); // .Enemy_0212
			_dic.Add(5, _recoards[5]); // .Enemy_0221
			_dic.Add(6, _recoards[6]); // .Enemy_0222
			_dic.Add(7, _recoards[7]); // .Enemy_0311
			_dic.Add(8, _recoards[8]); // .Enemy_0312
			_dic.Add(9, _recoards[9]); // .Enemy_0313
			_dic.Add(10, _recoards[10]); // .Enemy_0321
			_dic.Add(11, _recoards[11]); // .Enemy_0322
			_dic.Add(12, _recoards[12]); // .Enemy_0323
			_dic.Add(13, _recoards[13]); // .Enemy_0331
			_dic.Add(14, _recoards[14]); // .Enemy_0332
			_dic.Add(15, _recoards[15]); // .Enemy_0333
			_dic.Add(16, _recoards[16]); // .Enemy_0411
			_dic.Add(17, _recoards[17]); // .Enemy_0412
			_dic.Add(18, _recoards[18]); // .Enemy_0413
			_dic.Add(19, _recoards[19]); // .Enemy_0421
			_dic.Add(20, _recoards[20]); // .Enemy_0422
			_dic.Add(21, _recoards[21]); // .Enemy_0423
			_dic.Add(22, _recoards[22]); // .Enemy_0431
			_dic.Add(23, _recoards[23]); // .Enemy_0432
			_dic.Add(24, _recoards[24]); // .Enemy_0433
			_dic.Add(25, _recoards[25]); // .Enemy_0511
			_dic.Add(26, _recoards[26]); // .Enemy_0512
			_dic.Add(27, _recoards[27]); // .Enemy_0513
			_dic.Add(28, _recoards[28]); // .Enemy_0514
			_dic.Add(29, _recoards[29]); // .Enemy_0521
			_dic.Add(30, _recoards[30]); // .Enemy_0522
			_dic.Add(31, _recoards[31]); // .Enemy_0523
			_dic.Add(32, _recoards[32]); // .Enemy_0524
			_dic.Add(33, _recoards[33]); // .Enemy_0531
			_dic.Add(34, _recoards[34]); // .Enemy_0532
			_dic.Add(35, _recoards[35]); // .Enemy_0533
			_dic.Add(36, _recoards[36]); // .Enemy_0534
			_dic.Add(37, _recoards[37]); // .Enemy_0541
			_dic.Add(38, _recoards[38]); // .Enemy_0542
			_dic.Add(39, _recoards[39]); // .Enemy_0543
			_dic.Add(40, _recoards[40]); // .Enemy_0544
			_dic.Add(41, _recoards[41]); // .Enemy_0551
			_dic.Add(42, _recoards[42]); // .Enemy_0552
			_dic.Add(43, _recoards[43]); // .Enemy_0553
			_dic.Add(44, _recoards[44]); // .Enemy_0554
			_dic.Add(45, _recoards[45]); // .Enemy_0561
			_dic.Add(46, _recoards[46]); // .Enemy_0562
			_dic.Add(47, _recoards[47]); // .Enemy_0563
			_dic.Add(48, _recoards[48]); // .Enemy_0564
			_dic.Add(49, _recoards[49]); // .Enemy_0611
			_dic.Add(50, _recoards[50]); // .Enemy_0612
			_dic.Add(51, _recoards[51]); // .Enemy_0613
			_dic.Add(52, _recoards[52]); // .Enemy_0614
			_dic.Add(53, _recoards[53]); // .Enemy_0615
			_dic.Add(54, _recoards[54]); // .Enemy_10111
			_dic.Add(55, _recoards[55]); // .Enemy_10121
			_dic.Add(56, _recoards[56]); // .Enemy_10131
			_dic.Add(57, _recoards[57]); // .Enemy_10211
			_dic.Add(58, _recoards[58]); // .Enemy_10221
			_dic.Add(59, _recoards[59]); // .Enemy_10231
			_dic.Add(60, _recoards[60]); // .Enemy_10311
			_dic.Add(61, _recoards[61]); // .Enemy_10321
			_dic.Add(62, _recoards[62]); // .Enemy_10331
			_dic.Add(63, _recoards[63]); // .Enemy_10411
			_dic.Add(64, _recoards[64]); // .Enemy_10421
			_dic.Add(65, _recoards[65]); // .Enemy_10431
			_dic.Add(66, _recoards[66]); // .Enemy_10511
			_dic.Add(67, _recoards[67]); // .Enemy_10521
			_dic.Add(68, _recoards[68]); // .Enemy_10531
			_dic.Add(69, _recoards[69]); // .Enemy_10611
			_dic.Add(70, _recoards[70]); // .Enemy_10621
			_dic.Add(71, _recoards[71]); // .Enemy_10631
			_dic.Add(72, _recoards[72]); // .Enemy_10711
			_dic.Add(73, _recoards[73]); // .Enemy_10721
			_dic.Add(74, _recoards[74]); // .Enemy_10731
			_dic.Add(75, _recoards[75]); // .Enemy_10811
			_dic.Add(76, _recoards[76]); // .Enemy_10821
			_dic.Add(77, _recoards[77]); // .Enemy_10831
			_dic.Add(78, _recoards[78]); // .Enemy_10911
			_dic.Add(79, _recoards[79]); // .Enemy_10921
			_dic.Add(80, _recoards[80]); // .Enemy_10931
			_dic.Add(81, _recoards[81]); // .Enemy_11011
			// Key 82 points at index 82. Its stats match key 81 exactly; only the second and third
			// abilities, the later specials and the flavor argument 11021 differ.
			_dic.Add(82, _recoards[82]); // .Enemy_11021
			// Key 83 points at index 83, the third row with key 81's stats. It differs again only
			// in its later ability and special slots and in its flavor argument 11031.
			_dic.Add(83, _recoards[83]); // .Enemy_11031
			_dic.Add(84, _recoards[84]); // .Enemy_11111
			// Key 85 points at index 85. It has the same race and stats as key 84, with different
			// later abilities and specials.
			_dic.Add(85, _recoards[85]); // .Enemy_11121
			// Key 86 points at index 86, the last of the three rows sharing key 84's race and
			// stats.
			_dic.Add(86, _recoards[86]); // .Enemy_11131
			_dic.Add(87, _recoards[87]); // .Enemy_11211
			// Key 88 points at index 88. Its race and stats match key 87, and its flavor argument
			// is also 99998.
			_dic.Add(88, _recoards[88]); // .Enemy_11221
			// Key 89 points at index 89, the third row with key 87's race and stats.
			_dic.Add(89, _recoards[89]); // .Enemy_11231
			_dic.Add(90, _recoards[90]); // .Enemy_11311
			// Key 91 points at index 91. It has the same race and stats as key 90.
			_dic.Add(91, _recoards[91]); // .Enemy_11321
			// Key 92 points at index 92, the last row with key 90's stats.
			_dic.Add(92, _recoards[92]); // .Enemy_11331
			_dic.Add(93, _recoards[93]); // .Enemy_11411
			// Key 94 points at index 94. It has the same race and stats as key 93.
			_dic.Add(94, _recoards[94]); // .Enemy_11421
			// Key 95 points at index 95, the third row with key 93's stats.
			_dic.Add(95, _recoards[95]); // .Enemy_11431
			_dic.Add(96, _recoards[96]); // .Enemy_11511
			// Key 97 points at index 97. It has the same race and stats as key 96.
			_dic.Add(97, _recoards[97]); // .Enemy_11521
			// Key 98 points at index 98, the last row with key 96's stats.
			_dic.Add(98, _recoards[98]); // .Enemy_11531
			_dic.Add(99, _recoards[99]); // .Enemy_20111
			_dic.Add(100, _recoards[100]); // .Enemy_20121
			_dic.Add(101, _recoards[101]); // .Enemy_20131
			_dic.Add(102, _recoards[102]); // .Enemy_20141
			_dic.Add(103, _recoards[103]); // .Enemy_20151
			_dic.Add(104, _recoards[104]); // .Enemy_20161
			_dic.Add(105, _recoards[105]); // .Enemy_20171
			_dic.Add(106, _recoards[106]); // .Enemy_20211
			_dic.Add(107, _recoards[107]); // .Enemy_20221
			_dic.Add(108, _recoards[108]); // .Enemy_20231
			_dic.Add(109, _recoards[109]); // .Enemy_20241
			_dic.Add(110, _recoards[110]); // .Enemy_20251
			_dic.Add(111, _recoards[111]); // .Enemy_20261
			_dic.Add(112, _recoards[112]); // .Enemy_20271
			_dic.Add(113, _recoards[113]); // .Enemy_20281
			_dic.Add(114, _recoards[114]); // .Enemy_20291
			_dic.Add(115, _recoards[115]); // .Enemy_20301
			_dic.Add(116, _recoards[116]); // .Enemy_20311
			_dic.Add(117, _recoards[117]); // .Enemy_20321
			_dic.Add(118, _recoards[118]); // .Enemy_20331
			_dic.Add(119, _recoards[119]); // .Enemy_20341
			_dic.Add(120, _recoards[120]); // .Enemy_20411
			_dic.Add(121, _recoards[121]); // .Enemy_20421
			_dic.Add(122, _recoards[122]); // .Enemy_20431
			_dic.Add(123, _recoards[123]); // .Enemy_20441
			_dic.Add(124, _recoards[124]); // .Enemy_20451
			_dic.Add(125, _recoards[125]); // .Enemy_20461
			_dic.Add(126, _recoards[126]); // .Enemy_20471
			_dic.Add(127, _recoards[127]); // .Enemy_20481
			_dic.Add(128, _recoards[128]); // .Enemy_20491
			_dic.Add(129, _recoards[129]); // .Enemy_20501
			_dic.Add(130, _recoards[130]); // .Enemy_20511
			_dic.Add(131, _recoards[131]); // .Enemy_20521
			_dic.Add(132, _recoards[132]); // .Enemy_20531
			_dic.Add(133, _recoards[133]); // .Enemy_20541
			_dic.Add(134, _recoards[134]); // .Enemy_20551
			_dic.Add(135, _recoards[135]); // .Enemy_20561
			_dic.Add(136, _recoards[136]); // .Enemy_20571
			_dic.Add(137, _recoards[137]); // .Enemy_20581
			_dic.Add(138, _recoards[138]); // .Enemy_20591
			_dic.Add(139, _recoards[139]); // .Enemy_20601
			_dic.Add(140, _recoards[140]); // .Enemy_20611
			_dic.Add(141, _recoards[141]); // .Enemy_20621
			_dic.Add(142, _recoards[142]); // .Enemy_20631
			_dic.Add(143, _recoards[143]); // .Enemy_20641
			_dic.Add(144, _recoards[144]); // .Enemy_20651
			_dic.Add(145, _recoards[145]); // .Enemy_20661
			_dic.Add(146, _recoards[146]); // .Enemy_20671
			_dic.Add(147, _recoards[147]); // .Enemy_20681
			_dic.Add(148, _recoards[148]); // .Enemy_30111
			_dic.Add(149, _recoards[149]); // .Enemy_30121
			_dic.Add(150, _recoards[150]); // .Enemy_30211
			_dic.Add(151, _recoards[151]); // .Enemy_30221
			_dic.Add(152, _recoards[152]); // .Enemy_30231
			_dic.Add(153, _recoards[153]); // .Enemy_30311
			_dic.Add(154, _recoards[154]); // .Enemy_30321
			_dic.Add(155, _recoards[155]); // .Enemy_30331
			_dic.Add(156, _recoards[156]); // .Enemy_30411
			_dic.Add(157, _recoards[157]); // .Enemy_30421
			_dic.Add(158, _recoards[158]); // .Enemy_30431
			_dic.Add(159, _recoards[159]); // .Enemy_30441
			_dic.Add(180, _recoards[160]); // .Enemy_30911
			// Key 181 points at index 161, picturebookNo 181. It has 3000 hit points, 617 attack
			// and striking defence 780.
			_dic.Add(181, _recoards[161]); // .Enemy_30921
			// Key 182 points at index 162. It has 3900 hit points, 617 attack, and 600 for every
			// defence and speed.
			_dic.Add(182, _recoards[162]); // .Enemy_30931
			// Key 183 points at index 163. It has 4800 hit points, 475 attack and slashing defence
			// 120.
			_dic.Add(183, _recoards[163]); // .Enemy_30941
			// Key 184 points at index 164. It has 3000 hit points, 760 attack and speed 960, and
			// all four ability slots are real.
			_dic.Add(184, _recoards[164]); // .Enemy_30951
			_dic.Add(160, _recoards[165]); // .Enemy_30511
			// Key 161 points at index 166. It has slashing defence 1152 and striking defence 144.
			_dic.Add(161, _recoards[166]); // .Enemy_30521
			// Key 162 points at index 167. It has slashing defence 144 and pierce defence 1152.
			_dic.Add(162, _recoards[167]); // .Enemy_30531
			// Key 163 points at index 168. It has 936 for slashing, pierce and speed.
			_dic.Add(163, _recoards[168]); // .Enemy_30541
			// Key 164 points at index 169. It has 5070 hit points and striking defence 1152.
			_dic.Add(164, _recoards[169]); // .Enemy_30551
			// Key 165 points at index 170. It has 4680 hit points, 783 attack and 982 for
			// slashing, striking and speed.
			_dic.Add(165, _recoards[170]); // .Enemy_30611
			// Key 166 points at index 171. It has 982 for slashing and pierce defence.
			_dic.Add(166, _recoards[171]); // .Enemy_30621
			// Key 167 points at index 172. It has 1017 attack and slashing defence 982.
			_dic.Add(167, _recoards[172]); // .Enemy_30631
			// Key 168 points at index 173. It has 1017 attack, and 982 for slashing defence and
			// speed.
			_dic.Add(168, _recoards[173]); // .Enemy_30641
			// Key 169 points at index 174. It has 6084 hit points and slashing defence 1209.
			_dic.Add(169, _recoards[174]); // .Enemy_30651
			// Key 170 points at index 175. It has 300 hit points and 30 attack, and its abilities
			// come from new Ability[4], so all four slots hold the enum's zero value.
			_dic.Add(170, _recoards[175]); // .Enemy_30711
			// Key 171 points at index 176. It has 300 hit points and 39 attack, also with an
			// unwritten ability array.
			_dic.Add(171, _recoards[176]); // .Enemy_30712
			// Key 172 points at index 177. It has 300 hit points and speed 65.
			_dic.Add(172, _recoards[177]); // .Enemy_30713
			// Key 173 points at index 178. It has 500 hit points, 101 attack and speed 195.
			_dic.Add(173, _recoards[178]); // .Enemy_30721
			// Key 174 points at index 179. It has 500 hit points and striking defence 195.
			_dic.Add(174, _recoards[179]); // .Enemy_30722
			// Key 208 points at index 180, so the keys jump from 174 to 208 here. The record has
			// 650 hit points, 78 attack and pierce defence 195.
			_dic.Add(208, _recoards[180]); // .Enemy_30723
			// Key 209 points at index 181. It has 1000 hit points, striking defence 50 and pierce
			// defence 400.
			_dic.Add(209, _recoards[181]); // .Enemy_30731
			// Key 210 points at index 182. It has slashing defence 400 and striking defence 50.
			_dic.Add(210, _recoards[182]); // .Enemy_30732
			// Key 211 points at index 183. It has striking defence 400 and pierce defence 50.
			_dic.Add(211, _recoards[183]); // .Enemy_30733
			// Key 212 points at index 184. It has 1500 hit points, and 455 for striking and pierce
			// defence.
			_dic.Add(212, _recoards[184]); // .Enemy_30741
			// Key 213 points at index 185. It has 455 for striking defence and speed.
			_dic.Add(213, _recoards[185]); // .Enemy_30742
			// Key 214 points at index 186. It has 455 for slashing and pierce defence.
			_dic.Add(214, _recoards[186]); // .Enemy_30743
			// Key 215 points at index 187. It has 2000 hit points, 390 attack and slashing defence
			// 585.
			_dic.Add(215, _recoards[187]); // .Enemy_30751
			// Key 216 points at index 188. It has 300 attack, and 585 for pierce defence and
			// speed.
			_dic.Add(216, _recoards[188]); // .Enemy_30752
			// Key 217 points at index 189. It has 390 attack and pierce defence 585.
			_dic.Add(217, _recoards[189]); // .Enemy_30753
			// Key 218 points at index 190. Its flavor argument is 99998, and it has 3250 hit
			// points and striking defence 702.
			_dic.Add(218, _recoards[190]); // .Enemy_30761
			// Key 219 points at index 191. It has 2500 hit points, 600 attack and pierce defence
			// 108.
			_dic.Add(219, _recoards[191]); // .Enemy_30762
			// Key 220 points at index 192. It has striking defence 108 and pierce defence 864.
			_dic.Add(220, _recoards[192]); // .Enemy_30763
			// Key 221 points at index 193. It has 487 attack and slashing defence 702.
			_dic.Add(221, _recoards[193]); // .Enemy_30764
			// Key 222 points at index 194. It has 4000 hit points and speed 108.
			_dic.Add(222, _recoards[194]); // .Enemy_30765
			// Key 223 points at index 195. It has 5200 hit points, 650 attack, and 600 for every
			// defence and speed.
			_dic.Add(223, _recoards[195]); // .Enemy_30771
			// Key 224 points at index 196. It has striking defence 120 and speed 960.
			_dic.Add(224, _recoards[196]); // .Enemy_30772
			// Key 225 points at index 197. It has slashing defence 960 and striking defence 120.
			_dic.Add(225, _recoards[197]); // .Enemy_30773
			// Key 226 points at index 198. It has 780 for pierce defence and speed.
			_dic.Add(226, _recoards[198]); // .Enemy_30774
			// Key 227 points at index 199. It has striking defence 960 and speed 120.
			_dic.Add(227, _recoards[199]); // .Enemy_30775
			// Key 228 points at index 200. It has 650 attack and striking defence 780.
			_dic.Add(228, _recoards[200]); // .Enemy_30776
			// Key 229 points at index 201. It has 780 for striking defence and speed.
			_dic.Add(229, _recoards[201]); // .Enemy_30777
			// Key 230 points at index 202. It has 800 attack, slashing and striking defence 120,
			// and speed 960.
			_dic.Add(230, _recoards[202]); // .Enemy_30778
			// Key 231 points at index 203. It has 780 for slashing, striking and speed.
			_dic.Add(231, _recoards[203]); // .Enemy_30779
			// Key 232 points at index 204. It has 5200 hit points, 800 attack and slashing defence
			// 780.
			_dic.Add(232, _recoards[204]); // .Enemy_30780
			// Key 233 points at index 205. It opens a trio with 7300 hit points, 1068 attack and
			// 1030 everywhere else, and its flavor argument is 99999.
			_dic.Add(233, _recoards[205]); // .Enemy_30781
			// Key 234 points at index 206. Its stats match key 233; only the fourth ability and
			// the third special differ.
			_dic.Add(234, _recoards[206]); // .Enemy_30782
			// Key 235 points at index 207. It again matches key 233's stats and differs only in
			// the fourth ability and the third special.
			_dic.Add(235, _recoards[207]); // .Enemy_30783
			// Key 236 points at index 208. It has 5616 hit points, 1315 attack, slashing and
			// striking defence 158, and speed 1268.
			_dic.Add(236, _recoards[208]); // .Enemy_30784
			// Key 237 points at index 209. It has slashing defence 1268, and striking and pierce
			// defence 158.
			_dic.Add(237, _recoards[209]); // .Enemy_30785
			// Key 238 points at index 210. It has 822 attack, and 1268 for striking and pierce
			// defence.
			_dic.Add(238, _recoards[210]); // .Enemy_30786
			// Key 239 points at index 211. It has pierce defence 793 and 1030 for the other
			// defences and speed.
			_dic.Add(239, _recoards[211]); // .Enemy_30787
			// Key 240 points at index 212. It has striking defence 793 and 1030 elsewhere.
			_dic.Add(240, _recoards[212]); // .Enemy_30788
			// Key 241 points at index 213. It has 1068 attack, and 793 for striking and pierce
			// defence.
			_dic.Add(241, _recoards[213]); // .Enemy_30789
			// Key 242 points at index 214. It has 7300 hit points, 1315 attack and slashing
			// defence 1030.
			_dic.Add(242, _recoards[214]); // .Enemy_30790
			// Key 243 points at index 215. It has 7300 hit points and striking defence 1268.
			_dic.Add(243, _recoards[215]); // .Enemy_30791
			// Key 244 points at index 216. It has 7300 hit points and slashing defence 1268.
			_dic.Add(244, _recoards[216]); // .Enemy_30792
			// Key 245 points at index 217. It has 7300 hit points and speed 1030.
			_dic.Add(245, _recoards[217]); // .Enemy_30793
			// Key 246 points at index 218. It has 8985 hit points and slashing defence 158.
			_dic.Add(246, _recoards[218]); // .Enemy_30794
			// Key 247 points at index 219. It has striking defence 1268 and pierce defence 158.
			_dic.Add(247, _recoards[219]); // .Enemy_30795
			// Key 248 points at index 220. It has 1068 attack and pierce defence 1030.
			_dic.Add(248, _recoards[220]); // .Enemy_30796
			// Key 249 points at index 221. It has slashing defence 158 and pierce defence 1268.
			_dic.Add(249, _recoards[221]); // .Enemy_30797
			// Key 250 points at index 222. It has 7300 hit points and pierce defence 1030.
			_dic.Add(250, _recoards[222]); // .Enemy_30798
			// Key 251 points at index 223. After this entry the keys drop back to 185, so the
			// order of Add calls is not the order of keys.
			_dic.Add(251, _recoards[223]); // .Enemy_30799
			// Key 185 points at index 224. It has 3600 hit points, 741 attack and speed 936.
			_dic.Add(185, _recoards[224]); // .Enemy_31011
			// Key 186 points at index 225. It has 570 attack, and 936 for pierce defence and
			// speed.
			_dic.Add(186, _recoards[225]); // .Enemy_31012
			// Key 187 points at index 226. It has striking defence 1152 and speed 144.
			_dic.Add(187, _recoards[226]); // .Enemy_31013
			// Key 188 points at index 227. It has 1152 for striking and pierce defence, and 144
			// for slashing defence and speed.
			_dic.Add(188, _recoards[227]); // .Enemy_31014
			// Key 189 points at index 228. It has 4680 hit points, 912 attack and slashing defence
			// 936.
			_dic.Add(189, _recoards[228]); // .Enemy_31015
			// Key 190 points at index 229. It has 4914 hit points, 815 attack, and 756 for every
			// defence and speed.
			_dic.Add(190, _recoards[229]); // .Enemy_31111
			// Key 191 points at index 230. It has striking defence 151 and pierce defence 1209.
			_dic.Add(191, _recoards[230]); // .Enemy_31112
			// Key 192 points at index 231. It has 6048 hit points and speed 151.
			_dic.Add(192, _recoards[231]); // .Enemy_31113
			// Key 193 points at index 232. It has 1003 attack and slashing defence 1209.
			_dic.Add(193, _recoards[232]); // .Enemy_31114
			// Key 194 points at index 233. It has striking defence 1209 and pierce defence 982.
			_dic.Add(194, _recoards[233]); // .Enemy_31115
			// Key 195 points at index 234. It has 752 attack, striking defence 166 and speed 1329.
			_dic.Add(195, _recoards[234]); // .Enemy_31211
			// Key 196 points at index 235. It has slashing defence 1329 and striking defence 166.
			_dic.Add(196, _recoards[235]); // .Enemy_31212
			// Key 197 points at index 236. It has pierce defence 831 and 1080 elsewhere.
			_dic.Add(197, _recoards[236]); // .Enemy_31213
			// Key 198 points at index 237. It has 1080 for striking defence and speed.
			_dic.Add(198, _recoards[237]); // .Enemy_31214
			// Key 199 points at index 238. It has 6388 hit points and slashing defence 1329.
			_dic.Add(199, _recoards[238]); // .Enemy_31215
			// Key 200 points at index 239. It has 6666 hit points, and 1298 for attack and speed.
			_dic.Add(200, _recoards[239]); // .Enemy_31311
			// Key 201 points at index 240. It has 8665 hit points and striking defence 1298.
			_dic.Add(201, _recoards[240]); // .Enemy_31312
			// Key 202 points at index 241. It has 1298 for slashing and pierce defence.
			_dic.Add(202, _recoards[241]); // .Enemy_31313
			// Key 203 points at index 242. It has 1998 attack and striking defence 99.
			_dic.Add(203, _recoards[242]); // .Enemy_31314
			// Key 204 points at index 243. It has 13332 hit points and 999 for attack, every
			// defence and speed.
			_dic.Add(204, _recoards[243]); // .Enemy_31315
			// Key 175 points at index 244, so the keys fall back again. The record has 5896 hit
			// points, 863 attack and striking defence 832.
			_dic.Add(175, _recoards[244]); // .Enemy_30811
			// Key 176 points at index 245. It has 1380 attack, slashing and striking defence 166,
			// and speed 1311.
			_dic.Add(176, _recoards[245]); // .Enemy_30812
			// Key 177 points at index 246. It has 7664 hit points, 1380 attack and slashing
			// defence 1081.
			_dic.Add(177, _recoards[246]); // .Enemy_30813
			// Key 178 points at index 247. It has 7664 hit points and striking defence 1311.
			_dic.Add(178, _recoards[247]); // .Enemy_30814
			// Key 179 points at index 248. It has 7664 hit points and slashing defence 1311.
			_dic.Add(179, _recoards[248]); // .Enemy_30815
			// Key 205 points at index 249. It has 100 hit points, striking defence 999 and 1 for
			// every other stat. Both of its arrays are unwritten, new Ability[4] and new
			// Special[3], so every slot holds the enum's zero value.
			_dic.Add(205, _recoards[249]); // .Enemy_21111
			// Key 206 points at index 250. It follows the same pattern as key 205 but with 1000
			// hit points and flavor argument 99998.
			_dic.Add(206, _recoards[250]); // .Enemy_21121
			// Key 207 points at index 251. It follows the same pattern with 3000 hit points and
			// flavor argument 99999, and it is the last entry whose key and index differ.
			_dic.Add(207, _recoards[251]); // .Enemy_21131
			// Key 252 points at index 252, and key and index agree from here to the end. The
			// record has 4500 hit points, 960 attack, pierce defence 150 and flavor argument
			// 199999.
			_dic.Add(252, _recoards[252]); // .Enemy_40001
			// Key 253 points at index 253. It has 5850 hit points, 780 attack, and 750 for every
			// defence and speed.
			_dic.Add(253, _recoards[253]); // .Enemy_40002
			// Key 254 points at index 254. It has 780 attack and pierce defence 975.
			_dic.Add(254, _recoards[254]); // .Enemy_40003
			// Key 255 points at index 255. It has 5850 hit points, 600 attack and speed 975.
			_dic.Add(255, _recoards[255]); // .Enemy_40011
			// Key 256 points at index 256. It has striking defence 1200 and speed 150.
			_dic.Add(256, _recoards[256]); // .Enemy_40012
			// Key 257 points at index 257. It has 975 for pierce defence and speed.
			_dic.Add(257, _recoards[257]); // .Enemy_40013
			// Key 258 points at index 258. It has 780 attack and slashing defence 975.
			_dic.Add(258, _recoards[258]); // .Enemy_40021
			// Key 259 points at index 259. It has striking defence 150 and speed 1200.
			_dic.Add(259, _recoards[259]); // .Enemy_40022
			// Key 260 points at index 260. It has 975 for slashing, striking and speed.
			_dic.Add(260, _recoards[260]); // .Enemy_40023
			// Key 261 points at index 261. It has 4950 hit points, 858 attack and striking defence
			// 1072.
			_dic.Add(261, _recoards[261]); // .Enemy_40031
			// Key 262 points at index 262. It has 660 attack, and 1072 for slashing and pierce
			// defence.
			_dic.Add(262, _recoards[262]); // .Enemy_40032
			// Key 263 points at index 263. It has 858 attack, and 1072 for slashing defence and
			// speed.
			_dic.Add(263, _recoards[263]); // .Enemy_40033
			// Key 264 points at index 264. It has 1056 attack, slashing and striking defence 165,
			// and speed 1320.
			_dic.Add(264, _recoards[264]); // .Enemy_40041
			// Key 265 points at index 265. It has slashing defence 1320, and striking and pierce
			// defence 165.
			_dic.Add(265, _recoards[265]); // .Enemy_40042
			// Key 266 points at index 266. It has 6435 hit points, 1056 attack and slashing
			// defence 1072.
			_dic.Add(266, _recoards[266]); // .Enemy_40043
			// Key 267 points at index 267. It has striking defence 165 and pierce defence 1320.
			_dic.Add(267, _recoards[267]); // .Enemy_40051
			// Key 268 points at index 268. It has slashing defence 165 and pierce defence 1320.
			_dic.Add(268, _recoards[268]); // .Enemy_40052
			// Key 269 points at index 269. It has 6435 hit points and striking defence 1320.
			_dic.Add(269, _recoards[269]); // .Enemy_40053
			// Key 270 points at index 270. It has 5692 hit points, 1214 attack, pierce defence 189
			// and four real abilities.
			_dic.Add(270, _recoards[270]); // .Enemy_40061
			// Key 271 points at index 271. It has 7399 hit points, 986 attack, and 948 for every
			// defence and speed.
			_dic.Add(271, _recoards[271]); // .Enemy_40062
			// Key 272 points at index 272. It has 986 attack and pierce defence 1232.
			_dic.Add(272, _recoards[272]); // .Enemy_40063
			// Key 273 points at index 273. It has 759 attack, striking defence 1516 and pierce
			// defence 189.
			_dic.Add(273, _recoards[273]); // .Enemy_40071
			// Key 274 points at index 274. It has 1232 for slashing, striking and speed.
			_dic.Add(274, _recoards[274]); // .Enemy_40072
			// Key 275 points at index 275. It has pierce defence 1516 and speed 1232.
			_dic.Add(275, _recoards[275]); // .Enemy_40073
			// Key 276 points at index 276. It has 986 attack and speed 1232.
			_dic.Add(276, _recoards[276]); // .Enemy_40081
			// Key 277 points at index 277. It has 1232 for striking defence and speed.
			_dic.Add(277, _recoards[277]); // .Enemy_40082
			// Key 278 points at index 278. It has 1232 for slashing, pierce and speed.
			_dic.Add(278, _recoards[278]); // .Enemy_40083
			// Key 279 points at index 279. It has 8508 hit points, 1395 attack, two real
			// abilities, and two real specials followed by a None.
			_dic.Add(279, _recoards[279]); // .Enemy_40091
			// Key 280 points at index 280. It has 872 attack, striking defence 1744 and pierce
			// defence 1417.
			_dic.Add(280, _recoards[280]); // .Enemy_40092
			// Key 281 points at index 281. It has slashing defence 1744 and speed 1417.
			_dic.Add(281, _recoards[281]); // .Enemy_40093
			// Key 282 points at index 282. It has 9163 hit points and speed 218.
			_dic.Add(282, _recoards[282]); // .Enemy_40101
			// Key 283 points at index 283. It has 9163 hit points and slashing defence 218.
			_dic.Add(283, _recoards[283]); // .Enemy_40102
			// Key 284 points at index 284. It has 8508 hit points and pierce defence 1417.
			_dic.Add(284, _recoards[284]); // .Enemy_40103
			// Key 285 points at index 285. It has 6545 hit points, striking defence 1744 and speed
			// 218.
			_dic.Add(285, _recoards[285]); // .Enemy_40111
			// Key 286 points at index 286. It has 1417 for striking and pierce defence.
			_dic.Add(286, _recoards[286]); // .Enemy_40112
			// Key 287 points at index 287. It has 1744 for striking and pierce defence, and 218
			// for slashing defence and speed.
			_dic.Add(287, _recoards[287]); // .Enemy_40113
			// Key 288 points at index 288. It has 7526 hit points, 1603 attack and pierce defence
			// 250.
			_dic.Add(288, _recoards[288]); // .Enemy_40121
			// Key 289 points at index 289. It has 9783 hit points, 1302 attack, and 1253 for every
			// defence and speed.
			_dic.Add(289, _recoards[289]); // .Enemy_40122
			// Key 290 points at index 290. It has 7526 hit points and pierce defence 1628.
			_dic.Add(290, _recoards[290]); // .Enemy_40123
			// Key 291 points at index 291. It has 9783 hit points, slashing defence 2004 and speed
			// 1628.
			_dic.Add(291, _recoards[291]); // .Enemy_40131
			// Key 292 points at index 292. It has 1302 attack and striking defence 1628.
			_dic.Add(292, _recoards[292]); // .Enemy_40132
			// Key 293 points at index 293. It has 1628 for slashing and pierce defence, and,
			// unlike the two rows before it, three real specials.
			_dic.Add(293, _recoards[293]); // .Enemy_40133
			// Key 294 points at index 294. It has 1628 for pierce defence and speed.
			_dic.Add(294, _recoards[294]); // .Enemy_40141
			// Key 295 points at index 295. It has slashing defence 250 and pierce defence 2004.
			_dic.Add(295, _recoards[295]); // .Enemy_40142
			// Key 296 points at index 296. It has 1302 attack, pierce defence 2004 and speed 1628.
			_dic.Add(296, _recoards[296]); // .Enemy_40143
			// Key 297 points at index 297. It has 8278 hit points, and 1791 for slashing, striking
			// and speed.
			_dic.Add(297, _recoards[297]); // .Enemy_40151
			// Key 298 points at index 298. It has 10761 hit points, 1763 attack and slashing
			// defence 1791.
			_dic.Add(298, _recoards[298]); // .Enemy_40152
			// Key 299 points at index 299. It has 10761 hit points and striking defence 1791.
			_dic.Add(299, _recoards[299]); // .Enemy_40153
			// Key 300 points at index 300. It has 1791 for slashing, pierce and speed.
			_dic.Add(300, _recoards[300]); // .Enemy_40161
			// Key 301 points at index 301. It has 1432 attack and slashing defence 1791.
			_dic.Add(301, _recoards[301]); // .Enemy_40162
			// Key 302 points at index 302. It has 10761 hit points and striking defence 2204.
			_dic.Add(302, _recoards[302]); // .Enemy_40163
			// Key 303 points at index 303. It has 1432 attack and speed 1791.
			_dic.Add(303, _recoards[303]); // .Enemy_40171
			// Key 304 points at index 304. It has 10761 hit points and slashing defence 2204.
			_dic.Add(304, _recoards[304]); // .Enemy_40172
			// Key 305 points at index 305, the last slot; its record has 8278 hit points, 2204
			// attack and striking defence 137. Only after this call is the local dictionary given
			// to _keymap. Because this runs inside the static constructor, all 306 entries exist
			// before any other code can read them.
			_dic.Add(305, _recoards[305]); // .Enemy_40173
			// バイナリ・サーチ用の辞書を保持。
			Enemy._keymap = _dic;
		}
		#endregion


		#region 初期化。
		/*
		 * <summary>初期化。</summary>
		 */
		/**
		 * <summary>初期化。</summary>
		 * <param name="enemyId">敵ID。</param>
		 * <param name="picturebookNo">図鑑No。</param>
		 * <param name="dragonRaceWideId">ドラゴン種・広域。</param>
		 * <param name="personalityId">性格。</param>
		 */
		public Enemy(MasterEnum.Enemy enemyId, uint picturebookNo, MasterEnum.DragonRace dragonRaceWideId, MasterEnum.DragonPersonality personalityId, float initialHitPoint, float initialAttackPower, float initialSlashingDefence, float initialStrikingDefence, float initialPierceDefence, float initialSpeed, MasterEnum.Ability[] abilityIdList, MasterEnum.Special[] specialIdList, uint flavorText, uint playerLv)
		{
			// ProtoDataID。
			this._protoDataId = (int)enemyId;
			// 敵ID。
			this._enemyId = MasterEnum.EnemyTools.ValueOf(enemyId);
			// 図鑑No。
			this._picturebookNo = picturebookNo;
			// ドラゴン種・広域。
			this._dragonRaceWideId = MasterEnum.DragonRaceTools.ValueOf(dragonRaceWideId);
			// ドラゴン種・狭域。
			this._dragonRaceNarrowId = "";
			// 性格。
			this._personalityId = MasterEnum.DragonPersonalityTools.ValueOf(personalityId);
			// 体力。
			this._initialHitPoint = initialHitPoint;
			// 攻撃力。
			this._initialAttackPower = initialAttackPower;
			// 斬属性防御力。
			this._initialSlashingDefence = initialSlashingDefence;
			// 打属性防御力。
			this._initialStrikingDefence = initialStrikingDefence;
			// 突属性防御力。
			this._initialPierceDefence = initialPierceDefence;
			// すばやさ。
			this._initialSpeed = initialSpeed;
			// 特技。
			this._abilityIdList = new List<string>();
			// Every slot is converted and appended, None included, so abilityIdList always has the
			// same length as the array. That is four for every table row. A null array would throw
			// NullReferenceException at Length.
			for (int i = 0; i < abilityIdList.Length; ++i) {
				// Slots are appended in array order, so position i of the list always comes from
				// position i of the argument. An empty first slot never shifts the later abilities
				// forward.
				this._abilityIdList.Add(MasterEnum.AbilityTools.ValueOf(abilityIdList[i]));
			}
			// 必殺技。
			this._specialIdList = new List<string>();
			for (int i = 0; i < specialIdList.Length; ++i) {
				// Order is preserved here as well, so a record's specialIdList index matches the
				// position written in the table row.
				this._specialIdList.Add(MasterEnum.SpecialTools.ValueOf(specialIdList[i]));
			}
			// フレーバーテキスト。
			// The stored flavour text is the uint's decimal text. For example, 111 becomes "111"
			// and 99997 becomes "99997", and many rows share the same value.
			this._flavorText = flavorText.ToString();
			// プレイヤーレベル。
			this._playerLv = playerLv;
		}
		#endregion
	}
}
