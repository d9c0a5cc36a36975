/*
 * Root save object for one player. It holds money, daily points, the current dragon, breeder,
 * adventure, inventory, shop, arena, achievement, flag, event, clock and option data, and it
 * stores dates as tick counts. current and Save go through GameDataManager, which owns the
 * instance and writes it to storage. A new game calls Initialize, which stamps versions, creates
 * the sub-objects, sets starting money and draws a turn seed. A loaded game calls OnLoad, which
 * reloads the current dragon, creates any missing sub-objects through InstantiateMember and then
 * runs OnLoad on several of them in a fixed order. Money is split between __money here and
 * PurchaseData, and the helpers below combine the two when reading or spending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using MessagePack;
using CodeStage.AntiCheat.ObscuredTypes;
using Random = UnityEngine.Random;

namespace App
{
    [DataContract]
    [MessagePackObject( true )]
    public class GameData
    {
        /// <summary>
        /// Returns whatever GameDataManager currently holds; nothing is created here.
        /// </summary>
        public static GameData current
        {
            get
            {
                return GameDataManager.gameData;
            }
        }

        /// <summary>
        /// Saving is done by the GameDataManager singleton; this only forwards the call to it.
        /// </summary>
        public static void Save()
        {
            SingletoneMonoBehaviour<GameDataManager>.instance.SaveGameData();
        }

        #region Version

        // アプリケーションバージョン
        [DataMember]
        public ObscuredInt version = 0;

        // リリースバージョン
        [DataMember]
        public ObscuredInt releaseVer = 0;

        #endregion

        #region プレイヤーが所持する資源

        // 所持金
        [DataMember]
        public ObscuredLong __money = 0;

        // ドラゴン特製実績ポイント
        [DataMember]
        public long dailyPoint
        {
            get;
            set;
        }

        #endregion

        #region プレイヤーが所持するドラゴン

        // 冒険に出ているドラゴンの編集用データ
        [DataMember]
        public DragonData currentDragon
        {
            get; set;
        }

        // 掲示板用のPvPバトル結果
        [DataMember]
        public DragonData.BattleResult currentDragonPvPBattleResult
        {
            get; set;
        }

        // ブリーダーのデータ
        [DataMember]
        public BreederData breederData
        {
            get;
            set;
        }

        #endregion

        #region アドベンチャー

        // 種族ごとのデータ
        [DataMember]
        public Dictionary<int, GameData.EachRaceData> dataByRace = new Dictionary<int, EachRaceData>();

        /// <summary>
        /// Per-race record in dataByRace, keyed by the race enum cast to int; entries are created
        /// on demand by GetOrCreateEachRaceData.
        /// </summary>
        [DataContract]
        [MessagePackObject( true )]
        public class EachRaceData
        {
            // 全体闘技場の最高順位
            [DataMember]
            public AreanaRank highestRank
            {
                get;
                set;
            }
        }

        // ブリーダーのADV
        [DataMember]
        public ADVData advData
        {
            get;
            set;
        }

        // オープンした冒険のデータ
        [DataMember]
        public ADVOpenData advOpenData
        {
            get;
            set;
        }

        #endregion

        #region アイテム

        /// <summary>
        /// Only these ticks are saved. The default of 0 maps to DateTime.MinValue, so the first
        /// call to CheckMapShareCountReset always resets the count.
        /// </summary>
        [DataMember]
        public ObscuredLong __lastMapShareLimitResetDatTick = 0L;

        [IgnoreDataMember]
        [IgnoreMember]
        public DateTime lastMapShareLimitResetDate
        {
            get
            {
                // new DateTime(ticks) gives a value of kind Unspecified, so any Kind the setter
                // was given is lost after a round trip.
                return new DateTime( this.__lastMapShareLimitResetDatTick );
            }
            set
            {
                this.__lastMapShareLimitResetDatTick = value.Ticks;
            }
        }

        /// <summary>
        /// Reset to 0 by CheckMapShareCountReset once the calendar date moves past the last reset.
        /// </summary>
        [DataMember]
        public ObscuredInt mapShareCount = 0;

        /// <summary>
        /// ターンで使用する乱数のシード。
        /// </summary>
        [DataMember]
        public ObscuredInt turnRandomSeed = 0;

        [DataMember]
        public ObscuredInt additionalTurn = 0;

        // アイテム
        [DataMember]
        public Inventory inventory
        {
            get;
            set;
        }

        // 武器屋のオープンデータ
        [DataMember]
        public ShopOpenData shopOpenData
        {
            get;
            set;
        }

        // ドラゴン特製品ショップのオープンデータ
        [DataMember]
        public DPShopOpenData dpShopOpenData
        {
            get;
            set;
        }

        // PvPターン
        [DataMember]
        public ObscuredInt totalTurn = 0;

        #endregion

        #region PVP

        #region 闘技場

        // 闘技場
        [DataMember]
        public AreanaData areanaData
        {
            get;
            set;
        }

        // 闘技場選手権
        [DataMember]
        public ChampionshipData championshipData
        {
            get;
            set;
        }

        // 天下一闘技場のデータ
        [DataMember]
        public ExAreanaData exAreanaData
        {
            get;
            set;
        }

        // メダル報酬
        [DataMember]
        public MedalData medalData
        {
            get;
            set;
        }

        // 対戦相手一覧
        [DataMember]
        public PvPMember pvpMemberData
        {
            get;
            set;
        }

        #endregion

        #endregion

        #region 遊び管理機能（実績とかアルバムとか記録とかタイトルだとか）

        // 実績
        [DataMember]
        public AchievementData achievementData
        {
            get;
            set;
        }

        // ドラゴン図鑑
        [DataMember]
        public AlbumData albumData
        {
            get;
            set;
        }

        // 記録
        [DataMember]
        public RecordData recordData
        {
            get;
            set;
        }

        #endregion

        #region フラグ管理系

        [DataMember]
        public SystemFlagData systemFlagData
        {
            get;
            set;
        }

        [DataMember]
        public EventData eventData
        {
            get;
            set;
        }

        /// <summary>
        /// Every storyProgress value except DoneTutorial counts as being in the tutorial.
        /// </summary>
        public bool IsInTutorial()
        {
            return ( this.storyProgress != StoryProgress.DoneTutorial );
        }

        #endregion

        #region 食費

        // 食費
        [DataMember]
        public FoodConsumeData foodConsumeData
        {
            get;
            set;
        }

        #endregion

        #region オプション

        // 全自動戦闘状態かどうかのフラグ
        [DataMember]
        public bool autoBattle
        {
            get;
            set;
        }

        [DataMember]
        public bool muteBGM
        {
            get;
            set;
        }

        [DataMember]
        public bool muteSE
        {
            get;
            set;
        }

        #endregion

        #region セーブデータ

        // 物語の進行管理
        [DataMember]
        public StoryProgress storyProgress
        {
            get;
            set;
        }

        // ゲーム内時計
        [DataMember]
        public GameClock clock
        {
            get;
            set;
        }

        // 時報ボックス
        [DataMember]
        public TimeTreasureBoxData timeTreasureBoxData
        {
            get;
            set;
        }

        [DataMember]
        public ObscuredLong __advAutoTapExpireDateTick = 0L;

        // ADV自動タップ機能の有効期限（日付）
        [IgnoreDataMember]
        [IgnoreMember]
        public DateTime advAutoTapExpireDate
        {
            get
            {
                return new DateTime( this.__advAutoTapExpireDateTick );
            }
            set
            {
                this.__advAutoTapExpireDateTick = value.Ticks;
            }
        }

        // ADV自動タップ機能が有効かどうか
        [IgnoreDataMember]
        [IgnoreMember]
        public bool enabledADVAutoTap
        {
            get
            {
                // Inclusive comparison: auto tap is still on at the exact expiry moment. With the
                // default tick value of 0, the expiry is DateTime.MinValue, so the feature stays
                // off until the date is set.
                return GameClock.Now <= this.advAutoTapExpireDate;
            }
        }

        [DataMember]
        public ObscuredLong __akkaDPGaveDateTick = 0L;

        // アッカ(アヴァロNPC)から値をもらった日付
        [IgnoreDataMember]
        [IgnoreMember]
        public DateTime akkaDPGaveDate
        {
            get
            {
                return new DateTime( this.__akkaDPGaveDateTick );
            }
            set
            {
                this.__akkaDPGaveDateTick = value.Ticks;
            }
        }

        // アッカからDPをもらえるかどうかか
        [IgnoreDataMember]
        [IgnoreMember]
        public bool isAkkaAbleToGiveDP
        {
            get
            {
                // Only the date parts are compared. A gift at 23:59 allows another at 00:01 the
                // next day by GameClock, but not again on the same day. The default of 0 ticks
                // makes the first check true.
                return ( GameClock.Now.Date > this.akkaDPGaveDate.Date );
            }
        }

        [DataMember]
        public ObscuredInt gameDataConnID = 0;

        // データバックアップ関連
        [DataMember]
        public DataBackupInfo dataBackupInfo;

        #endregion

        // ユーザーを認識するためのID
        [DataMember]
        public ObscuredString uuid = "";

        /// <summary>
        /// Sets up a brand-new save. Unlike OnLoad, it calls no sub-object's OnLoad, although
        /// ADVOpenData.Initialize runs its own.
        /// </summary>
        public void Initialize()
        {
            UnityEngine.Debug.Log( "GameData.Initialize" );

            {
                // Stores the application version string converted to an int by
                // Utility.ConvertVersionAtoI, next to the build's release version.
                this.version = Utility.ConvertVersionAtoI( UnityEngine.Application.version );

                this.releaseVer = AppConst.ReleaseVersion;

                this.gameDataConnID = 0;
            }

            // それぞれ初回起動時のデータをコンストラクト
            this.InstantiateMember();

            // Starting money is assigned directly instead of through AddMoney, so
            // recordData.earnMoney does not count it.
            this.__money = 5000L;

            this.muteBGM = false;

            this.muteSE = false;

            this.UpdateTurnRandomSeed();
        }

        // データをロードした時に該当クラスのOnLoad関数が呼ばれる
        public void OnLoad()
        {
            UnityEngine.Debug.Log( "GameData.OnLoad. version:" + this.version + ", releaseVer:" + this.releaseVer );

            // ドラゴンをロード
            if ( this.currentDragon != null )
            {
                // InstantiateMember never creates currentDragon, so it is loaded only if the save
                // contained one.
                this.currentDragon.OnLoad( null );
            }

            // Runs before the OnLoad calls below so that each of them has an object; a sub-object
            // missing from the save is created and initialized first, then loaded.
            this.InstantiateMember();

            {
                this.systemFlagData.OnLoad();

                this.inventory.OnLoad();

                this.advData.OnLoad();

                // breederData.OnLoad takes the inventory, which is why inventory.OnLoad runs
                // before it.
                this.breederData.OnLoad( this.inventory );

                this.achievementData.OnLoad();

                this.albumData.OnLoad();

                this.pvpMemberData.OnLoad();

                this.eventData.OnLoad();

                this.medalData.OnLoad();
            }
            UnityEngine.Debug.Log( "GameData.OnLoad. uuid:" + this.uuid );
        }

        // メンバー変数のインスタンス化を行う。
        private void InstantiateMember()
        {
            // The uuid is generated only when empty; because it is saved, it stays the same across
            // later loads.
            if ( string.IsNullOrEmpty( this.uuid ) )
            {
                this.uuid = Guid.NewGuid().ToString();
            }
            
            {
                if ( this.advData == null )
                {
                    this.advData = new ADVData();
                    this.advData.Initialize();
                }

                if ( this.advOpenData == null )
                {
                    this.advOpenData = new ADVOpenData();
                    this.advOpenData.Initialize();
                }

                if ( this.inventory == null )
                {
                    this.inventory = new Inventory();
                    this.inventory.Initialize();
                }

                // Needs the inventory from the block above, because Initialize receives
                // inventory._rodList[0]; moving this above the inventory creation would break a
                // new game.
                if ( this.breederData == null )
                {
                    this.breederData = new BreederData();
                    this.breederData.Initialize( this.inventory._rodList[0] );
                }

                if ( this.shopOpenData == null )
                {
                    this.shopOpenData = new ShopOpenData();
                    this.shopOpenData.Initialize();
                }

                if ( this.dpShopOpenData == null )
                {
                    this.dpShopOpenData = new DPShopOpenData();
                    this.dpShopOpenData.Initialize();
                }

                if ( this.areanaData == null )
                {
                    this.areanaData = new AreanaData();
                    this.areanaData.Initialize();
                }

                if ( this.championshipData == null )
                {
                    this.championshipData = new ChampionshipData();
                    this.championshipData.Initialize();
                }

                if ( this.exAreanaData == null )
                {
                    this.exAreanaData = new ExAreanaData();
                    this.exAreanaData.Initialize();
                }

                if ( this.achievementData == null )
                {
                    this.achievementData = new AchievementData();
                    this.achievementData.Initialize();
                }

                // From here on, albumData, recordData, medalData, systemFlagData, foodConsumeData,
                // clock, timeTreasureBoxData and dataBackupInfo are only constructed, with no
                // Initialize call; pvpMemberData and eventData in between do get one.
                if ( this.albumData == null )
                {
                    this.albumData = new AlbumData();
                }

                if ( this.recordData == null )
                {
                    this.recordData = new RecordData();
                }

                if ( this.medalData == null )
                {
                    this.medalData = new MedalData();
                }

                if ( this.pvpMemberData == null )
                {
                    this.pvpMemberData = new PvPMember();
                    this.pvpMemberData.Initialize();
                }

                if ( this.systemFlagData == null )
                {
                    this.systemFlagData = new SystemFlagData();
                }

                if ( this.eventData == null )
                {
                    this.eventData = new EventData();
                    this.eventData.Initialize();
                }

                if ( this.foodConsumeData == null )
                {
                    this.foodConsumeData = new FoodConsumeData();
                }

                if ( this.clock == null )
                {
                    this.clock = new GameClock();
                }

                if ( this.timeTreasureBoxData == null )
                {
                    this.timeTreasureBoxData = new TimeTreasureBoxData();
                }

                if ( this.dataBackupInfo == null )
                {
                    this.dataBackupInfo = new DataBackupInfo();
                }
            }
        }

        public void ApplyTurnRandomSeed()
        {
            // Seeds Unity's global Random with the saved seed and then draws the next seed from
            // that same sequence. A given saved seed therefore always produces the same turn
            // sequence and the same next seed, and the caller's own draws start one value into the
            // sequence.
            Random.InitState( this.turnRandomSeed );
            this.UpdateTurnRandomSeed();
        }

        public void UpdateTurnRandomSeed()
        {
            // Unity's int Random.Range excludes its upper bound, so Int32.MaxValue itself is never
            // drawn.
            this.turnRandomSeed = Random.Range( Int32.MinValue, Int32.MaxValue );
        }

        /// <summary>
        /// Builds a fresh arena object but keeps the existing championship object and only resets
        /// it through its two reset calls.
        /// </summary>
        public void ResetAreanaData()
        {
            this.areanaData = new AreanaData();
            this.areanaData.Initialize();

            this.championshipData.ResetOnNewContract();
            this.championshipData.ResetFirstRewardItemIndex();
        }

        #region プレイヤーが所持する資源に関する処理

        #region 所持金

        // 指定所持金を持っているか返すメソッド
        public bool IsMoneyEnought( int money_ )
        {
            // Compares against the combined total from GetMoney, which includes PurchaseData's
            // money.
            return ( this.GetMoney() >= money_ );
        }

        // 所持金を増減する
        public void AddMoney( int add, bool withUpdateUI = true )
        {
            this.__money += add;
            // The record takes the full add before the cap below is applied, so an amount that the
            // cap partly discards is still counted in full.
            this.recordData.earnMoney += ( ObscuredInt ) add;

            if ( (long)this.__money > AppConst.MaxMoney )
            {
                this.__money = AppConst.MaxMoney;
            }

            // The UI is refreshed only when the caller asks for it and a FooterUICtrl instance
            // exists.
            if ( withUpdateUI
                 && SingletoneMonoBehaviour<FooterUICtrl>.instance != null )
            {
                SingletoneMonoBehaviour<FooterUICtrl>.instance.UpdateMoneyDisplay( true );
            }
        }

        // 所持金を返すメソッド
        public long GetMoney()
        {
            return ( this.__money + PurchaseData.current.GetMoney() );
        }

        // 所持金を減らす
        public void ConsumeMoney( long amount )
        {
            // The shortfall is computed before __money changes. For example, with __money at 300:
            // an amount of 500 gives rest 200, __money becomes 0 and PurchaseData is charged 200;
            // an amount of 100 gives rest -200, __money becomes 200 and PurchaseData is not
            // touched.
            var rest = amount - this.__money;

            this.__money = Math.Max( 0, this.__money - amount );

            if ( rest > 0L )
            {
                PurchaseData.current.ConsumeMoney( rest );
            }

            if ( SingletoneMonoBehaviour<FooterUICtrl>.instance != null )
            {
                SingletoneMonoBehaviour<FooterUICtrl>.instance.UpdateMoneyDisplay( true );
            }
        }

        // ドラゴン特製pt所持値を増加する
        public void AddDP( long add )
        {
            this.dailyPoint += add;

            // Points are capped at 999999999 after adding.
            if ( this.dailyPoint > 999999999L )
            {
                this.dailyPoint = 999999999L;
            }
        }

        // 指定DP所持金を持っているか
        public bool IsDPEnough( int dp )
        {
            return ( this.dailyPoint >= dp );
        }

        // DPを減らす
        public void ConsumeDP( int dp )
        {
            this.dailyPoint -= dp;

            // Consumption floors points at 0; for example, 50 points minus 80 leaves 0.
            if ( this.dailyPoint < 0 )
            {
                this.dailyPoint = 0;
            }
        }

        #endregion

        #endregion

        #region GA6
        private EachRaceData GetOrCreateEachRaceData( MasterEnum.DragonRace race )
        {
            EachRaceData eachRaceData;
            // A race without an entry gets a new one stored in dataByRace, so even the read in
            // GetHighestRank adds an entry holding the default AreanaRank.
            if ( this.dataByRace.TryGetValue( (int) race, out eachRaceData ) )
            {
                return eachRaceData;
            }

            eachRaceData = new EachRaceData();
            this.dataByRace[( int ) race] = eachRaceData;
            return eachRaceData;
        }

        public AreanaRank GetHighestRank( MasterEnum.DragonRace race )
        {
            EachRaceData eachRaceData = this.GetOrCreateEachRaceData( race );
            return eachRaceData.highestRank;
        }

        public void UpdateHighestRank( MasterEnum.DragonRace race, AreanaRank rank )
        {
            EachRaceData eachRaceData = this.GetOrCreateEachRaceData( race );
            // Only a rank strictly greater by AreanaRank's ordering replaces the stored one; an
            // equal or lower rank leaves it unchanged.
            if ( rank <= eachRaceData.highestRank )
            {
                return;
            }

            eachRaceData.highestRank = rank;
        }
        #endregion

        #region アイテム

        public int GetMapShareCount()
        {
            // The reset check runs first, so a count left over from an earlier day reads as 0.
            this.CheckMapShareCountReset();

            return this.mapShareCount;
        }

        public void CheckMapShareCountReset()
        {
            DateTime nowTime = GameClock.Now;
            // Year*10000 + Month*100 + Day orders the same way as the calendar dates, because
            // month and day are both below 100; the time of day is dropped.
            int nowDate = nowTime.Year * 10000 + nowTime.Month * 100 + nowTime.Day;
            int lastMapShareLimitResetDate = this.lastMapShareLimitResetDate.Year * 10000 + this.lastMapShareLimitResetDate.Month * 100 + this.lastMapShareLimitResetDate.Day;

            // The count resets only when today is later than the last reset. If the clock moves
            // backwards, nothing happens and the stored date is kept.
            if ( nowDate <= lastMapShareLimitResetDate )
            {
                // 日付が変わってなければ無視
                return;
            }

            this.mapShareCount = 0;
            // The full current time is stored, but only its date part is compared on later calls.
            this.lastMapShareLimitResetDate = nowTime;
        }

        #endregion

        public bool IsEnabledRodBurst()
        {
            // Rod burst turns on once eventData reports Event_BahamutStory as done.
            return this.eventData.IsDoneEvent( MasterEnum.Event.Event_BahamutStory );
        }
    }
}
