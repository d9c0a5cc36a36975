/*
 * Holds the saved state of one adventure, a chain of destinations the dragon visits in order,
 * moves that chain forward in time, and rolls the rewards for each finished destination. StartADV
 * stores the destinations. The query methods (IsGoingDestination, IsGoingAndFinished,
 * GetCurrentDest) first call UpdateDestinationsClock, which marks expired destinations Finish and
 * starts the next one at the computed finish time of the one before. DetermineResult then builds
 * an ADVResult for a finished destination, from its copied treasure map or from the ADV master
 * tables, and saves the game. ConsumeMaps uses up the maps that were spent, and Cancel and
 * FinishResult end the adventure. Both result paths share
 * GameData.current.advData.clearCountForPresent; only a won present box sets it back to zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using MessagePack;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes; 
using App.MasterEnum;
using Random = UnityEngine.Random;


namespace App
{
    /// <summary>
    /// 冒険データ。
    /// </summary>
    [MessagePackObject(true)]
    public class ADVData
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ADVData()
        {
            // A null destinations array means no adventure is loaded. OnLoad,
            // UpdateDestinationsClock and GetCurrentDest check for null; the other members index
            // the array directly.
            destinations = null;
        }

        /// <summary>
        /// 冒険中か否か。
        /// </summary>
        public bool goingOn { get; set; }

        /// <summary>
        /// キャラバンの行き先リストと次のリザルト参照。
        /// </summary>
        public Destination[] destinations { get; set; }

        /// <summary>
        /// Set by Cancel and cleared by FinishResult. While true, UpdateDestinationsClock stops
        /// moving time forward, IsGoingDestination returns false and IsGoingAndFinished returns
        /// true.
        /// </summary>
        public bool cancel { get; set; }

        /// <summary>
        /// GameClock time recorded by Cancel; FinishResult resets it to the default DateTime.
        /// </summary>
        public DateTime cancelDate { get; set; }

        /// <summary>
        /// 箱配布機能に使う、箱を発見できなかった達成数のカウント.
        /// デフォルト 0
        /// X の判定値を overwrite した時に validation を行うため、int と宣言
        /// </summary>
        public int clearCountForPresent { get; set; }

        /// <summary>
        /// Real UTC time in milliseconds (DateTime ticks divided by 10000) of the last pass of
        /// UpdateDestinationsClock. A later call returns early until this value is exceeded, which
        /// also holds if the system clock moves backwards. The destination timing itself uses
        /// GameClock.Now.
        /// </summary>
        public long lastUpdateClockTicks { get; set; }


        /// <summary>
        /// 初期化。
        /// </summary>
        public void Initialize()
        {
        }


        /// <summary>
        /// ゲームロードのタイミング
        /// </summary>
        public void OnLoad()
        {
            // With no adventure there is nothing to restore.
            if (destinations != null)
            {
                for (int i = 0; i < destinations.Length; i++)
                {
                    // Lets each destination take a snapshot of its treasure map if it has a map
                    // UID but no copy yet.
                    destinations[i].OnLoad();
                }
            }
        }
        

        /// <summary>
        /// 冒険開始。
        /// </summary>
        /// <param name="dests">Dests.</param>
        public void StartADV(Destination[] dests)
        {
            // StartADV stores the caller's array reference as is. The statuses the caller set
            // decide where the clock starts: a WaitStart destination counts zero elapsed seconds
            // until UpdateDestinationsClock switches it to Going.
            this.goingOn = true;
            this.destinations = dests;
            // UpdateNotification has an empty body here, so this call has no effect in this class.
            UpdateNotification();
        }


        /// <summary>
        /// 通知を更新する
        /// </summary>
        public void UpdateNotification()
        {
        }
        /// <summary>
        /// Adds up the remaining real seconds of every destination not yet finished, using the
        /// fast-time scaling from CalcRemainSeconds(true). Each value is cut to an int before it is
        /// added: 90.7 s and 30.2 s give 120. A WaitStart destination counts zero elapsed time, so
        /// its full takeTime*60 is included. Needs a non-null destinations array.
        /// </summary>
        private int CalculateTotalRemainTime()
        {
            int sec = 0;
            for (int i = 0; i < destinations.Length; i++)
            {
                Destination destData = destinations[i];
                // Finished destinations are skipped; CalcRemainSeconds would give them zero or
                // close to it anyway.
                if (destData.status == DestStatus.Finish) continue;
                sec += (int)destData.CalcRemainSeconds(true);
            }
            return sec;
        }



        /// <summary>
        /// 冒険終了。
        /// </summary>
        public void FinishResult()
        {
            // These resets let the next StartADV begin clean. Because destinations becomes null,
            // GetCurrentDest then returns null and UpdateDestinationsClock does nothing.
            goingOn = false;
            cancel = false;
            cancelDate = new DateTime();
            destinations = null;
        }

        /// <summary>
        /// 遠征を緊急終了する。
        /// </summary>
        public void Cancel()
        {
			// Setting cancel freezes the destination clock, because UpdateDestinationsClock
			// returns early from now on. destinations must be non-null, since the loop below
			// indexes it without a check.
			cancel = true;
			cancelDate = GameClock.Now;

            // 資源微増ダンジョンにエントリーしていたら解除する.
            for (int i = 0; i < destinations.Length; i++)
            {
                var destination = destinations[i];
                // Destinations built from a treasure map carry advID None and have no ADV master
                // row, so they cannot be rare locations.
                if (destination.advID == MasterEnum.ADV.None) continue;

                var master = MasterData.ADV.Select(destination.advID);
                // Every destination at a rare location is handed to the event data, including ones
                // already finished or not yet started.
                if (AppConst.IsRareADV(master.location))
                {
                    GameData.current.eventData.ConsumeRareDestination(master.location);
                } 
            }
        }

        /// <summary>
        /// ADV承認、アイテム使用を考慮にいれて、ADVの時間を更新する
        /// </summary>
        public void UpdateDestinationsClock()
        {
            // Nothing to move forward when no adventure is loaded.
            if (destinations == null) return;
			// After a cancel, statuses and start times stay as they were when the cancel happened.
			if (cancel) return;

            // 時間差分が1msもなかったら何もしない. こまめに呼び出されるので困る。
            long ticks = DateTime.UtcNow.Ticks / 10000L;

            // Called often by the query methods. Skipping calls that land in the same millisecond
            // avoids doing the destination walk again for no gain.
            if (ticks <= lastUpdateClockTicks) return ;

            // 今回更新した結果を保持する
            lastUpdateClockTicks = ticks;

            // 終了する目的地の切り替えをチェック。
            for (int i = 0; i < destinations.Length; i++)
            {
                // Walks the destinations in order and closes each one that has expired. The loop
                // goes on in the same pass, so after a long time offline several legs can finish
                // at once.
                Destination destData = destinations[i];
                if (destData.status == DestStatus.Finish) continue;

                float elapsedSec = destData.CalcElapsedSeconds();
                // takeTime is in minutes. Example: takeTime 30 gives 1800 s, and an elapsed time
                // of 1805 s marks the leg expired.
                float takeSec = destData.takeTime * 60F;
                bool expired = elapsedSec >= takeSec;
                if (expired)
                {
                    // 現在の目的地は終了。
                    destData.status = DestStatus.Finish;

                    // 次の目的地を開始。
                    if (i + 1 < destinations.Length)
                    {
                        // The next leg begins at the computed finish time of this one, not at the
                        // time of this call. The 5 s overshoot in the example above therefore
                        // counts toward the next leg's elapsed time.
                        destinations[i + 1].status = DestStatus.Going;
                        // CalcFinishedDateTime clamps and logs implausible end times, so the next
                        // start time is never before this leg's startTime.
                        destinations[i + 1].startTime = destData.CalcFinishedDateTime();
                    }
                }
                else
                {
                    // The first unexpired leg stops the walk; legs after it stay as they are until
                    // it expires.
                    break;
                }
            }
        }


        /// <summary>
        /// 現在の目的地で冒険中か2019/08/19
        /// </summary>
        /// <returns>真なら目的地に行っている途中。</returns>
        public bool IsGoingDestination()
        {
            // A cancelled adventure never counts as travelling.
            if (this.cancel) return false;

            // Brings statuses up to date first so the check on the last destination sees the
            // current state. Only the last destination's expiry decides the answer, so the
            // adventure counts as going on until its final leg is done.
            UpdateDestinationsClock();

            // 最後の目的地ではない場合は、必ずクエスト中という判定にする。
            return goingOn && !GetLastDest().IsTimeExpired();
        }  

        /// <summary>
        /// 冒険が完了したか
        /// </summary>
        /// <returns>真なら冒険完了、またはキャンセル済み。</returns>
        public bool IsGoingAndFinished()
        {
            // Cancelled counts as finished, so the result flow can go on even though the timers
            // were frozen.
            if (this.cancel) return true;

            // As in IsGoingDestination, only the last destination's expiry is checked after the
            // clock update.
            UpdateDestinationsClock();

            // 最後の目的地ではない場合は、必ずクエスト中という判定にする。
            return goingOn && GetLastDest().IsTimeExpired();
        }  


        /// <summary>
        /// Requires a non-null, non-empty destinations array.
        /// </summary>
        private Destination GetLastDest()
        {
            return destinations[destinations.Length - 1];
        }

        /// <summary>
        /// 現在の目的地。
        /// </summary>
        /// <returns>現在の目的地。</returns>
        public Destination GetCurrentDest()
        {
            // No adventure loaded gives null, not an exception.
            if(destinations == null) return null;

            UpdateDestinationsClock();

            // Returns the first destination whose time has not run out. A WaitStart destination
            // counts zero elapsed time, so it is returned unless its takeTime is zero.
            for (int i = 0; i < destinations.Length; i++)
            {
                Destination destData = destinations[i];
                if ( ! destData.IsTimeExpired() )
                {
                    return destData;
                }
            }

            // When every destination has expired, the last one stands as the current one.
            return GetLastDest();
        }

        /// <summary>
        /// 渡された目的地が、最後の目的地かどうかを判定する.
        /// </summary>
        /// <param name="dest"></param>
        /// <returns></returns>
        public bool IsLastDestination(Destination dest)
        {
            // Destination defines no == operator, so this compares references; a copy with equal
            // fields does not match.
            return GetLastDest() == dest;
        }


        /// <summary>
        /// Counts only the unbroken run of Finish statuses from the start of the array. Example:
        /// [Finish, Finish, Going] gives 2, and [Finish, Going, Finish] gives 1. Needs a non-null
        /// destinations array.
        /// </summary>
        public int GetFinishedDestinationNum()
        {
            int finishedCount = 0;
            for (int i = 0; i < destinations.Length; i++)
            {
                if (destinations[i].status == ADVData.DestStatus.Finish)
                {
                    ++finishedCount;
                    continue;
                }
                break;
            }
            return finishedCount;
        }




        /// <summary>
        /// 使用したお宝地図を消滅させる。
        /// </summary>
        public void ConsumeMaps()
        {
            // Every finished destination that has a map UID uses up one use of that map.
            for (int i = 0; i < destinations.Length; i++)
            {
                if (destinations[i].status != DestStatus.Finish) continue;
                if( destinations[i].mapUID == null ) continue;

                // If the inventory no longer holds the map, the destination is skipped without
                // error.
                MapData mapData = GameData.current.inventory.FindMapData(destinations[i].mapUID);
                if (mapData != null)
                {
                    // The use count is clamped at zero. Example: usableCount 3 becomes 2; 1
                    // becomes 0 and the map is removed. Each call removes one more use for every
                    // finished destination, so repeated calls use up more.
                    mapData.usableCount = Mathf.Max(0, mapData.usableCount - 1);
                    if (mapData.usableCount == 0)
                    {
                        GameData.current.inventory.RemoveMapData(mapData.UID);
                    }
                }
            }
        }





        /// <summary>
        /// 冒険結果のアイテム、スキル、レベルアップを決める。
        /// </summary>
        public static void DetermineResult(Destination destData)
        {
            // Any earlier result is cleared first, so a destination that is not finished ends with
            // result null.
            destData.result = null;
            ADVResult result = null;

            // Only finished destinations get rewards rolled.
            if (destData.status == DestStatus.Finish)
            {
                // A map snapshot takes priority over advID. The snapshot is made in
                // Destination.OnLoad, so a map that was missing at load falls back to the general
                // path.
                if (destData.mapDataCopy != null)
                {
                    result = DetermineResultByMap(destData.mapDataCopy);
                }
                else
                {
                    result = DetermineResultGeneral(destData.advID);
                }
                // Achievement progress goes up once per call for a finished destination, whichever
                // path produced the result.
                AchievementUtil.AddProgress(AchievementKind.ADVClear, 1);
            }


            // 成功報酬が決定してなら、保存しておく。
            if (result != null)
            {
                // The result is saved right after it is rolled, so the random outcome is stored in
                // GameData.
                result.initialize = true;
                destData.result = result;
                GameData.Save();
            }
        }

        /// <summary>
        /// ブリーダーのスキルによる増加分を配列化.
        /// </summary>
        /// <returns></returns>
        private static int[] BSkillGrowValues()
        {
            // Returns six breeder skill bonuses in the order HP, POW, HIT, DEF, AVO, SPD. Callers
            // add them by index to the array from GetGrowStatusValues, so that array is read in
            // the same order, and it may be at most six long.
            var breederData = GameData.current.breederData;
            return new int[] {
                breederData.GetSkillEffValue(BSkillKind.BSkillKind_HPUp) ,
                breederData.GetSkillEffValue(BSkillKind.BSkillKind_POWUp) ,
                breederData.GetSkillEffValue(BSkillKind.BSkillKind_HITUp) ,
                breederData.GetSkillEffValue(BSkillKind.BSkillKind_DEFUp) ,
                breederData.GetSkillEffValue(BSkillKind.BSkillKind_AVOUp) ,
                breederData.GetSkillEffValue(BSkillKind.BSkillKind_SPDUp) ,
            };
        }


        /// <summary>
        /// Builds the reward for a treasure-map destination according to its category: Cave,
        /// Special or Ability. Any other category returns an ADVResult with no reward fields set.
        /// In every case, including the Cave length error, clearCountForPresent is raised by one
        /// before returning.
        /// </summary>
        private static ADVResult DetermineResultByMap(MapData mapData)
        {
            // 冒険結果データ。
            ADVResult result = new ADVResult();

            Debug.Log("======== Begin | Determine Adventure Result (Map) ========");

            switch( mapData.category )
            {
                case MapCategory.Cave:
                    // A cave map holds four master IDs: [0] the MapCave row, [1] the MapStatus
                    // row, and [2] and [3] the two MapItem choices. Any other length is logged,
                    // and the result stays empty.
                    if (mapData.masterIDs.Length != 4)
                    {
                        Debug.LogError("Unexpected masterID length for Cave: " + mapData);
                        break;
                    }

                    // The MapCave row supplies the level-up chances used for specials and
                    // abilities below.
                    var caveMapMst = MasterData.MapCave.Select( (MapCave)mapData.masterIDs[0].GetDecrypted() );

                    // ドラゴンのレベルアップスキルを決める.
                    if (Utility.RandomRateCheck(caveMapMst.SPLvUpRate) )
                    {
                        Debug.Log("Lottery levelup special");
                        // Candidates are the dragon's non-empty specials below level 3. If every
                        // special is already at level 3, nothing is levelled even when the rate
                        // check passed.
                        List<Special> levelupSpecials = new List<Special>();
                        DragonData dragonData = GameData.current.currentDragon;
                        for (int i = 0; i < dragonData.specials.Length; i++)
                        {
                            Special specialID = dragonData.specials[i];

                            if (specialID == Special.None)
                            {
                                continue;
                            }

                            MasterData.Special master = MasterData.Special.Select(specialID);
                            if (master.level == 3) // 3 is max.
                            {
                                continue;
                            }

                            levelupSpecials.Add(specialID);
                        }

                        if (levelupSpecials.Count > 0)
                        {
                            // Integer Random.Range excludes its upper bound, so each candidate has
                            // the same chance.
                            result.levelupSpecial = levelupSpecials[Random.Range(0, levelupSpecials.Count)];
                            Debug.Log(" Levelup special: " + result.levelupSpecial);
                        }
                    }

                    // ドラゴンのレベルアップスキルを決める.
                    if (Utility.RandomRateCheck(caveMapMst.ABILvUpRate))
                    {
                        Debug.Log("Lottery levelup ability");
                        // Same rule as for specials, but the ability level comes from
                        // abilityData.data rather than a master lookup.
                        List<Ability> levelupAbilities = new List<Ability>();
                        DragonData dragonData = GameData.current.currentDragon;
                        for (int i = 0; i < dragonData.abilities.Length; i++)
                        {
                            DragonData.AbilityData abilityData = dragonData.abilities[i];

                            if (abilityData.ID == Ability.None)
                            {
                                continue;
                            }

                            if (abilityData.data.level == 3) // 3 is max.
                            {
                                continue;
                            }

                            levelupAbilities.Add(abilityData.ID);
                        }

                        if (levelupAbilities.Count > 0)
                        {
                            result.levelupAbility = levelupAbilities[Random.Range(0, levelupAbilities.Count)];
                            Debug.Log(" Levelup ability: " + result.levelupAbility);
                        }
                    }

                    // ドラゴンのステータス増加値を決める.
                    ObscuredShort masterStatusID = mapData.masterIDs[1];
                    var caveStatusTable = MasterData.MapStatus.Select( (MapStatus)masterStatusID.GetDecrypted() );

                    // Take bonus effect of BreederSkill to Status value.
                    int[] bSkillGrowValues = BSkillGrowValues();

                    // Each grow value is multiplied by the map's rate at the same index, the
                    // breeder bonus is added, and the sum is cut to an int. Example: grow 10, rate
                    // 1.5, bonus 2 gives (int)(15 + 2) = 17.
                    int[] statusValues = GameData.current.currentDragon.GetGrowStatusValues();
                    for (int i = 0; i < statusValues.Length; i++)
                    {
                        statusValues[i] = (int) ( statusValues[i] * caveStatusTable.growRates[i] + bSkillGrowValues[i] );
                    }
                    result.SetStatusValues(statusValues);

                    // アイテムを決める。
                    result.items = new Item[4];
                    // Four item slots. Each one picks masterIDs[2] or [3] with equal odds, since
                    // integer Random.Range(0, 2) returns 0 or 1, so the same item can fill several
                    // slots.
                    for (int i=0; i< result.items.Length; ++i)
                    {
                        Debug.Log("Slot: " + i);
                        int targetMapItemIndex = Random.Range(0, 2);
                        Debug.Log("Get item index: " + targetMapItemIndex);
                        var mapItemID = (MapItem)mapData.masterIDs[2 + targetMapItemIndex].GetDecrypted();
                        Debug.Log("Get MapItem masterID: " + mapItemID);
                        var mapItemMaster = MasterData.MapItem.Select(mapItemID);
                        Debug.Log("Get Item masterID: " + mapItemMaster.item);

                        result.items[i] = mapItemMaster.item;
                    }
                    // One of the four slots is picked uniformly as the one that may be lost.
                    result.loseItemIndex = Random.Range(0, result.items.Length);

                    break;

                case MapCategory.Special:
                    // Up to three MapSpecial entries (masterIDs[0..2]) are tried in a random order
                    // without repeats. The dragon learns one special, or two when the
                    // MapDoubleLearningRate check passes. Rejected entries are skipped, so the
                    // result can hold fewer specials than the target, down to an empty array.
                    DragonData.Specials specials = GameData.current.currentDragon.specials;

                    // Create full list of array index: 0, 1, 2
                    List<int> remainList = Enumerable.ToList(Enumerable.Range(0, 3));
                    int gainSpecialNum = ( Utility.RandomRateCheck(VarietyParam.instance.MapDoubleLearningRate) ) ? 2 : 1;
                    List<Special> candidateSpecials = new List<Special>();

                    for (int i = 0; i < 3; i++)
                    {
                        Debug.Log("Learning special lottery: " + i);

                        // After Random.Range, remove from remainList for not choose twice.
                        int remainIndex = Random.Range(0, remainList.Count);
                        // Picking a position in remainList and then removing it draws each index
                        // at most once. Three draws use up all three indices.
                        int index = remainList[remainIndex];
                        remainList.RemoveAt(remainIndex);
                        Debug.Log("Learning special index: " + index);

                        var mapSpecialID = (MapSpecial)mapData.masterIDs[index].GetDecrypted();
                        Debug.Log("Learning MapSpecial masterID: " + mapSpecialID);
                        var mapSpecialMaster = MasterData.MapSpecial.Select(mapSpecialID);
                        Debug.Log("Learning Special masterID: " + mapSpecialMaster.special);
                        var specialMaster = MasterData.Special.Select(mapSpecialMaster.special);

                        bool enableLearning = true;

                        // You can not learn a special that dragon already have.
                        for (int j = 0; j < specials.Length; j++)
                        {
                            // Empty special slots cannot block learning.
                            if (specials[j] == Special.None) continue;

                            // If kind is same and my level high or equal, you can not learn.
                            if (specials.mstAry[j].kind != specialMaster.kind) continue;
                            // A lower level of the same kind does not block, so the map can
                            // upgrade a special. Example: holding kind X at level 1, an offered X
                            // level 2 is allowed and X level 1 is rejected.
                            if (specials.mstAry[j].level < specialMaster.level) continue;

                            enableLearning = false;
                            Debug.Log("This special can't learn");
                            break;
                        }

                        // Also rejects an entry if an already chosen candidate has the same kind
                        // at an equal or higher level. A lower candidate picked first does not
                        // block a higher one drawn later, so X level 1 and X level 2 can both be
                        // chosen.
                        for (int j = 0; j < candidateSpecials.Count; j++)
                        {
                            var masterSp = MasterData.Special.Select(candidateSpecials[j]);
                            if (masterSp.kind == specialMaster.kind && masterSp.level >= specialMaster.level)
                            {
                                Debug.LogFormat("Learning Special mstLeanSP.level:{0} >= mstSP.level:{1}", masterSp.level, specialMaster.level);
                                enableLearning = false;
                                break;
                            }
                        }
                        if (!enableLearning)
                        {
                            continue;
                        }

                        candidateSpecials.Add(mapSpecialMaster.special);
                        // Stops as soon as the target count is reached, leaving the remaining
                        // indices untried.
                        if (candidateSpecials.Count >= gainSpecialNum)
                        {
                            break;
                        }
                    }

                    // Can be an empty array when every drawn entry was rejected.
                    result.learningSpecials = candidateSpecials.ToArray();
                    break;

                case MapCategory.Ability:
                    // Same method as the Special case, over four MapAbility entries
                    // (masterIDs[0..3]) and the dragon's ability slots.
                    DragonData.AbilityData[] abilities = GameData.current.currentDragon.abilities;

                    // Create full list of array index: 0, 1, 2, 3
                    List<int> remainIndexList = Enumerable.ToList(Enumerable.Range(0, 4));
                    int gainAbilityNum = (Utility.RandomRateCheck(VarietyParam.instance.MapDoubleLearningRate)) ? 2 : 1;
                    List<Ability> candidateAbilities = new List<Ability>();

                    for (int i = 0; i < 4; i++)
                    {
                        Debug.Log("Learning ability lottery: " + i);

                        // After Random.Range, remove from remainList for not choose twice.
                        int remainIndex = Random.Range(0, remainIndexList.Count);
                        int index = remainIndexList[remainIndex];
                        remainIndexList.RemoveAt(remainIndex);
                        Debug.Log("Learning ability index: " + index);

                        var mapAbilityID = (MapAbility)mapData.masterIDs[index].GetDecrypted();
                        Debug.Log("Learning MapAbility masterID: " + mapAbilityID);
                        MasterData.MapAbility mapAbilityMaster = MasterData.MapAbility.Select(mapAbilityID);
                        Debug.Log("Learning Ability masterID: " + mapAbilityMaster.ability);
                        MasterData.Ability abilityMaster = MasterData.Ability.Select(mapAbilityMaster.ability);

                        bool enableLearning = true;

                        // You can not learn a ability that dragon already have.
                        for (int j = 0; j < abilities.Length; j++)
                        {
                            // Empty ability slots cannot block learning.
                            if (abilities[j].ID == Ability.None) continue;

                            // If kind is same and my level high or equal, you can not learn.
                            if (abilities[j].data.kind != abilityMaster.kind) continue;
                            // Same-kind abilities block only at an equal or higher level; a lower
                            // one allows an upgrade.
                            if (abilities[j].data.level < abilityMaster.level) continue;

                            enableLearning = false;
                            Debug.Log("This ability can't learn");
                            break;
                        }

                        // Checks against abilities already chosen in this lottery, with the same
                        // kind and level rule.
                        for (int j = 0; j < candidateAbilities.Count; j++)
                        {
                            var masterAbi = MasterData.Ability.Select(candidateAbilities[j]);
                            if (masterAbi.kind == abilityMaster.kind && masterAbi.level >= abilityMaster.level)
                            {
                                Debug.LogFormat("Learning Ability mstLeanAbi.level:{0} >= mstAbi.level:{1}", masterAbi.level, abilityMaster.level);
                                enableLearning = false;
                                break;
                            }
                        }
                        if (!enableLearning)
                        {
                            continue;
                        }

                        candidateAbilities.Add(mapAbilityMaster.ability);
                        if (candidateAbilities.Count >= gainAbilityNum)
                        {
                            break;
                        }
                    }

                    // Can be empty when every drawn entry was rejected.
                    result.learningAbilities = candidateAbilities.ToArray();
                    break;
            }

            // Counts this clear toward the present-box chance; the map path never resets it.
            GameData.current.advData.clearCountForPresent++;

            Debug.Log("======== Finish | Determine Adventure Result (Map) ========");

            return result;
        }



        /// <summary>
        /// 成功報酬を決める
        /// </summary>
        private static ADVResult DetermineResultGeneral(MasterEnum.ADV advID)
        {
            // 冒険結果データ。
            ADVResult result = new ADVResult();

            Debug.Log("======== Begin | Determine Adventure Result ========");

            // The ADV master supplies the growth rates, lottery rates and location used by every
            // step below.
            var advMaster = MasterData.ADV.Select(advID);


            // アイテム増加値補正後の成長ステータス値を計算する
            //===========================================
            var raceData = GameData.current.currentDragon.raceData;

            // Each grow value is multiplied by AdjustRates at the same index, the breeder bonus is
            // added, and the sum is cut to an int, as in the cave map path.
            int[] statusValues = GameData.current.currentDragon.GetGrowStatusValues();
            float[] rates = advMaster.AdjustRates;

            // Take bonus effect of BreederSkill to Stratus value.
            int[] bSkillGrowValues = BSkillGrowValues();

            for (int i = 0; i < statusValues.Length; i++)
            {
                statusValues[i] = (int)(statusValues[i] * rates[i] + bSkillGrowValues[i]);
            }

            result.SetStatusValues(statusValues);

            // ドラゴンのレベルアップスキルを決める.
            //===========================================
            if (Utility.RandomRateCheck(advMaster.SPLvUpRate))
            {
                // Picks one of the dragon's non-empty specials below level 3 with equal odds, or
                // none if all are at level 3.
                Debug.Log("Lottery levelup special");
                List<Special> candidateSpecials = new List<Special>();
                DragonData  dragonData = GameData.current.currentDragon;
                for (int i = 0; i < dragonData.specials.Length; i++)
                {
                    Special specialID = dragonData.specials[i];

                    if (specialID == Special.None)
                    {
                        continue;
                    }

                    MasterData.Special master = MasterData.Special.Select(specialID);
                    if (master.level == 3) // 3 is max.
                    {
                        continue;
                    }

                    candidateSpecials.Add(specialID);
                }

                if (candidateSpecials.Count > 0)
                {
                    result.levelupSpecial = candidateSpecials[Random.Range(0, candidateSpecials.Count)];
                    Debug.Log(" Levelup special: " + result.levelupSpecial);
                }
            }

            // 新たに特技を覚えるか判定する.
            //===========================================
            if (Utility.RandomRateCheck(advMaster.SPLeanRate))
            {
                // Weighted draw of a new special from SpecialLearningTable. A record is a
                // candidate if it has a non-zero weight for the dragon's race (raceData.seqNumber)
                // and the dragon holds no special of the same kind at an equal or higher level.
                Debug.Log("Lottery new special");
                // 全ての特技習得時に使われる特技候補の一覧．不要な要素(特技)は後でフィルタする．
                List<MasterData.SpecialLearningTable> candidateList = new List<MasterData.SpecialLearningTable>(MasterData.SpecialLearningTable.recoards.Length);
                int totalRate = 0;

                DragonData.Specials specials = GameData.current.currentDragon.specials;

                // 全候補を走査してフィルタする
                for (int i = 0; i < MasterData.SpecialLearningTable.recoards.Length; ++i)
                {
                    var learningSkill = MasterData.SpecialLearningTable.recoards[i];

                    // Check raceData 0 ~ 99
                    if (learningSkill.rates[raceData.seqNumber] == 0)
                    {
                        continue;
                    }

                    bool valid = true;
                    var mstSkill = MasterData.Special.Select(learningSkill.special);

                    // ドラゴンが習得済みかつ強さ同等以下のものは候補から除外する
                    for (int j = 0; j < specials.Length; ++j)
                    {
                        if (specials[j] == Special.None) continue;

                        // 上記以外は種類・強さ見て取得すべきか判断する
                        //   同種類かつ強さ同等以下があれば取得しない
                        if (specials.mstAry[j].kind != mstSkill.kind) continue;

                        // 既にそのドラゴンが持っている特技について，
                        // 強さ同等以下がドロップ候補から漏れるようにするために，
                        // ドロップ可能な特技が同種である可能性を調べる
                        int addValue = (result.levelupSpecial != Special.None && result.levelupSpecial == specials[j]) ? 1 : 0;

                        // A special just chosen for level-up counts one level higher. Example:
                        // holding X level 1 with X chosen for level-up counts as 2, so an offered
                        // X level 2 is rejected and X level 3 is allowed.
                        if ((specials.mstAry[j].level + addValue) < mstSkill.level) continue;

                        valid = false;
                        break;
                    }

                    if (!valid)
                    {
                        continue;
                    }

                    // 同種類の特技の中でより強い特技を習得可能である
                    candidateList.Add(learningSkill);
                    // totalRate is the sum of the race weights of the surviving candidates only,
                    // so filtered records do not dilute the draw.
                    totalRate += learningSkill.rates[raceData.seqNumber];
                }

                // ドロップ抽選
                int choice = Random.Range(0, totalRate);
                // The draw value lies in [0, totalRate). The walk picks the first candidate whose
                // running total exceeds it. Example: weights 10, 30, 60 and a value of 25 give the
                // second candidate (25 is not below 10, but is below 40). With no candidates the
                // loop never runs, and no special is assigned.
                int totalValue = 0;
                for (int i = 0; i < candidateList.Count; ++i)
                {
                    var learningSkill = candidateList[i];
                    if (choice < learningSkill.rates[raceData.seqNumber] + totalValue)
                    {
                        result.learningSpecials = new Special[] { learningSkill.special };
                        Debug.Log(" Get special: " + result.learningSpecials);
                        break;
                    }
                    totalValue += learningSkill.rates[raceData.seqNumber];
                }
            }

            // 特性のレベルアップを決める.
            //===========================================
            if (Utility.RandomRateCheck(advMaster.ABILvUpRate))
            {
                // Picks one non-empty ability below level 3 with equal odds, using the level
                // stored in abilityData.data.
                Debug.Log("Lottery levelup ability");
                List<Ability> candidateAbilities = new List<Ability>();
                DragonData dragonData = GameData.current.currentDragon;
                for (int i = 0; i < dragonData.abilities.Length; i++)
                {
                    DragonData.AbilityData abilityData = dragonData.abilities[i];

                    if (abilityData.ID == Ability.None)
                    {
                        continue;
                    }

                    if (abilityData.data.level == 3) // 3 is max.
                    {
                        continue;
                    }

                    candidateAbilities.Add(abilityData.ID);
                }

                if (candidateAbilities.Count > 0)
                {
                    result.levelupAbility = candidateAbilities[Random.Range(0, candidateAbilities.Count)];
                    Debug.Log(" Levelup ability: " + result.levelupAbility);
                }
            }

            // 新たに能力を覚えるか判定する.
            //===========================================
            if (Utility.RandomRateCheck(advMaster.ABILeanRate))
            {
                // Weighted draw of a new ability from AbilityLearningTable. It uses the same
                // race-weight filter and the same rule of kind and equal-or-higher level as the
                // special draw.
                Debug.Log("Lottery new ability");
                // 全ての特技習得時に使われる特技候補の一覧．不要な要素(特技)は後でフィルタする．
                List<MasterData.AbilityLearningTable> candidateList = new List<MasterData.AbilityLearningTable>(MasterData.AbilityLearningTable.recoards.Length);
                int totalRate = 0;

                DragonData.AbilityData[] abilities = GameData.current.currentDragon.abilities;

                // 全候補を走査してフィルタする
                for (int i = 0; i < MasterData.AbilityLearningTable.recoards.Length; ++i)
                {
                    var learningAbility = MasterData.AbilityLearningTable.recoards[i];

                    // Check raceData 0 ~ 99
                    if (learningAbility.rates[raceData.seqNumber] == 0)
                    {
                        continue;
                    }

                    bool valid = true;
                    var mstAbility = MasterData.Ability.Select(learningAbility.ability);

                    // ドラゴンが習得済みかつ強さ同等以下のものは候補から除外する
                    for (int j = 0; j < abilities.Length; ++j)
                    {
                        if (abilities[j].ID == Ability.None) continue;

                        // 上記以外は種類・強さ見て取得すべきか判断する
                        //   同種類かつ強さ同等以下があれば取得しない
                        if (abilities[j].data.kind != mstAbility.kind) continue;

                        // 既にそのドラゴンが持っている特技について，
                        // 強さ同等以下がドロップ候補から漏れるようにするために，
                        // ドロップ可能な特技が同種である可能性を調べる
                        int addValue = (result.levelupAbility != Ability.None && result.levelupAbility == abilities[j].ID) ? 1 : 0;

                        // An ability just chosen for level-up counts one level higher, so a
                        // same-kind ability only one level above it is not offered.
                        if ((abilities[j].data.level + addValue) < mstAbility.level) continue;

                        valid = false;
                        break;
                    }

                    if (!valid)
                    {
                        continue;
                    }

                    // 同種類の特技の中でより強い特技を習得可能である
                    candidateList.Add(learningAbility);
                    totalRate += learningAbility.rates[raceData.seqNumber];
                }

                // ドロップ抽選
                int choice = Random.Range(0, totalRate);
                // Same running-total pick as the special draw. With no candidates, nothing is
                // assigned.
                int totalValue = 0;
                for (int i = 0; i < candidateList.Count; ++i)
                {
                    var learningAbility = candidateList[i];
                    if (choice < learningAbility.rates[raceData.seqNumber] + totalValue)
                    {
                        result.learningAbilities = new Ability[] { learningAbility.ability };
                        Debug.Log(" Get new ability: " + result.learningAbilities);
                        break;
                    }
                    totalValue += learningAbility.rates[raceData.seqNumber];
                }
            }

            // 獲得したアイテムIdを代入する
            result.items = null;
            // Rare cave locations read their item and map tables from the rare cave master chosen
            // by the ADV level; every other location uses the ADV master itself. The steps below
            // go through the wrapper only.
            IADVMasterWrapper advLot;
            if (AppConst.IsRareADVDestCave(advMaster.location))
            {
                advLot = new RareADVCaveMasterWrapper(advMaster.level);
            }
            else
            {
                advLot = new GeneralADVMasterWrapper(advMaster);
            }

            int itemDrawCount = 0;
            // Number of items found: a value of 1..100 is matched against the running totals of
            // itemFindNumRates, and bucket i gives i+1 items. Example: rates [50, 30, 20] give 1
            // item for values 1-50, 2 for 51-80 and 3 for 81-100. If the rates add up to less than
            // the drawn value, the count stays 0.
            int baseRate = UnityEngine.Random.Range(0, 100) + 1;
            int accumulatedRate = 0;
            for (int i = 0; i < advLot.itemFindNumRates.Length; ++i)
            {
                if (baseRate <= (advLot.itemFindNumRates[i] + accumulatedRate))
                {
                    itemDrawCount = i + 1;
                    break;
                }
                accumulatedRate += advLot.itemFindNumRates[i];
            }
            Debug.Log("Item lottery found num: " + itemDrawCount);

            // Slots start at the default Item value and are filled by the present box, the map and
            // the item lotteries, in that order.
            result.items = new Item[itemDrawCount];

            // プレゼント箱をくじ引きする.
            int indexOfPresentItem = -1;
            // Present boxes can only be found at locations that are not rare. Each slot in turn
            // gets a separate rate check, so more slots give more chances, and the first success
            // ends the search.
            if (!MasterData.ADVLocation.Select(advMaster.location).rareLocation)
            {
                for (int i = 0; i < itemDrawCount; ++i)
                {
                    float[] table = VarietyParam.instance.ADVPresentLotteryRateTable;
                    // The number of clears without a box is clamped to [0, table.Length-1] before
                    // it indexes the rate table. Example: a table length of 5 and a count of 7 use
                    // table[4].
                    int count = Mathf.Max(0, Mathf.Min(GameData.current.advData.clearCountForPresent, table.Length - 1));
                    float rateVal = table[count];

                    if (Utility.RandomRateCheck(rateVal))
                    {
                        result.items[i] = Item.Item_0900; // Present Box
                        indexOfPresentItem = i;
                        Debug.Log("Won PresentItem");
                        break;
                    }
                }
            }

            // マップか否かをくじ引きする。
            // プレゼントボックスを引くことが出来なかった場合は必ず有効。
            int mapIndex = -1;
            // The map lottery runs when no box was won and there is at least one slot. When a box was won it runs only if there
            // are at least two slots, so the map and the box never share a slot.
            if ((indexOfPresentItem < 0 && itemDrawCount > 0) || itemDrawCount >= 2)
            {
                MapLevel mapLevel = MapLevel.None;
                // Map level draw: a value of 1..100 is matched against the running totals of
                // mapFindRates, and bucket i becomes (MapLevel)i. If the result is MapLevel.None,
                // or no bucket covers the value, no map is placed.
                int lotteryValue = Random.Range(0, 100) + 1;
                
                accumulatedRate = 0;
                for (int i = 0; i < advLot.mapFindRates.Length; ++i)
                {
                    if (lotteryValue <= advLot.mapFindRates[i] + accumulatedRate)
                    {
                        mapLevel = (MapLevel)i;
                        break;
                    }
                    accumulatedRate += advLot.mapFindRates[i];
                }
                Debug.Log("GotMapLevel: " + mapLevel);
                if (mapLevel != MapLevel.None)
                {
                    // Integer Random.Range(1, 4) yields 1, 2 or 3 before the cast to MapCategory.
                    MapCategory mapCategory = (MapCategory)Random.Range(1, 4);
                    Debug.Log("MapCategory: " + mapCategory);

                    // If the map lands on the present-box slot, it moves to the next slot,
                    // wrapping around. Example: 3 slots, box at 2 and a map drawn at 2 gives (2 +
                    // 1) % 3 = 0. The outer condition makes sure at least two slots exist in this
                    // case.
                    mapIndex = Random.Range(0, itemDrawCount);
                    if (mapIndex == indexOfPresentItem)
                    {
                        mapIndex = (indexOfPresentItem + 1) % itemDrawCount;
                    }

                    // The generated MapData travels with the result, and the item slot holds the
                    // matching map item ID.
                    result.mapData = Utility.CreateMapData(mapCategory, mapLevel);
                    result.items[mapIndex] = Utility.MakeMapItemID(mapCategory, mapLevel);
                }
            }
            // -1 when no map was placed.
            result.mapDataIndexInItems = mapIndex;
            Debug.Log("GotMapIndex: " + mapIndex);

            // 他のくじ引き
            int[] lotteryTable = advLot.itemRatioTable;
            // Index j of the ratio table matches item j of the ID table. Each remaining slot draws
            // a value of 1..100 against the running totals. Example: ratios 40, 40, 20 and a value
            // of 85 give the third item. A slot whose value no bucket covers keeps the default
            // Item value.
            Item[] lotteryIndexTable = advLot.itemIDTable;
            for (int i = 0; i < itemDrawCount; ++i)
            {
                // Slots already holding the box or the map are not redrawn.
                if( i == indexOfPresentItem ) continue; // プレゼント箱付与済みの時は、このくじ引きをスルーする。
                if( i == mapIndex ) continue; //　マップ付与済みの時は、このくじ引きをスルーする

                baseRate = Random.Range(0, 100) + 1;
                accumulatedRate = 0;

                for (int j = 0; j < lotteryTable.Length; ++j)
                {
                    if (baseRate <= (lotteryTable[j] + accumulatedRate))
                    {
                        result.items[i] = lotteryIndexTable[j];
                        Debug.LogFormat(" Found Item[{0}]: {1}", i, result.items[i]);
                        break;
                    }
                    accumulatedRate += lotteryTable[j];
                }
            }

            // 洞窟エリアでは、失われる可能性のあるフィールドリストの番号を決める
            if (AppConst.IsRareADVDestCave(advMaster.location))
            {
                // Only rare cave destinations pick a slot that may be lost, uniformly over all
                // slots, including the box or map slot.
                result.loseItemIndex = Random.Range(0, itemDrawCount);
            }

            // プレゼントボックスを取った場合はカウントをリセットする
            if (indexOfPresentItem >= 0)
            {
                // Winning a box sets the drought counter back to zero, so the next clears use
                // table[0] again. Otherwise the counter rises by one.
                GameData.current.advData.clearCountForPresent = 0;
            } else {
                GameData.current.advData.clearCountForPresent++;
            }

            Debug.Log("======== Finish | Determine Adventure Result ========");

            return result;
        }


        /// <summary>
        /// Serialized by integer Key indices and DataMember, so changing a key number or reordering
        /// keys breaks reading saved balloons.
        /// </summary>
        [MessagePackObject(false)]
        [DataContract]
        public class Balloon
        {
            /// <summary>
            /// Parameterless constructor for the serializers and for the object initializer in
            /// InitializeBalloon.
            /// </summary>
            public Balloon() { }

            /// <summary>
            /// レアかノーマルかのフラグ
            /// </summary>
            [DataMember]
            [Key(0)]
            public bool rare { get; set; }

            /// <summary>
            /// 上限20000としてバルーンから得られる賞値。
            /// </summary>
            [DataMember]
            [Key(1)]
            public int prize { get; set; }

            /// <summary>
            /// 獲得出来るタイミング。
            /// </summary>
            [DataMember]
            [Key(2)]
            public int time { get; set; }

            /// <summary>
            /// InitializeBalloon starts every balloon with broken and seenByPlayer false. skip is
            /// not set there, so new balloons carry the default false.
            /// </summary>
            [DataMember]
            [Key(3)]
            public bool broken { get; set; }

            [DataMember]
            [Key(4)]
            public bool skip { get; set; }

            [DataMember]
            [Key(5)]
            public bool seenByPlayer { get; set; }


        }


        /// <summary>
        /// 目的地。
        /// </summary>
        [MessagePackObject(true)]
        [DataContract]
        public class Destination
        {
            /// <summary>
            /// コンストラクタ.
            /// </summary>
            public Destination()
            {
            }

            /// <summary>
            /// 状態
            /// </summary>
            [DataMember]
            public DestStatus status { get; set; }

            /// <summary>
            /// 冒険先。(冒険ID)
            /// </summary>
            [DataMember]
            public MasterEnum.ADV advID { get; set; }

            /// <summary>
            /// お宝地図データUID
            /// </summary>
            [DataMember]
            public string mapUID { get; set; }

            /// <summary>
            /// お宝地図データ、変更されても良いようにデータ自体をコピーしたものを持っておく。
            /// </summary>
            [DataMember]
            public MapData mapDataCopy { get; set; }

            /// <summary>
            /// 目的地に着くまでの時間。[分]。
            /// </summary>
            [DataMember]
            public int takeTime { get; set; }


            /// <summary>
            /// 目的地に着いた時刻 or アイテム"ボスあわくえすと"を使用した時刻。
            /// </summary>
            [DataMember]
            public DateTime startTime { get; set; }


            /// <summary>
            /// 終了託宣 or ボスあわくえすとを使用した時刻から
            /// [秒]かかる処理時間（実時間）で終了する為の補正値
            /// </summary>
            [DataMember]
            public float extraElapsedSec { get; set; }



            /// <summary>
            /// 冒険結果。[冒険完了(status)]の時に参照のみ出来る。
            /// </summary>
            [DataMember]
            public ADVResult result { get; set; }


            /// <summary>
            /// 薬草畑による短縮効果を反映済みか。
            /// </summary>
            [DataMember]
            public bool mapDiscountApplied { get; set; }


            // アイテム使用履歴。冒険をキャンセルしたら次出発で使われないようオリジナルの情報をクリアする。

            /// <summary>
            /// 終了時間超短縮、アイテム利用済みフラグ。
            /// 1つ目、頭打ち上昇時間
            /// </summary>
            [DataMember]
            public bool itemUseClickBooster1 { get; set; }

            /// <summary>
            /// 終了時間超短縮、アイテム利用済みフラグ。
            /// 2つ目、頭打ち上昇時間
            /// </summary>
            [DataMember]
            public bool itemUseClickBooster2 { get; set; }

            /// <summary>
            /// ボスあわくえすと
            /// Gems課金で使用する
            /// </summary>
            [DataMember]
            public bool itemUseFastSpendner { get; set; }

            /// <summary>
            /// ボスあわくえすとを使用した時刻 (GameClock.Now).
            /// </summary>
            [DataMember]
            public DateTime fastSpendnerUseTime { get; set; }
            
            /// <summary>
            /// ボスあわくえすと を、使用した時点での残り時間
            /// - startTime はリアルタイムを進みに応じに進むため、
            ///   カウントを修正するために、この値を利用する
            /// </summary>
            [DataMember]
            public float fastSpendnerUsedRemainSeconds { get; set; }

            /// <summary>
            /// ボスあわくえすとを使用した時点で
            /// 保持していた、extraElapsedSec
            /// </summary>
            [DataMember]
            public float extraElapsedSecBeforeFastSpender { get; set; }

            /// <summary>
            /// Filled by InitializeBalloon: one balloon per minute index 0 to takeTime-1, or an
            /// empty array when takeTime is 2 or less.
            /// </summary>
            [DataMember]
            public Balloon[] _balloons { get; set; }


            /// <summary>
            /// Formats every serialized field except the balloons, for logging.
            /// </summary>
            public override string ToString()
            {
                return string.Format(
                    "status:{0}, advID:{1}, mapUID:{2}, takeTime:{3}, startTime:{4}, extraEplapsedSec:{5}, " +
                    "itemUse1:{6}, itemUse2:{7}, itemUse3:{8}, itmeUseTime:{9}, itemUsedRemain:{10}, itemExtraElapsed:{11}," +
                    "\nmapDataCopy:{12}\nresult:{13}\nmapDiscountApplied:{14}",
                    status, advID, mapUID, takeTime, startTime, extraElapsedSec,
                    itemUseClickBooster1, itemUseClickBooster2, itemUseFastSpendner,
                    fastSpendnerUseTime, fastSpendnerUsedRemainSeconds, extraElapsedSecBeforeFastSpender,
                    mapDataCopy, result, mapDiscountApplied
                    );
            }

            /// <summary>
            /// ゲームロードのタイミング。
            /// </summary>
            public void OnLoad()
            {
                // お宝地図データのコピー。
                if (this.mapUID != null && this.mapDataCopy == null)
                {
                    // Takes a snapshot of the inventory map so the reward roll can go on after the
                    // inventory copy changes or is removed. A map already gone from the inventory
                    // leaves mapDataCopy null.
                    MapData mapData = GameData.current.inventory.FindMapData(this.mapUID);
                    if (mapData != null)
                    {
                        this.mapDataCopy = mapData.Duplicate();
                    }
                }
            }

            /// <summary>
            /// 洞窟ならtrue
            /// </summary>
            /// <returns></returns>
            public bool IsCave()
            {
                // advID takes priority. Map-based destinations (advID None) count as a cave only
                // when their copied map is in the Cave category; with neither set, the result is
                // false.
                if (advID != MasterEnum.ADV.None)
                {
                    var mstADV = MasterData.ADV.Select(advID);
                    return AppConst.IsRareADVDestCave(mstADV.location);
                }
                else if (mapDataCopy != null)
                {
                    return (mapDataCopy.category == MapCategory.Cave);
                }
                return false;
            }


            /// <summary>
            /// 目的地到着までの残り秒数を取得する.
            /// </summary>
            /// <param name="considerFastTimeSpender">
            /// 短時間化アイテム使用した分の時間を、結果の値に含むか
            /// </param>
            /// <returns></returns>
            public float CalcRemainSeconds(bool considerFastTimeSpender = true)
            {
                // Remaining time in the leg's own time units: takeTime*60 minus elapsed, clamped
                // at zero.
                float elapsed = CalcElapsedSeconds();
                float target  = takeTime * 60F;

                float remain = Mathf.Max(0, target - elapsed);

                // 短時間化アイテムが、一定時間まで、到着時刻を近づける関数であることの対応
                // ボスあわくえすとの使用による、カウント加速は、実時間よりも時間の進みを早くする。
                if (considerFastTimeSpender && itemUseFastSpendner)
                {
                    // With the fast-time item, time in the leg runs at 1+effect times real speed,
                    // so dividing turns the remainder into real seconds. Example: effect 1,
                    // takeTime 10, elapsed 200 gives 400, and then 200 real seconds.
                    remain /= (1 + VarietyParam.instance.ADVFastTimeSpendnerEffect);
                }
                return remain;
            }

            /// <summary>
            /// 現在時刻で、目的地に到着してからの経過秒を取得する.
            /// </summary>
            /// <returns></returns>
            public float CalcElapsedSeconds()
            {
                // Not started yet, so no time has passed regardless of startTime.
                if (status == ADVData.DestStatus.WaitStart) return 0;

                // Elapsed time is the real time since startTime plus extraElapsedSec. With the
                // fast-time item, the real time since its use, multiplied by the effect, is added
                // on top. Example: effect 2 and 60 s since use add 120 s on top of those 60 real
                // seconds.
                float elapsed = (float)(GameClock.Now - this.startTime).TotalSeconds;

                // 補正値を反映する
                elapsed += extraElapsedSec;

                // ボスあわくえすと反映
                if (itemUseFastSpendner)
                {
                    float fastCalcElapsedSec = (float)(GameClock.Now - fastSpendnerUseTime).TotalSeconds;

                    //時間の足し引きは実時間
                    elapsed += fastCalcElapsedSec * VarietyParam.instance.ADVFastTimeSpendnerEffect;
                }

                return elapsed;
            }


            /// <summary>
            /// 指定時間の経過による、時間切れになるかの判定を返す
            /// </summary>
            /// <returns></returns>
            public bool IsTimeExpired()
            {
                // Uses the same threshold as UpdateDestinationsClock, so the two never disagree
                // about expiry at the same moment.
                float elapsed   = CalcElapsedSeconds();
                float target    = takeTime * 60F;
                
                return (elapsed >= target);
            }



            /// <summary>
            /// ドラゴンが冒険を完了する時間を、DateTimeで返す.
            /// 時刻のずれによって、時間が戻ったりするので、その対応が必要
            /// </summary>
            /// <returns></returns>
            public DateTime CalcFinishedDateTime()
            {
                // Predicts when the leg ends. With the fast-time item: the remainder recorded at
                // use, minus any extra elapsed time added since then, divided by 1+effect after
                // the use time. Example: 600 s left at use, no extra time, effect 1 gives the use
                // time plus 300 s.
                DateTime predictEndTime = DateTime.MinValue;
                if (itemUseFastSpendner)
                {
                    float extraGuard = (extraElapsedSec - extraElapsedSecBeforeFastSpender);
                    float nowRemain = fastSpendnerUsedRemainSeconds - extraGuard;

                    // 残りの目的地到着までの時間を、ボスあわくえすとの効果比率で割る
                    predictEndTime = fastSpendnerUseTime + TimeSpan.FromSeconds(nowRemain / (1 + VarietyParam.instance.ADVFastTimeSpendnerEffect));
                }
                else
                {
                    // Without the item, extra elapsed time is capped at the full leg length.
                    // Example: takeTime 30 and 120 s extra give startTime plus 28 minutes.
                    float totalElapsedToDest = Mathf.Min(extraElapsedSec, takeTime * 60F);
                    predictEndTime = this.startTime + TimeSpan.FromMinutes(this.takeTime) - TimeSpan.FromSeconds(totalElapsedToDest);
                }

                // 出発時間よりも前の時間なら、正しい未来が設定されていないので、
                // 開始時刻に設定してしまう。
                if(predictEndTime < this.startTime)
                {
                    Debug.LogErrorFormat(
                        "predictEndTime is under startTime.\npredictEndTime={0}\nstartTime={1}\ntakeTime={2}\nitemUseFastSpendner={3}\nfastSpendnerUseTime={4}\nextraElapsedSec={5}\nfastSpendnerUsedRemainSeconds={6}\nextraElapsedSecBeforeFastSpender={7}",
                        predictEndTime, startTime, takeTime, itemUseFastSpendner, fastSpendnerUseTime, extraElapsedSec, fastSpendnerUsedRemainSeconds, extraElapsedSecBeforeFastSpender);
                    // An end before the start would make the next leg start in the past. It is
                    // logged and clamped to startTime.
                    predictEndTime = this.startTime;
                }

                // 現在時刻よりも未来になっている時は、エラーを出力する
                if (predictEndTime > GameClock.Now + System.TimeSpan.FromMinutes(1))
                {
                    // A predicted end more than one minute after now is only logged. The value is
                    // still returned, and the one-minute margin allows for small clock
                    // differences.
                    Debug.LogErrorFormat(
                        "predictEndTime is over Now.\npredictEndTime={0}\nstartTime={1}\ntakeTime={2}\nitemUseFastSpendner={3}\nfastSpendnerUseTime={4}\nextraElapsedSec={5}\nfastSpendnerUsedRemainSeconds={6}\nextraElapsedSecBeforeFastSpender={7}",
                        predictEndTime, startTime, takeTime, itemUseFastSpendner, fastSpendnerUseTime, extraElapsedSec, fastSpendnerUsedRemainSeconds, extraElapsedSecBeforeFastSpender);
                }

                return predictEndTime;
            }





            /// <summary>
            /// 短時間化アイテム使用.
            /// </summary>
            public void UseFastSpender()
            {
                // Records the state at the moment of use. Elapsed time is read before
                // itemUseFastSpendner and the use time are set, so the snapshot does not already
                // include any acceleration. The remainder is cut to whole seconds.
                int elapsedSec = (int)(CalcElapsedSeconds());
                int takeSec    = takeTime * 60;
                int remainSec  = Mathf.Max(0, takeSec - elapsedSec);

                fastSpendnerUseTime = GameClock.Now;
                fastSpendnerUsedRemainSeconds = remainSec;
                // Keeping the extra elapsed time from before the use lets CalcFinishedDateTime
                // subtract only extra time added after it.
                extraElapsedSecBeforeFastSpender = extraElapsedSec;

                itemUseFastSpendner = true;
            }

            /// <summary>
            /// ADV名を表示で使う用
            /// </summary>
            /// <returns></returns>
            public string GetADVName()
            {
                // Map destinations are named from the copied map; all others read the ADV master
                // name.
                if( mapDataCopy != null )
                {
                    return mapDataCopy.MakeName();
                } else {
                    var mstADV = MasterData.ADV.Select(advID);
                    return (string)mstADV.name;
                }
            }




            /// <summary>
            /// Balloons for a normal destination, using the ADV master's time and balloon
            /// parameters.
            /// </summary>
            public void InitializeBalloon(MasterData.ADV mstADV)
            {
                InitializeBalloon(
                    mstADV.takeTime,
                    mstADV.balMinNum,
                    mstADV.balMaxNum,
                    mstADV.balRareRate,
                    mstADV.balGoldR,
                    mstADV.balGoldN);
            }

            /// <summary>
            /// Balloons for a map destination: the time comes from the caller, and the parameters
            /// come from the MapBalloon row for the map's category and level.
            /// </summary>
            public void InitializeBalloon(int takeTime, MapData mapData)
            {
                var mstBal = MasterData.MapBalloon.Select(mapData.category, mapData.level);
                InitializeBalloon(
                    takeTime, 
                    mstBal.balMinNum,
                    mstBal.balMaxNum,
                    mstBal.balRareRate,
                    mstBal.balGoldR,
                    mstBal.balGoldN);
            }

            private void InitializeBalloon(int takeTime, int balMinNum, int balMaxNum, int balRareRate, int balGoldR, int balGoldN)
            {

                // Legs of 2 minutes or less get no balloons. Longer legs get one balloon per
                // minute of takeTime, not of minute. Example: takeTime 30 gives 30 balloons with
                // times 0 to 29.
                int minute = takeTime - 2;

                if (minute <= 0)
                {
                    _balloons = new Balloon[0];
                    return;
                }

                //計算したバルーン数に対して、実際に生成されるバルーンの上限値を決定する
                int maxCreateNumber = takeTime;

                _balloons = new Balloon[maxCreateNumber];

                // A System.Random instance is used for the prize roll, separate from the
                // UnityEngine.Random used elsewhere in this class.
                var rnd = new System.Random();

                // creating with initial time, rare, prize
                for (int bi = 0; bi < maxCreateNumber; bi++)
                {
                    // The rarity check uses balRareRate; the debug menu flag forces every balloon
                    // to be rare.
                    bool rare = Utility.RandomRateCheck(balRareRate);
                
                    if (SingletoneMonoBehaviour<DebugMenu>.instance.AlwaysRareBalloon)
                    {
                        rare = true;
                    }

                    int prize = 0;

                    // Next(1, 100) returns 1 to 99. Values 1-55 give 2000, 56-85 give 5000, 86-95
                    // give 10000 and 96-99 give 20000.
                    int roll = rnd.Next(1, 100);
                    if (roll > 0 && roll < 56)
                    {
                        prize = 2000;
                    }
                    else if (roll > 55 && roll < 86)
                    {
                        prize = 5000;
                    }
                    else if (roll > 85 && roll < 96)
                    {
                        prize = 10000;
                    }
                    else if (roll > 95 && roll <= 100)
                    {
                        prize = 20000;
                    }

                    // time is the balloon's index, so times run 0, 1, 2, ... in creation order.
                    _balloons[bi] = new Balloon
                    {
                        rare = rare,
                        prize = prize,
                        time = bi,
                        broken = false,
                        seenByPlayer = false
                    };
                }

                // Sorts by time. The times are already in ascending order, so the order stays the
                // same.
                System.Array.Sort<Balloon>(_balloons, CompareBalloon);
            }

            private static int CompareBalloon(Balloon a, Balloon b)
            {
                // Subtraction works as a comparer here because times are small non-negative
                // indices.
                return a.time - b.time;
            }
        }

        /// <summary>
        /// A shared view of the lottery tables in the general ADV master and the rare cave master,
        /// so DetermineResultGeneral runs the same item-count, map and item lotteries on either
        /// one.
        /// </summary>
        private interface IADVMasterWrapper
        {
            int masterID { get; }
            int[] mapFindRates { get; }
            int[] itemFindNumRates { get; }
            int[] itemRatioTable { get;}
            Item[] itemIDTable { get; }
        }

        private class GeneralADVMasterWrapper : IADVMasterWrapper
        {
            private MasterData.ADV _mstADV;
            private int[] _itemRatioTable;
            private Item[] _itemIDTable;

            public GeneralADVMasterWrapper( MasterData.ADV mstADV )
            {
                _mstADV = mstADV;
                // Twenty ratios paired by index with the twenty item IDs below; the lottery in
                // DetermineResultGeneral depends on this matching order.
                _itemRatioTable = new int[]
                {
                    mstADV.findItemRatio1,
                    mstADV.findItemRatio2,
                    mstADV.findItemRatio3,
                    mstADV.findItemRatio4,
                    mstADV.findItemRatio5,
                    mstADV.findItemRatio6,
                    mstADV.findItemRatio7,
                    mstADV.findItemRatio8,
                    mstADV.findItemRatio9,
                    mstADV.findItemRatio10,
                    mstADV.findItemRatio11,
                    mstADV.findItemRatio12,
                    mstADV.findItemRatio13,
                    mstADV.findItemRatio14,
                    mstADV.findItemRatio15,
                    mstADV.findItemRatio16,
                    mstADV.findItemRatio17,
                    mstADV.findItemRatio18,
                    mstADV.findItemRatio19,
                    mstADV.findItemRatio20
                };          
                _itemIDTable = new Item[]
                {
                        mstADV.findItem1,
                        mstADV.findItem2,
                        mstADV.findItem3,
                        mstADV.findItem4,
                        mstADV.findItem5,
                        mstADV.findItem6,
                        mstADV.findItem7,
                        mstADV.findItem8,
                        mstADV.findItem9,
                        mstADV.findItem10,
                        mstADV.findItem11,
                        mstADV.findItem12,
                        mstADV.findItem13,
                        mstADV.findItem14,
                        mstADV.findItem15,
                        mstADV.findItem16,
                        mstADV.findItem17,
                        mstADV.findItem18,
                        mstADV.findItem19,
                        mstADV.findItem20
                };
            }

            public int masterID { get { return (int)_mstADV.id; } }
            /// <summary>
            /// These pass the master's own arrays through by reference.
            /// </summary>
            public int[] mapFindRates { get { return _mstADV.mapFindRates; } }
            public int[] itemFindNumRates { get { return _mstADV.itemFindNumRates; } }
            public int[] itemRatioTable { get { return _itemRatioTable; } }
            public Item[] itemIDTable { get { return _itemIDTable; } }
        }

        private class RareADVCaveMasterWrapper : IADVMasterWrapper
        {
            private MasterData.ADVRareCave _mstADV;
            private int[] _itemRatioTable;
            private Item[] _itemIDTable;

            /// <summary>
            /// level is 1-based: level 1 reads advRareDestCaveIDs[0]. The event data must hold an
            /// entry for the level, or the index is out of range.
            /// </summary>
            public RareADVCaveMasterWrapper(int level)
            {
                // マスタを初期化する
                int index = level - 1;
                ADVRareCave master = GameData.current.eventData.advRareDestCaveIDs[index];
                // The selected rare cave row supplies the map, item-count and item tables in place
                // of the ADV master.
                _mstADV = MasterData.ADVRareCave.Select(master);
                _itemRatioTable = new int[]
                {
                    _mstADV.findItemRatio1,
                    _mstADV.findItemRatio2,
                    _mstADV.findItemRatio3,
                    _mstADV.findItemRatio4,
                    _mstADV.findItemRatio5,
                    _mstADV.findItemRatio6,
                    _mstADV.findItemRatio7,
                    _mstADV.findItemRatio8,
                    _mstADV.findItemRatio9,
                    _mstADV.findItemRatio10,
                    _mstADV.findItemRatio11,
                    _mstADV.findItemRatio12,
                    _mstADV.findItemRatio13,
                    _mstADV.findItemRatio14,
                    _mstADV.findItemRatio15,
                    _mstADV.findItemRatio16,
                    _mstADV.findItemRatio17,
                    _mstADV.findItemRatio18,
                    _mstADV.findItemRatio19,
                    _mstADV.findItemRatio20
                };          
                // The item IDs line up by index with the ratio table above, as in the general
                // wrapper.
                _itemIDTable = new Item[]
                {
                        _mstADV.findItem1,
                        _mstADV.findItem2,
                        _mstADV.findItem3,
                        _mstADV.findItem4,
                        _mstADV.findItem5,
                        _mstADV.findItem6,
                        _mstADV.findItem7,
                        _mstADV.findItem8,
                        _mstADV.findItem9,
                        _mstADV.findItem10,
                        _mstADV.findItem11,
                        _mstADV.findItem12,
                        _mstADV.findItem13,
                        _mstADV.findItem14,
                        _mstADV.findItem15,
                        _mstADV.findItem16,
                        _mstADV.findItem17,
                        _mstADV.findItem18,
                        _mstADV.findItem19,
                        _mstADV.findItem20
                };
            }

            public int masterID { get { return (int)_mstADV.id; } }
            public int[] mapFindRates { get { return _mstADV.mapFindRates; } }
            public int[] itemFindNumRates { get { return _mstADV.itemFindNumRates; } }
            public int[] itemRatioTable { get { return _itemRatioTable; } }
            public Item[] itemIDTable { get { return _itemIDTable; } }
        }

        /// <summary>
        /// 派遣先ステータス。
        /// </summary>
        public enum DestStatus
        {
            /// <summary>
            /// 冒険開始待ち。
            /// </summary>
            WaitStart,

            /// <summary>
            /// 冒険中。
            /// </summary>
            Going,

            /// <summary>
            /// 冒険完了。
            /// </summary>
            Finish
        }
    }
}
