/*
 * Runs a dragon-growth event in which the player may give the dragon a drug. The story system
 * calls StoryCmd_EventCallback once per event step, _sequence picks the step, and setting
 * callbackContext.jumpSeqNum to mstStory.numParam chooses the story branch. Step 1 picks a drug
 * type and keeps it in _drugType, which the step 2 dialog and CoUseDrug both read. CoUseDrug draws
 * good and bad effects, turns them into status changes, ability and special level-ups and extra
 * turns, shows each through the growth UI, and clears _notGrew when anything was shown, which step
 * 3 uses to pick its branch.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace App
{
    public class EventContextGrowDragon : EventContext
    {
        /// <summary>
        /// Steps must run in order 0 to 3, because later steps read _drugType and _notGrew written
        /// by earlier ones; each call handles exactly one step and then yields null once.
        /// </summary>
        public override IEnumerator StoryCmd_EventCallback(MasterData.Story mstStory, StorySystem.EventCallbackContext callbackContext)
        {
            switch (_sequence)
            {
                case 0:
                    // Step 0 branches away when no adventure is in progress.
                    if (!GameData.current.advData.goingOn) { callbackContext.jumpSeqNum = mstStory.numParam; }
                    _sequence++;
                    break;
                case 1:
                    // The seed is applied before the rate check so the drug roll follows whatever
                    // seeding SetRandomSeed sets up.
                    SetRandomSeed();
                    // GrowEventHighDrugRate is the chance of the special drug; this choice decides
                    // the dialog text here and the effect-count rate tables used in CoUseDrug.
                    _drugType = Utility.RandomRateCheck(VarietyParam.instance.GrowEventHighDrugRate) ? DrugType.Special : DrugType.Normal;
                    if (_drugType == DrugType.Special) { callbackContext.jumpSeqNum = mstStory.numParam; }
                    _sequence++;
                    break;
                case 2:
                    // Only the question text depends on the drug type; a Yes answer from either
                    // dialog takes the numParam branch.
                    if (_drugType == DrugType.Normal)
                    {
                        yield return DialogWindow.CoOpenYesNo(LTX.Event_GrowthDragon_Drug1);
                    }
                    else
                    {
                        yield return DialogWindow.CoOpenYesNo(LTX.Event_GrowthDragon_Drug2);
                    }
                    if (DialogWindow.result == DialogWindow.Result.Yes)
                    {
                        callbackContext.jumpSeqNum = mstStory.numParam;
                    }
                    _sequence++;
                    break;
                case 3:
                    // CoUseDrug must finish before _notGrew is read, since it sets that flag only
                    // after all growth displays have played.
                    yield return CoUseDrug();
                    // Unlike the other steps this one does not advance _sequence; it branches when
                    // something grew and marks the triggering event consumed.
                    if (!_notGrew) { callbackContext.jumpSeqNum = mstStory.numParam; }
                    _happenEvent.consume = true;
                    break;
            }
            yield return null;
        }

        /// <summary>
        /// Draws the drug's effects, collects them into local results, then plays one display per
        /// result kind in a fixed order: status, ability, special, extra turns.
        /// </summary>
        IEnumerator CoUseDrug()
        {
            var gardenCtrl = SceneSystem.GetCurrent<Garden.GardenCtrl>();
            // The normal and special drugs each have their own pair of tables, one weighting the
            // number of good effects and one the number of bad effects.
            var goodEffectNumRates = _drugType == DrugType.Normal ? VarietyParam.instance.GrowEventNormalDrugGoodEffectRates : VarietyParam.instance.GrowEventHighDrugGoodEffectRates;
            var badEffectNumRates = _drugType == DrugType.Normal ? VarietyParam.instance.GrowEventNormalDrugBadEffectRates : VarietyParam.instance.GrowEventHighDrugBadEffectRates;

            // The index drawn from each table is used directly as an effect count, so entry n
            // weights drawing n effects; rates {50,30,20} against 100 give no effects half the
            // time, one effect 30% of the time and two effects 20% of the time.
            int goodEffectNum = Utility.LotteryByRateArray(goodEffectNumRates, 100);
            int badEffectNum = Utility.LotteryByRateArray(badEffectNumRates, 100);
            Debug.LogFormat("Lottery result. goodEffectNum:{0}, badEffectNum:{1}", goodEffectNum, badEffectNum);

            // ステータス抽選
            var growStatusValues = new int[6];
            var levelupSpecialList = new List<MasterData.Special>();
            var levelupAbilityList = new List<MasterData.Ability>();
            // growStatusValues holds one signed change per status index 0 to 5, shared by the good
            // and bad passes so a rise and a fall on the same status cancel out; addTurn stays 0
            // unless a turn-up effect is drawn.
            int addTurn = 0;
            if (goodEffectNum > 0)
            {
                var selects = new List<int>();
                var sumRate = 0;
                var candidates = new List<MasterData.DragonGrowthEvent>();
                var nowStatus = GameData.current.currentDragon.GetStatusValues();
                var abilities = GameData.current.currentDragon.abilities;
                var specials = GameData.current.currentDragon.specials;
                // Builds the good candidate pool, leaving out any record whose effect could do
                // nothing for the current dragon.
                for (int i = 0; i < MasterData.DragonGrowthEvent.goodRecords.Count; i++)
                {
                    var record = MasterData.DragonGrowthEvent.goodRecords[i];
                    // A zero-ratio record could never be drawn, so it is left out of the pool.
                    if (record.ratio == 0) { continue; }
                    switch (record.id)
                    {
                        // Status index i here must match index i in the apply switch below and in
                        // growStatusValues, which the status UI receives as it is.
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HpUP: { var id = 0; if (nowStatus[id] >= AppConst.StatusMaxValueArray[id]) { continue; } } break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_PowUP: { var id = 1; if (nowStatus[id] >= AppConst.StatusMaxValueArray[id]) { continue; } } break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HitUP: { var id = 2; if (nowStatus[id] >= AppConst.StatusMaxValueArray[id]) { continue; } } break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_DefUP: { var id = 3; if (nowStatus[id] >= AppConst.StatusMaxValueArray[id]) { continue; } } break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AvoUP: { var id = 4; if (nowStatus[id] >= AppConst.StatusMaxValueArray[id]) { continue; } } break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpdUP: { var id = 5; if (nowStatus[id] >= AppConst.StatusMaxValueArray[id]) { continue; } } break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiLvUP1:
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiLvUP2:
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiAllUP1:
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiAllUP2:
                            var hasAbilityCanLvUp = false;
                            for (int k = 0; k < abilities.Length; k++)
                            {
                                if (abilities[k].ID == MasterEnum.Ability.None) { continue; }
                                // Level 3 is the cap used throughout this method, so an ability
                                // already at 3 cannot count toward a level-up candidate.
                                if (abilities[k].data.level == 3) { continue; }
                                hasAbilityCanLvUp = true;
                            }
                            if (!hasAbilityCanLvUp) { continue; }
                            break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpLvUP1:
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpLvUP2:
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpAllUP1:
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpAllUP2:
                            var hasSpecialCanLvUp = false;
                            for (int k = 0; k < specials.Length; k++)
                            {
                                if (specials[k] == MasterEnum.Special.None) { continue; }
                                if (specials.mstAry[k].level == 3) { continue; }
                                hasSpecialCanLvUp = true;
                            }
                            if (!hasSpecialCanLvUp) { continue; }
                            break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_TurnUP:
                            // Extra turns are offered only while contractPeriod is below
                            // MaxContractPeriod.
                            if (GameData.current.currentDragon.contractPeriod == AppConst.MaxContractPeriod) { continue; }
                            break;
                    }
                    Debug.LogFormat("GoodEffect Lottery add candidate:{0}, rate:" + record.id, record.ratio);
                    // selects and candidates stay parallel, so a drawn index names the same record
                    // in both, and sumRate stays equal to the total of selects.
                    selects.Add(record.ratio);
                    sumRate += record.ratio;
                    candidates.Add(record);
                }
                // The loop ends early once every category has been used, so fewer effects than
                // goodEffectNum may be applied.
                for (int i = 0; i < goodEffectNum && selects.Count > 0; i++)
                {
                    // A weighted draw over the remaining ratios: with ratios {10,30} and sumRate
                    // 40, the second record wins about three times in four.
                    var selectIndex = Utility.LotteryByRateArray(selects.ToArray(), sumRate);
                    var choosedRecord = candidates[selectIndex];
                    Debug.LogFormat("GoodEffect Lottery Choosed:" + choosedRecord.id);
                    // Walking backward keeps indices still to be visited valid after RemoveAt.
                    // Removing every record that shares the drawn category, including the drawn
                    // record itself, means each category is applied at most once per use.
                    for (int j = candidates.Count - 1; j >= 0; j--)
                    {
                        if (choosedRecord.category == candidates[j].category)
                        {
                            sumRate -= selects[j];
                            candidates.RemoveAt(j);
                            selects.RemoveAt(j);
                        }
                    }
                    switch (choosedRecord.id)
                    {
                        // Random.Range on ints excludes its upper bound, so max + 1 makes max
                        // reachable: min 2 and max 5 add 2, 3, 4 or 5.
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HpUP: growStatusValues[0] += Random.Range(choosedRecord.min, choosedRecord.max + 1); break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_PowUP: growStatusValues[1] += Random.Range(choosedRecord.min, choosedRecord.max + 1); break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HitUP: growStatusValues[2] += Random.Range(choosedRecord.min, choosedRecord.max + 1); break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_DefUP: growStatusValues[3] += Random.Range(choosedRecord.min, choosedRecord.max + 1); break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AvoUP: growStatusValues[4] += Random.Range(choosedRecord.min, choosedRecord.max + 1); break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpdUP: growStatusValues[5] += Random.Range(choosedRecord.min, choosedRecord.max + 1); break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiLvUP1:
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiLvUP2:
                            // Utility.LotteryLevelupAbility picks which ability rises; its master
                            // record is then re-selected at the raised level.
                            var ability = MasterData.Ability.Select(Utility.LotteryLevelupAbility());
                            var lvUpValue = choosedRecord.id == MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiLvUP1 ? 1 : 2;
                            // The raise is capped at 3: level 2 with the +2 variant becomes Min(4,
                            // 3) = 3.
                            ability = MasterData.Ability.Select(ability.kind, Mathf.Min(ability.level + lvUpValue, 3));
                            levelupAbilityList.Add(ability);
                            break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiAllUP1:
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiAllUP2:
                            var lvUpValue2 = choosedRecord.id == MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiAllUP1 ? 1 : 2;
                            // Every filled ability below level 3 rises; each raised record is
                            // collected for the level-up display.
                            for (int k = 0; k < abilities.Length; k++)
                            {
                                if (abilities[k].ID == MasterEnum.Ability.None) { continue; }
                                if (abilities[k].data.level == 3) { continue; }
                                var tempMstAbility = abilities[k].data;
                                tempMstAbility = MasterData.Ability.Select(tempMstAbility.kind, Mathf.Min(tempMstAbility.level + lvUpValue2, 3));
                                levelupAbilityList.Add(tempMstAbility);
                            }
                            break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpLvUP1:
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpLvUP2:
                            // Same scheme as the ability level-up, applied to specials through
                            // Utility.LotteryLevelupSpecial.
                            var special = MasterData.Special.Select(Utility.LotteryLevelupSpecial());
                            var specialLvUpValue = choosedRecord.id == MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpLvUP1 ? 1 : 2;
                            special = MasterData.Special.Select(special.kind, Mathf.Min(special.level + specialLvUpValue, 3));
                            levelupSpecialList.Add(special);
                            break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpAllUP1:
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpAllUP2:
                            var lvUpValue3 = choosedRecord.id == MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpAllUP1 ? 1 : 2;
                            // Each filled special below level 3 rises by lvUpValue3, capped at 3.
                            for (int k = 0; k < specials.Length; k++)
                            {
                                if (specials[k] == MasterEnum.Special.None) { continue; }
                                if (specials.mstAry[k].level == 3) { continue; }
                                var tempMstSpecial = specials.mstAry[k];
                                tempMstSpecial = MasterData.Special.Select(tempMstSpecial.kind, Mathf.Min(tempMstSpecial.level + lvUpValue3, 3));
                                levelupSpecialList.Add(tempMstSpecial);
                            }
                            break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_TurnUP:
                            addTurn = Random.Range(choosedRecord.min, choosedRecord.max + 1);
                            // The roll is cut so the contract cannot pass its maximum: with a
                            // maximum of 10, a current period of 8 and a roll of 5, only 2 turns
                            // are added.
                            addTurn = Mathf.Min(addTurn, AppConst.MaxContractPeriod - GameData.current.currentDragon.contractPeriod);
                            break;
                    }
                }
            }
            // The bad pass repeats the good pass's weighted, one-per-category drawing over
            // badRecords, but it covers status decreases only.
            if (badEffectNum > 0)
            {
                var selects = new List<int>();
                var sumRate = 0;
                var candidates = new List<MasterData.DragonGrowthEvent>();
                var nowStatus = GameData.current.currentDragon.GetStatusValues();
                for (int i = 0; i < MasterData.DragonGrowthEvent.badRecords.Count; i++)
                {
                    var record = MasterData.DragonGrowthEvent.badRecords[i];
                    if (record.ratio == 0) { continue; }
                    switch (record.id)
                    {
                        // Only a status already at 0 is excluded; the amount subtracted is not
                        // limited by the current value.
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HpDown: { var id = 0; if (nowStatus[id] == 0) { continue; } } break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_PowDown: { var id = 1; if (nowStatus[id] == 0) { continue; } } break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HitDown: { var id = 2; if (nowStatus[id] == 0) { continue; } } break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_DefDown: { var id = 3; if (nowStatus[id] == 0) { continue; } } break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AvoDown: { var id = 4; if (nowStatus[id] == 0) { continue; } } break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpdDown: { var id = 5; if (nowStatus[id] == 0) { continue; } } break;
                    }
                    Debug.LogFormat("BadEffect Lottery add candidate:{0}, rate:" + record.id, record.ratio);
                    selects.Add(record.ratio);
                    sumRate += record.ratio;
                    candidates.Add(record);
                }
                // As in the good pass, the loop stops early once the pool is empty.
                for (int i = 0; i < badEffectNum && selects.Count > 0; i++)
                {
                    var selectIndex = Utility.LotteryByRateArray(selects.ToArray(), sumRate);
                    var choosedRecord = candidates[selectIndex];
                    Debug.LogFormat("BadEffect Lottery Choosed:" + choosedRecord.id);
                    for (int j = candidates.Count - 1; j >= 0; j--)
                    {
                        if (choosedRecord.category == candidates[j].category)
                        {
                            sumRate -= selects[j];
                            candidates.RemoveAt(j);
                            selects.RemoveAt(j);
                        }
                    }
                    switch (choosedRecord.id)
                    {
                        // Decreases come off the same growStatusValues entries the good pass
                        // raised, so only the net change per status is shown.
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HpDown: growStatusValues[0] -= Random.Range(choosedRecord.min, choosedRecord.max + 1); break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_PowDown: growStatusValues[1] -= Random.Range(choosedRecord.min, choosedRecord.max + 1); break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HitDown: growStatusValues[2] -= Random.Range(choosedRecord.min, choosedRecord.max + 1); break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_DefDown: growStatusValues[3] -= Random.Range(choosedRecord.min, choosedRecord.max + 1); break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AvoDown: growStatusValues[4] -= Random.Range(choosedRecord.min, choosedRecord.max + 1); break;
                        case MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpdDown: growStatusValues[5] -= Random.Range(choosedRecord.min, choosedRecord.max + 1); break;
                    }
                }
            }


            // Each display below clears this flag, so it stays true only when nothing is shown.
            _notGrew = true;

            // ドラゴンステータス上昇表示
            {
                var needShow = false;
                for (int i = 0; i < growStatusValues.Length; i++)
                {
                    // A status whose rise and fall cancel to zero counts as no change, so the
                    // status display may be skipped even though effects were drawn.
                    if (growStatusValues[i] != 0) { needShow = true; break; }
                }
                if (needShow)
                {
                    SetInfoMessage(LTX.Event_GrowthDragon_StatusUP);
                    // Each panel is hidden right after its coroutine finishes, so the next display
                    // starts on a clear screen.
                    yield return GrowUPUIRoot.instance.uiStatus.CoUpdate(growStatusValues);
                    GrowUPUIRoot.instance.uiStatus.SetActive(false);
                    _notGrew = false;
                }
            }
            // 特性レベルアップ表示
            if (levelupAbilityList.Count > 0)
            {
                SetInfoMessage(LTX.Event_GrowthDragon_AbilityLvUP);
                yield return GrowUPUIRoot.instance.uiAbility.CoUpdateLevelUP(levelupAbilityList.ToArray());
                GrowUPUIRoot.instance.uiAbility.SetActive(false);
                _notGrew = false;
            }
            // スペシャルレベルアップ表示
            if (levelupSpecialList.Count > 0)
            {
                SetInfoMessage(LTX.Event_GrowthDragon_SpecialLvUP);
                yield return GrowUPUIRoot.instance.uiSpecial.CoUpdateLevelUP(levelupSpecialList.ToArray());
                GrowUPUIRoot.instance.uiSpecial.SetActive(false);
                _notGrew = false;
            }
            if (addTurn > 0)
            {
                // The effect plays first, then the message and the turn animation, and only after
                // those is AddMaxTurn applied to the dragon.
                yield return EffectManager.instance.CoPlay(MasterEnum.Effect.GardenItemUse, Garden.GardenDragonCtrl.instance.GetEffectPlayPos(), false);
                SetInfoMessage(LTX.Event_GrowthDragon_TurnAdd);
                yield return gardenCtrl.CoTurnAddAnimation(addTurn, Garden.GardenDragonCtrl.instance.GetEffectPlayPos());
                GameData.current.currentDragon.AddMaxTurn(addTurn);
                _notGrew = false;
            }
        }

        /// <summary>
        /// Every growth message goes to the default info window with the same speaker.
        /// </summary>
        void SetInfoMessage(string msg)
        {
            InfoMessageUICtrl.instance.Display(InfoMessageWindowType.Default, msg, InfoMessageSpeeker.Nav03);
        }

        enum DrugType
        {
            Normal,
            Special,
        }
        /// <summary>
        /// Step counter carried between callback calls; it starts at 0.
        /// </summary>
        int _sequence;
        /// <summary>
        /// Set in step 1 and read in step 2 and by CoUseDrug.
        /// </summary>
        DrugType _drugType;
        /// <summary>
        /// Written by CoUseDrug and read in step 3 to choose the branch.
        /// </summary>
        bool _notGrew;
    }
}
