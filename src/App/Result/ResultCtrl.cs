/*
 * Runs the post-battle result scene. OnStartScene settles the whole battle outcome into the saved
 * game data: battle counts, battle points, clear rewards, status growth, special and ability
 * level-ups, arena rank-ups, championship and training unlocks, and medal flags. It also records
 * what happened in the static startParam, then shows the default UI layer. Each later call to
 * ChangeNextUI advances _uiStep through the status, special, ability, breeder and rank-up layers,
 * skipping any whose startParam field says there is nothing to show, and at the end picks the next
 * scene and changes to it. The caller must fill startParam before the scene starts, and OnEndScene
 * clears it; the dragon model and breeder are looked up once and reused across visits.
 */
using UnityEngine;
using DG.Tweening;
using CodeStage.AntiCheat.ObscuredTypes;

namespace App.Result
{
    /// <summary>
    /// Per-visit state (_uiStep and the chosen race) lives in instance fields that are reset on
    /// second and later starts. The data handed between scenes lives in the static fields below.
    /// </summary>
    public class ResultCtrl : SceneCtrl
    {
        /// <summary>
        /// Filled by the scene that leads here before the change. OnStartScene reads it and also
        /// writes results into it (level-up IDs, rank-up, medals, rewards), ChangeNextUI reads
        /// those results, and OnEndScene clears it.
        /// </summary>
        public static StartParam startParam = new StartParam();

        /// <summary>
        /// Set only on the regular (non-PvP, non-event) path: each grow value is scaled by the
        /// match's adjust factor and truncated, e.g. 10 * 1.25 gives 12. Nothing here resets it, so
        /// on other paths it keeps an earlier value.
        /// </summary>
        public static int[] growStatusValues = null;
        /// <summary>
        /// Copied from startParam._won at the final ChangeNextUI step, so it survives the Clear in
        /// OnEndScene.
        /// </summary>
        public static bool isLastResultWon = false;
        /// <summary>
        /// When true, OnStartScene uses _debugDragonRace, forces both level-up lotteries to run,
        /// and reports an arena rank-up to _debugUpRank instead of running the clear check.
        /// </summary>
        public static bool startForDebug = false;

        /// <summary>
        /// Keys for the layers registered in OnSystemReady; UILayer_End is not registered there.
        /// </summary>
        public const string UILayer_Default = "Default";
        public const string UILayer_Status = "Status";
        public const string UILayer_Special = "Special";
        public const string UILayer_Ability = "Ability";
        public const string UILayer_RankUp = "RankUp";
        public const string UILayer_Breeder = "Breeder";
        public const string UILayer_End = "End";
        /// <summary>
        /// Created on the first start and reused; ChangeRace reconfigures it on every start.
        /// </summary>
        DragonModel _dragonModel;
        [SerializeField]
        Transform _dragonCenterLocator;
        [SerializeField]
        Transform _dragonLeftSideLocator;
        SimpleBreederCtrl _breederCtrl;

        /// <summary>
        /// Position in the ChangeNextUI sequence: 0 before the status layer, 5 at the scene change,
        /// and 6 afterwards, a value no case matches, so further calls do nothing.
        /// </summary>
        int _uiStep;

        [SerializeField]
        AreanaRank _debugUpRank = AreanaRank.SS;
        [SerializeField]
        App.MasterEnum.DragonRace _debugDragonRace;
        /// <summary>
        /// Chosen in OnStartScene from the debug race, then startParam's race, then the current
        /// dragon's race, taking the first that is not None.
        /// </summary>
        App.MasterEnum.DragonRace _dragonRace;
        App.MasterData.DragonRace _dragonRaceData;

        /// <summary>
        /// Handoff record between the calling scene and this one. The constructor calls Clear, so a
        /// fresh instance matches a cleared one.
        /// </summary>
        public class StartParam
        {
            /// <summary>
            /// Every non-PvP start dereferences _mstWrapper in OnStartScene, so it must be set on
            /// that path; the PvP branch there never reads it.
            /// </summary>
            public MatchMasterWrapper _mstWrapper = null;
            public App.MasterEnum.DragonRace _dragonRace = App.MasterEnum.DragonRace.None;
            public int _treasureNum = 0;
            public ObscuredBool _won = false;
            public ObscuredBool _fromPvP = false;
            /// <summary>
            /// Marks that the battle used a PvP member dragon looked up by _dragonRace rather than
            /// the current dragon.
            /// </summary>
            public bool _pvpMemberDragon = false;
            /// <summary>
            /// Both level-up fields hold the new level's master ID, with 0 meaning no level-up;
            /// ChangeNextUI skips the matching layer on 0.
            /// </summary>
            public ObscuredInt _levelupSpecial = 0;
            public ObscuredInt _levelupAbility = 0;
            /// <summary>
            /// _rankup decides whether the rank-up layer is shown; _rankupRank holds the rank
            /// reached.
            /// </summary>
            public ObscuredBool _rankup = false;
            public ObscuredBool _firstClear = false;
            public ObscuredInt _rankupRank = 0;
            /// <summary>
            /// Each medal flag is set only when its condition is met and medalData does not already
            /// hold that medal.
            /// </summary>
            public ObscuredBool _medalGetRankSS1 = false;
            public ObscuredBool _medalGetRankSS5 = false;
            public ObscuredBool _medalGetRankSS12 = false;
            public ObscuredBool _medalGetRankSS24 = false;
            public ObscuredBool _medalGetRankSSAll = false;
            public ObscuredBool _medalCompleteChampionship = false;
            public ObscuredBool _medalTotalWin1000 = false;
            public ObscuredBool _medalChampionTurn30 = false;
            /// <summary>
            /// Stays unchanged when the PvP reward lottery returns null.
            /// </summary>
            public ObscuredInt _pvpRewardMasterID = 0;
            /// <summary>
            /// Training reward item and count, taken from either the first-clear or the regular
            /// reward of the match.
            /// </summary>
            public ObscuredInt _exAreanaRewardItem = 0;
            public ObscuredInt _exAreanaRewardItemNum = 0;

            public StartParam()
            {
                Clear();
            }

            /// <summary>
            /// Used in the start log. It lists only the routing fields and shows whether a wrapper
            /// is set, not its contents.
            /// </summary>
            public override string ToString()
            {
                return $"(_mstWrapper:{_mstWrapper != null}, _dragonRace:{_dragonRace}, _won:{_won}, _fromPvP:{_fromPvP}, _pvpMemberDragon:{_pvpMemberDragon})";
            }

            public void Clear()
            {
                _mstWrapper = null;
                _won = false;
                _fromPvP = false;
                _dragonRace = App.MasterEnum.DragonRace.None;
                _treasureNum = 0;
                _pvpMemberDragon = false;
                _levelupSpecial = 0;
                _levelupAbility = 0;
                _rankup = false;
                _firstClear = false;
                _rankupRank = 0;
                _medalGetRankSS1 = false;
                _medalGetRankSS5 = false;
                _medalGetRankSS12 = false;
                _medalGetRankSS24 = false;
                _medalGetRankSSAll = false;
                _medalCompleteChampionship = false;
                _medalTotalWin1000 = false;
                _medalChampionTurn30 = false;
                _pvpRewardMasterID = 0;
                _exAreanaRewardItem = 0;
                _exAreanaRewardItemNum = 0;
            }
        }

        public override SceneName sceneName => SceneName.Result;
        public AreanaRank debugUpRank => _debugUpRank;
        /// <summary>
        /// Null until OnStartScene selects it; it is cleared again on second and later starts
        /// before being reselected.
        /// </summary>
        public App.MasterData.DragonRace dragonRaceData => _dragonRaceData;

        /// <summary>
        /// Registers each result layer under its key once, when the system is ready. OnStartScene
        /// and ChangeNextUI switch between layers by these keys.
        /// </summary>
        protected override void OnSystemReady()
        {
            uiCtrl.Initialize(this, transform.Find("UIRoot"));
            uiCtrl.Register(UILayer_Default, new UIResult_Default());
            uiCtrl.Register(UILayer_Status, new UIResult_Status());
            uiCtrl.Register(UILayer_Special, new UIResult_Special());
            uiCtrl.Register(UILayer_Ability, new UIResult_Ability());
            uiCtrl.Register(UILayer_RankUp, new UIResult_RankUp());
            uiCtrl.Register(UILayer_Breeder, new UIResult_Breeder());
        }

        /// <summary>
        /// Decides the whole battle outcome at once and writes it into GameData and startParam
        /// before any layer shows it. The UI steps only read the flags set here.
        /// </summary>
        public override void OnStartScene(SceneStartCause startCause)
        {
            // Instance state from a previous visit is dropped here; otherwise the stale race would
            // win the fallback chain below.
            if (startCause == SceneStartCause.SecondTimeOnwards)
            {
                _uiStep = 0;
                _dragonRace = App.MasterEnum.DragonRace.None;
                _dragonRaceData = null;
            }

            Debug.Log($"ResultCtrl.OnStartScene: startParam:{startParam}");

            // The footer stays disabled for the whole scene; OnEndScene enables all of it again.
            FooterUICtrl.instance.SetInteractable(FooterMenu._None);

            if (startForDebug)
            {
                _dragonRace = _debugDragonRace;
            }

            // startParam's race is used only when no debug race was set.
            if (_dragonRace == App.MasterEnum.DragonRace.None)
            {
                _dragonRace = startParam._dragonRace;
            }

            //ドラゴンの指定がなければ現在育成中のドラゴン
            if (_dragonRace == App.MasterEnum.DragonRace.None)
            {
                _dragonRace = GameData.current.currentDragon.race;
            }

            // Master row for the chosen race, exposed through dragonRaceData.
            _dragonRaceData = App.MasterData.DragonRace.Select(_dragonRace);

            // The model and breeder lookups happen once. Later starts reuse them but still reapply
            // race, treasure count, visibility and position.
            if (_dragonModel == null)
            {
                _dragonModel = new DragonModel(transform.Find("SpriteRoot/Dragon"), DragonModel.Mode.Result, true);
            }
            _dragonModel.ChangeRace(_dragonRace, startParam._treasureNum);
            _dragonModel.SetVisibility(false);
            // Placed hidden at the center locator until AppearDragon shows it.
            _dragonModel.rootTrans.position = _dragonCenterLocator.position;

            if (_breederCtrl == null)
            {
                _breederCtrl = transform.Find("SpriteRoot/Dragon/Player/Breeder").GetComponent<SimpleBreederCtrl>();
            }
            _breederCtrl.Initialize();
            // The breeder offset comes from the model's variety parameters, so it must follow
            // ChangeRace.
            _breederCtrl.transform.localPosition = _dragonModel.varietyParam.battleResultPlayerOffset;

            Debug.Log("============== Determine Result Start ==============");

            //---------- PvP ----------
            if (startParam._fromPvP)
            {
                // Battle points move by the win or lose amount from VarietyParam and are clamped
                // at 0 from below, e.g. 3 points with a diff of -5 become 0.
                int diff = startParam._won ? VarietyParam.instance.BattleResultBattlePointWin : VarietyParam.instance.BattleResultBattlePointLose;
                GameData.current.recordData.battlePoint = Mathf.Clamp((int)GameData.current.recordData.battlePoint + diff, 0, int.MaxValue);
                DragonData.BattleResult data = null;
                // Member dragons keep their own record in pvpMemberData. Otherwise a PvP record
                // for the current dragon is created on first use, kept apart from its
                // battleResult.
                if (startParam._pvpMemberDragon)
                {
                    var dragonInfo = GameData.current.pvpMemberData.Get(startParam._dragonRace);
                    data = dragonInfo.battleResult;
                }
                else
                {
                    if (GameData.current.currentDragonPvPBattleResult == null)
                    {
                        GameData.current.currentDragonPvPBattleResult = new DragonData.BattleResult();
                    }
                    data = GameData.current.currentDragonPvPBattleResult;
                }
                data.totalBattle++;
                if (startParam._won)
                {
                    data.totalWin++;
                    GameData.current.recordData.winNum++;
                }

                //リザルト用抽選
                var lottery = startParam._won ? App.MasterData.PvPReward.LotteryWin() : App.MasterData.PvPReward.LotteryLose();
                // A null lottery leaves the reward ID as it was.
                if (lottery != null)
                {
                    Debug.Log("PvP RewardID: " + lottery.id);
                    startParam._pvpRewardMasterID = (int)lottery.id;
                }
            }
            else if (startParam._mstWrapper.isEvent)
            {
                // Event path. The current dragon's record counts only when no member dragon was
                // used, while the overall win count and clear rewards apply either way. No growth,
                // level-up or rank logic runs for events.
                if (!startParam._pvpMemberDragon)
                {
                    var dragon = GameData.current.currentDragon;
                    dragon.battleResult.totalBattle++;
                    if (startParam._won)
                    {
                        dragon.battleResult.totalWin++;
                    }
                }

                if (startParam._won)
                {
                    GameData.current.recordData.winNum++;
                }

                if (startParam._won)
                {
                    bool firstClear;
                    // ApplyClearRewards reports whether this was the first clear; the rank logic
                    // below depends on that flag.
                    startParam._mstWrapper.ApplyClearRewards(out firstClear);
                    startParam._firstClear = firstClear;
                }
            }
            else
            {
                // Regular path (arena, championship and training battles); every change below
                // applies to the current dragon.
                var dragon = GameData.current.currentDragon;

                //---------- 戦績 ----------
                dragon.battleResult.totalBattle++;
                if (startParam._won)
                {
                    dragon.battleResult.totalWin++;
                    GameData.current.recordData.winNum++;
                }

                //---------- 全体クリアと初回クリア報酬 ----------
                if (startParam._won)
                {
                    bool firstClear;
                    startParam._mstWrapper.ApplyClearRewards(out firstClear);
                    startParam._firstClear = firstClear;

                    //修行編の報酬アイテム
                    if (startParam._mstWrapper.isExAreana)
                    {
                        // Training battles report the first-clear reward on the first win and the
                        // regular reward afterwards.
                        startParam._exAreanaRewardItem = (int)(firstClear ? startParam._mstWrapper.firstRwdItem : startParam._mstWrapper.rewardItem);
                        startParam._exAreanaRewardItemNum = (firstClear ? startParam._mstWrapper.firstRwdItemNum : startParam._mstWrapper.rewardItemNum);
                    }
                }

                //---------- ドラゴンのステータス ----------
                growStatusValues = dragon.GetGrowStatusValues();
                // Each grow value is paired with the adjust factor at the same index, so
                // adjustValues must be at least as long as growStatusValues.
                var adjustValues = startParam._mstWrapper.GetAdjustValues();
                for (var i = 0; i < growStatusValues.Length; i++)
                {
                    growStatusValues[i] = (int)(growStatusValues[i] * adjustValues[i]);
                }

                //---------- ドラゴンの特殊能力 ----------
                startParam._levelupSpecial = 0;
                // The rate passed to RandomRateCheck is the match's SPLvUpRate plus the breeder
                // skill bonus percentage. The lottery may still return None, in which case nothing
                // changes and the ID stays 0.
                float bskillEffSP = GameData.current.breederData.GetSkillEffValuePercent(App.MasterEnum.BSkillKind.BSkillKind_SpecialLvUp);
                if (Utility.RandomRateCheck(startParam._mstWrapper.SPLvUpRate + bskillEffSP) || startForDebug)
                {
                    Debug.Log("Lottery levelup special");
                    var levelupSpecial = Utility.LotteryLevelupSpecial();
                    if (levelupSpecial != App.MasterEnum.Special.None)
                    {
                        var nextLevelLpecial = Utility.SelectNextLevelSpecial(levelupSpecial);
                        Debug.LogFormat("Levelup Special {0} => {1}", levelupSpecial, nextLevelLpecial.id);
                        // Replaces the old special with its next level in the dragon's list, and
                        // records the new ID for the special layer.
                        dragon.specials.Change(levelupSpecial, nextLevelLpecial.id);
                        startParam._levelupSpecial = (int)nextLevelLpecial.id;
                    }
                }

                //---------- ドラゴンの能力 ----------
                startParam._levelupAbility = 0;
                float bskillEffAB = GameData.current.breederData.GetSkillEffValuePercent(App.MasterEnum.BSkillKind.BSkillKind_AbilityLvUp);
                if (Utility.RandomRateCheck(startParam._mstWrapper.ABILvUpRate + bskillEffAB) || startForDebug)
                {
                    Debug.Log("Lottery levelup ability");
                    var levelupAbility = Utility.LotteryLevelupAbility();
                    if (levelupAbility != MasterEnum.Ability.None)
                    {
                        var nextLevelAbility = Utility.SelectNextLevelAbility(levelupAbility);
                        Debug.LogFormat("Levelup Ability {0} => {1}", levelupAbility, nextLevelAbility.id);
                        // Only the first slot holding the drawn ability is upgraded. If no slot
                        // holds it, _levelupAbility stays 0 and the ability layer is skipped.
                        for (var i = 0; i < dragon.abilities.Length; i++)
                        {
                            if (dragon.abilities[i].ID == levelupAbility)
                            {
                                dragon.abilities[i].Change(nextLevelAbility.id, true);
                                startParam._levelupAbility = (int)nextLevelAbility.id;
                                break;
                            }
                        }
                    }
                }

                // The arena rank-up runs only when every arena of the match's rank has been
                // cleared.
                if (startParam._mstWrapper.isAreana)
                {
                    //---------- ランクアップ ----------
                    var areanaData = GameData.current.areanaData;
                    // Debug starts skip the clear check and report a rank-up to debugUpRank
                    // without touching any rank data.
                    if (startForDebug)
                    {
                        startParam._rankup = true;
                        startParam._rankupRank = (int)debugUpRank;
                    }
                    else
                    {
                        var mst = startParam._mstWrapper.mstAreana;

                        //直近のランクアリーナを全て制覇したかどうかチェック
                        if (areanaData.IsRankAllClear((AreanaRank)mst.rank))
                        {
                            Debug.LogFormat("[ResultCtrl] {0} Rank All Clear", (AreanaRank)mst.rank);
                            // Completion, the achievement, the highest rank and the SS medals are
                            // handled only on a first clear. A repeat win only reaches the
                            // rank-open step below.
                            if (startParam._firstClear)
                            {
                                // dragon.rank indexes areanaData.ranks, so it is bounds-checked
                                // before that rank is marked complete.
                                if (dragon.rank < areanaData.ranks.Length)
                                {
                                    areanaData.ranks[dragon.rank].complete = true;
                                    startParam._rankup = true;

                                    //アチーブメント判定：初回クリア時に全ての一つ下のランクを制覇していた
                                    AchievementUtil.EarlierRankClear(mst.rank);

                                    //歴代最高ランク更新
                                    GameData.current.UpdateHighestRank(dragon.race, (AreanaRank)mst.rank);

                                    // The loop counts races other than None whose recorded highest
                                    // rank is SS or above; UpdateHighestRank runs first, so this
                                    // dragon is counted. E.g. with 12 such races, the SS5 and SS12
                                    // flags are set for medals not yet held, but SS24 is not.
                                    if (mst.rank == (int)AreanaRank.SS)
                                    {
                                        MedalData medalData = GameData.current.medalData;
                                        if (!medalData.GetStatus(MasterEnum.Medal.Medal_RankSS1))
                                        {
                                            startParam._medalGetRankSS1 = true;
                                        }
                                        int count = 0;
                                        foreach (var race in App.MasterData.DragonRace.recoards)
                                        {
                                            if (race.id == MasterEnum.DragonRace.None)
                                            {
                                                continue;
                                            }

                                            AreanaRank rank = GameData.current.GetHighestRank(race.id);
                                            if (rank < AreanaRank.SS)
                                            {
                                                continue;
                                            }

                                            count++;
                                        }

                                        if (!medalData.GetStatus(MasterEnum.Medal.Medal_RankSS5) && count >= 5)
                                        {
                                            startParam._medalGetRankSS5 = true;
                                        }

                                        if (!medalData.GetStatus(MasterEnum.Medal.Medal_RankSS12) && count >= 12)
                                        {
                                            startParam._medalGetRankSS12 = true;
                                        }

                                        if (!medalData.GetStatus(MasterEnum.Medal.Medal_RankSS24) && count >= 24)
                                        {
                                            startParam._medalGetRankSS24 = true;
                                        }

                                        if (!medalData.GetStatus(MasterEnum.Medal.Medal_RankSSAll) && count >= App.MasterData.DragonRace.num)
                                        {
                                            startParam._medalGetRankSSAll = true;
                                        }
                                    }
                                }
                            }
                            // The next rank opens only when it is above the dragon's current rank,
                            // e.g. clearing rank 2 gives clearRank 3, which for a dragon at 2
                            // opens ranks[3] and moves the dragon to 3. At SS the clamp keeps
                            // clearRank at SS.
                            var maxRank = (int)AreanaRank.SS;
                            var clearRank = Mathf.Clamp(mst.rank + 1, 0, maxRank);
                            if (clearRank > dragon.rank)
                            {
                                Debug.Log("[ResultCtrl] Mark Rank Complete");
                                areanaData.ranks[clearRank].opened = true;
                                //新しいランクがオープンしたので特殊報酬再集計のフラグを立てる
                                areanaData.newOpened = true;
                                dragon.rank = clearRank;
                                startParam._rankupRank = dragon.rank;
                            }
                        }
                    }
                }

                // Championship unlock and completion are checked after every arena or championship
                // battle once all SS arenas are cleared, keyed by the race's category.
                if (startParam._mstWrapper.isAreana || startParam._mstWrapper.isChampionship)
                {
                    var areanaData = GameData.current.areanaData;
                    if (areanaData.IsRankAllClear(AreanaRank.SS))
                    {
                        var chamData = GameData.current.championshipData;
                        var cat = chamData.GetCategory(dragon.raceData.category);
                        // On the first pass the category opens, the dragon moves to rank AC, and
                        // the arena scene's own startParam is told to announce the unlock.
                        if (!cat.opened)
                        {
                            cat.opened = true;
                            chamData.newOpened = true;
                            startParam._rankup = true;

                            dragon.rank = (int)AreanaRank.AC;
                            startParam._rankupRank = dragon.rank; //今回の周回をRankupUILayerで演出する
                            Areana.AreanaCtrl.startParam._unlockChampionship = true;
                        }
                        else if (!cat.complete && chamData.IsCategoryAllClear(dragon.raceData.category))
                        {
                            // Once the category is open, clearing every championship in it marks
                            // it complete, moves the dragon to GC, sets the completion medal flag
                            // and records the fastest winning turn.
                            cat.complete = true;
                            cat.everCompleteStat = true; //Event用
                            startParam._rankup = true;

                            dragon.rank = (int)AreanaRank.GC;
                            startParam._rankupRank = dragon.rank; //今回の周回をRankupUILayerで演出する

                            startParam._medalCompleteChampionship = true;

                            //最速優勝記録を更新
                            RecordData recordData = GameData.current.recordData;
                            // A championTurn of 0 means no record yet, so any turn count replaces
                            // it; otherwise only a lower count does, e.g. 28 replaces 35.
                            if (recordData.championTurn == 0 || dragon.contractTurn < recordData.championTurn)
                            {
                                recordData.championTurn = dragon.contractTurn;
                            }

                            // Compares the best record, not this dragon's turns, so a slower win
                            // still sets the flag when an earlier record was 30 or less and the
                            // medal is not yet held.
                            if (!GameData.current.medalData.GetStatus(MasterEnum.Medal.Medal_ChampTurn30) && recordData.championTurn <= 30)
                            {
                                startParam._medalChampionTurn30 = true;
                            }

                            //修行編の解放
                            if (!GameData.current.exAreanaData.IsOpened(ExAreanaRank.D))
                            {
                                // Training opens at rank D only if it is not already open, so its
                                // progress is kept when another category completes.
                                GameData.current.exAreanaData.Initialize();
                                GameData.current.exAreanaData.SetOpen(ExAreanaRank.D);
                                Areana.AreanaCtrl.startParam._unlockExAreana = true;
                            }
                        }
                    }
                }

                // Training rank progress follows the arena logic but uses exAreanaData and the
                // match's own rank instead of the dragon's.
                if (startParam._mstWrapper.isExAreana)
                {
                    var exAreanaData = GameData.current.exAreanaData;
                    var mst = startParam._mstWrapper.mstExAreana;

                    //直近のランクを全て制覇したかどうかチェック
                    if (exAreanaData.IsRankAllClear((ExAreanaRank)mst.rank))
                    {
                        Debug.LogFormat("[ResultCtrl] {0} Rank All Clear", (ExAreanaRank)mst.rank);
                        if (startParam._firstClear)
                        {
                            // Marks the match's rank complete, where the arena branch marks the
                            // dragon's rank.
                            exAreanaData.ranks[mst.rank].complete = true;
                            startParam._rankup = true;
                        }
                        var maxRank = (int)ExAreanaRank.SS;
                        var clearRank = Mathf.Clamp(mst.rank + 1, 0, maxRank);
                        // Opens the next rank only once; at SS the clamp makes clearRank equal
                        // mst.rank, so nothing opens. Opening a rank also resets its first-reward
                        // index.
                        if (clearRank > mst.rank && !exAreanaData.ranks[clearRank].opened)
                        {
                            Debug.Log("[ResultCtrl] Mark Rank Complete");
                            exAreanaData.ranks[clearRank].opened = true;
                            //新しいランクがオープンしたので特殊報酬再集計のフラグを立てる
                            exAreanaData.newOpened = true;
                            exAreanaData.ResetFirstRewardItemIndex((ExAreanaRank)clearRank);
                            startParam._rankupRank = clearRank;
                        }

                        // Clearing SS replaces the training data with a fresh instance open at D,
                        // and drops the rank-up flag so no rank-up layer plays.
                        if (mst.rank == (int)ExAreanaRank.SS)
                        {
                            //修行クリア
                            //SSをクリアしたら初期化する
                            exAreanaData = new ExAreanaData();
                            GameData.current.exAreanaData = exAreanaData;
                            exAreanaData.Initialize();
                            exAreanaData.SetOpen(ExAreanaRank.D);
                            startParam._rankup = false;
                        }
                    }
                }
            }

            //トータル戦績判定
            if (!GameData.current.medalData.GetStatus(MasterEnum.Medal.Medal_Win1000) && GameData.current.recordData.winNum >= 1000)
            {
                // Checked on every path after winNum has been updated above, so the 1000th win
                // sets the flag if the medal is not yet held.
                startParam._medalTotalWin1000 = true;
            }

            Debug.Log("============== Determine Result Finish ==============");

            // Hides the header's win display; the default layer starts the sequence, and later
            // layers are reached through ChangeNextUI.
            HeaderUICtrl.instance.SetVisibilitySeqWin(false);
            uiCtrl.Change(UILayer_Default, false);
        }

        /// <summary>
        /// Clears the handoff data so the next entry starts from defaults. isLastResultWon and
        /// growStatusValues sit outside startParam and are not reset.
        /// </summary>
        public override void OnEndScene()
        {
            FooterUICtrl.instance.SetInteractable(FooterMenu._All);
            startParam.Clear();
        }

        /// <summary>
        /// Advances the dragon model on every tick once the scene has started.
        /// </summary>
        protected override void OnAfterSceneStartTick()
        {
            _dragonModel.OnUpdate();
        }

        /// <summary>
        /// Each call shows the next layer that has something to show, using goto case to fall
        /// through skipped steps within one call. E.g. a PvP loss with no rank-up runs from step 0
        /// through step 5 and changes scene in a single call.
        /// </summary>
        public void ChangeNextUI()
        {
            Debug.Log("ChangeNextUI: _uiStep=" + _uiStep);
            switch (_uiStep)
            {
                case 0: //初回：リザルトの呼び出し元からのドラゴン・ステータス演出
                    _uiStep++;
                    // The status layer appears only for regular battles, matching the path that
                    // computes growStatusValues.
                    if (!startParam._fromPvP && !startParam._mstWrapper.isEvent)
                    {
                        uiCtrl.Change(UILayer_Status, false);
                        break;
                    }
                    goto case 1;
                case 1: //2回目
                    _uiStep++;
                    if (startParam._levelupSpecial != 0)
                    {
                        uiCtrl.Change(UILayer_Special, false);
                        break;
                    }
                    goto case 2;
                case 2: //3回目
                    _uiStep++;
                    if (startParam._levelupAbility != 0)
                    {
                        uiCtrl.Change(UILayer_Ability, false);
                        break;
                    }
                    goto case 3;
                case 3: //4回目
                    _uiStep++;
                    // The breeder layer appears for every non-PvP battle, events included.
                    if (!startParam._fromPvP)
                    {
                        uiCtrl.Change(UILayer_Breeder, false);
                        break;
                    }
                    goto case 4;
                case 4: //5回目
                    _uiStep++;
                    if (startParam._rankup)
                    {
                        uiCtrl.Change(UILayer_RankUp, false);
                        break;
                    }
                    goto case 5;
                case 5: //6回目
                    var nextSceneName = SceneName.None;
                    // Kept in a static field because startParam is cleared when the scene ends.
                    isLastResultWon = startParam._won;
                    // fadeAdvertising picks the transition: true plays the turn indicator with a
                    // fade-out, false skips both.
                    var fadeAdvertising = true;
                    if (startParam._fromPvP)
                    {
                        fadeAdvertising = false;
                    }

                    // Story progress overrides every other route and queues the second arena
                    // episode.
                    if (GameData.current.storyProgress == StoryProgress.PlayBattle)
                    {
                        //ストーリー進行：四女との二回目の戦闘から
                        nextSceneName = SceneName.Areana;
                        StorySystem.instance.playableEpisode.Set(App.MasterEnum.Episode.Episode_Areana2, nextSceneName, true, 1);
                        fadeAdvertising = false;
                    }
                    else if (startParam._mstWrapper != null)
                    {
                        // Only an arena win can lead to a follow-up episode, and numParam3 on the
                        // episode master picks its scene. An unexpected value leaves the scene
                        // None, so the fallback below picks one.
                        if (startParam._won && startParam._mstWrapper.isAreana) //ランクアップしている可能性あり
                        {
                            AreanaRank clearRank = (AreanaRank)startParam._mstWrapper.mstAreana.rank;
                            var nextEpisode = GameData.current.eventData.SearchPlayableEpisodeAfterBattleWin(clearRank);
                            if (nextEpisode != App.MasterEnum.Episode.None)
                            {
                                //直後にエピソードが控えている
                                App.MasterData.Episode mstEpisode = App.MasterData.Episode.Select(nextEpisode);
                                switch (mstEpisode.numParam3)
                                {
                                    case 0: //アリーナ戦
                                        nextSceneName = SceneName.Areana;
                                        break;
                                    case 1: //育成
                                        nextSceneName = SceneName.Garden;
                                        break;
                                    default:
                                        Debug.LogError("Unexpected mstEpisode.numParam3: " + mstEpisode.numParam3);
                                        break;
                                }

                                StorySystem.instance.playableEpisode.Set(nextEpisode, nextSceneName, true, 1);
                                fadeAdvertising = false;
                            }
                        }
                        else if (startParam._mstWrapper.isEvent)
                        {
                            // Event battles return to the scene named by the event master and
                            // queue the after-battle episode.
                            App.MasterData.Event ev = App.MasterData.Event.Select(startParam._mstWrapper.mstEventBattle.@event);
                            nextSceneName = ev.sceneName;
                            StorySystem.instance.playableEpisode.Set((MasterEnum.Episode)EventUtility.afterBattleEpisodeNumber, nextSceneName);
                            fadeAdvertising = false;
                        }
                    }

                    // PvP saves at once and uses no turn; other non-event battles use one turn of
                    // the current dragon, and events do neither.
                    if (startParam._fromPvP)
                    {
                        GameData.Save();
                    }
                    else if (!startParam._mstWrapper.isEvent)
                    {
                        GameData.current.currentDragon.IncreaseTurn(1);
                    }

                    // With no scene chosen, the dragon goes to the garden once no turns remain
                    // after the increase above; otherwise it returns to the arena.
                    if (nextSceneName == SceneName.None)
                    {
                        if (GameData.current.currentDragon.GetRemainTurn() == 0)
                        {
                            Debug.Log("Exceed contract turn and UI change to Garden.");
                            nextSceneName = SceneName.Garden;
                        }
                        else
                        {
                            nextSceneName = SceneName.Areana;
                        }
                    }

                    // The arena scene's handoff data, including unlock flags set in OnStartScene,
                    // is cleared unless the arena is next, so it is not carried into a later
                    // visit.
                    if (nextSceneName != SceneName.Areana)
                    {
                        Areana.AreanaCtrl.startParam.Clear();
                    }
                    // The turn used up here is shown by the turn indicator, which also saves the
                    // result; a queued episode (and PvP, saved above) goes without it.
                    SceneSystem.instance.ChangeScene(new SceneSystem.ChangeSceneParam
                    {
                        nextScene = nextSceneName,
                        withoutFadeout = !fadeAdvertising,
                        withTurnIndicator = fadeAdvertising,
                        indicateTurnNum = 1,
                    });
                    // Moves past 5 so repeated calls during the transition change nothing.
                    _uiStep++;
                    break;
            }
        }

        /// <summary>
        /// Shows the model and breeder in idle only if the model is hidden, so repeat calls do not
        /// restart the animation.
        /// </summary>
        public void AppearDragon()
        {
            if (!_dragonModel.spriteCtrl.GetVisibility())
            {
                _dragonModel.SetVisibility(true);
                _dragonModel.Play(SpriteAnim.AnimationName.Battle_Idle);
                _breederCtrl.SetVisibility(true);
                _breederCtrl.Play(SpriteAnim.AnimationName.Battle_Idle);
            }
        }

        /// <summary>
        /// Dragon and breeder always play the same animation name.
        /// </summary>
        public void SetDragonAnimation(SpriteAnim.AnimationName animationName)
        {
            _dragonModel.Play(animationName);
            _breederCtrl.Play(animationName);
        }

        public Vector3 GetDragonFootPos()
        {
            return _dragonModel.GetFootPos();
        }

        /// <summary>
        /// DOKill(false) stops any running tween on the root where it stands, so a center move and
        /// a left-side move never run together. Each move takes half a second.
        /// </summary>
        public void DragonMoveToCenter()
        {
            _dragonModel.rootTrans.DOKill(false);
            _dragonModel.rootTrans.DOMove(_dragonCenterLocator.position, 0.5f);
        }

        /// <summary>
        /// Works like DragonMoveToCenter, but toward the left-side locator.
        /// </summary>
        public void DragonMoveToLeftSide()
        {
            _dragonModel.rootTrans.DOKill(false);
            _dragonModel.rootTrans.DOMove(_dragonLeftSideLocator.position, 0.5f);
        }
    }
}
