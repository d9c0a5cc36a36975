/*
 * Runs a rod-smith event in two visits: the first sells a rod and stores it in
 * rodSmithEvent.madeRod, and a later visit delivers that rod to the inventory. _sequence carries
 * the step between callbacks, jumps go through callbackContext.jumpSeqNum, and _mstRodSmith, the
 * reward record indexed by rodSmithEvent.progress, provides both the price and the rod. A record
 * whose rod is None is the ultimate type, which draws a random ultimate rod and limits how many
 * can be held.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace App
{
    public class EventContextRodSmith : EventContext
    {
        enum RodType
        {
            Normal,
            Ultimate,
        }

        public override IEnumerator StoryCmd_EventCallback(MasterData.Story mstStory, StorySystem.EventCallbackContext callbackContext)
        {
            switch(_sequence)
            {
                case 0:
                    // A rod already made but not yet collected sends this visit straight to the
                    // delivery step, 10.
                    if (GameData.current.eventData.rodSmithEvent.madeRod != MasterEnum.Rod.None)
                    {
                        callbackContext.jumpSeqNum = mstStory.numParam;
                        _sequence = 10; // なにもしない引数との差異をなくすため
                    }
                    else
                    {
                        _sequence++;
                    }
                    break;
                case 1:
                    var eventRodSmith = GameData.current.eventData.rodSmithEvent;
                    // progress indexes the reward records, so it must stay inside recoards; only a
                    // normal-rod delivery advances it.
                    _mstRodSmith = MasterData.RodSmithEventReward.recoards[eventRodSmith.progress];
                    Debug.Log("RodSmithProgress:" + eventRodSmith.progress + ", makeRod:" + _mstRodSmith.rod);
                    if (_mstRodSmith.rod != MasterEnum.Rod.None) { _rodType = RodType.Normal; }
                    else { _rodType = RodType.Ultimate; callbackContext.jumpSeqNum = mstStory.numParam; }
                    _sequence++;
                    break;
                case 2:
                    // Branches when the player has enough money for the price.
                    if (GameData.current.IsMoneyEnought(_mstRodSmith.gold))
                    {
                        callbackContext.jumpSeqNum = mstStory.numParam;
                    }
                    _sequence++;
                    break;
                case 3:
                {
                    var nowMoney = GameData.current.GetMoney();
                    // afterMoney is shown only in the confirmation text; the money itself is taken
                    // later, by ConsumeMoney.
                    var afterMoney = nowMoney - _mstRodSmith.gold;
                    var msg = string.Format(LTX.Event_RodSmith_Confirm, Utility.MakeMoneyText(_mstRodSmith.gold), Utility.MakeMoneyText(nowMoney), Utility.MakeMoneyText(afterMoney));
                    yield return DialogWindow.CoOpenYesNo(msg);
                    if (DialogWindow.result == DialogWindow.Result.No)
                    {
                        callbackContext.jumpSeqNum = mstStory.numParam;
                    }
                    else
                    {
                        // At or over the ultimate-rod limit a second confirmation is needed; the
                        // numbers passed fill the limit twice and then limit + 1.
                        if(GameData.current.inventory.GetUltimateRodNum() >= AppConst.UltimateRodNumLimit)
                        {
                            yield return DialogWindow.CoOpenYesNo(string.Format(LTX.Event_RodSmith_ConfirmUltimate, AppConst.UltimateRodNumLimit, AppConst.UltimateRodNumLimit, AppConst.UltimateRodNumLimit + 1));
                            if (DialogWindow.result == DialogWindow.Result.No)
                            {
                                callbackContext.jumpSeqNum = mstStory.numParam;
                                // This break leaves the switch with _sequence unchanged and the
                                // event not consumed, so nothing is bought.
                                break;
                            }
                        }

                        GameData.current.ConsumeMoney(_mstRodSmith.gold);
                        AudioManager.instance.PlaySE(MasterEnum.SoundEffect.BuyItem);

                        var eventData = GameData.current.eventData.rodSmithEvent;
                        if (_rodType == RodType.Normal)
                        {
                            eventData.madeRod = _mstRodSmith.rod;
                        }
                        else
                        {
                            // The ultimate rod is drawn uniformly from ultimateRodIDs;
                            // Random.Range on ints excludes Length, so every index is valid.
                            SetRandomSeed();
                            eventData.madeRod = MasterData.Rod.ultimateRodIDs[Random.Range(0, MasterData.Rod.ultimateRodIDs.Length)];
                        }
                        _sequence++;
                        // _sequence moves past every case, so further callbacks in this visit do
                        // nothing; madeRod now steers the next visit to step 10.
                        _happenEvent.consume = true;
                    }
                }
                    break;
                case 10:
                {
                    var eventData = GameData.current.eventData.rodSmithEvent;
                    // The record is reloaded from progress because _mstRodSmith is not carried
                    // over from the buying visit.
                    _mstRodSmith = MasterData.RodSmithEventReward.recoards[eventData.progress];
                    MasterData.Rod mstRod = null;
                    if (_mstRodSmith.rod != MasterEnum.Rod.None)
                    {
                        mstRod = MasterData.Rod.Select(eventData.madeRod);
                        GameData.current.inventory.AddRod(mstRod.id);
                        eventData.progress++;
                        yield return ItemGetDialog.CoOpen(mstRod);                        
                        yield return GameData.current.medalData.CoCheckAchieveRod();
                    }
                    else
                    {
                        SetRandomSeed();
                        mstRod = MasterData.Rod.Select(eventData.madeRod);
                        var newRodData = Inventory.CreateUltimateRod(mstRod.id);
                        yield return ItemGetDialog.CoOpen(mstRod);                        
                        // 既存のロッドが3つを超えているなら処理が必要, 既存のロッドが0ありえないけど0ならそのまま持たせる
                        var inventoryData = GameData.current.inventory;
                        // ultimateRods holds references to entries of _rodList, which lets IndexOf
                        // find the slot to replace further down.
                        var ultimateRods = inventoryData._rodList.Where(x => x.mstRod.ultimateRod).ToList();
                        ultimateRods.Insert(0, newRodData);// 装備したかどうか判定するため, 捨てる側のインデックスが0の場合捨てないようにする用, 0は装備していないロッド
                        // With a limit of 3 and three ultimate rods held, adding the new one makes
                        // 4, so the player must choose one to drop.
                        if (ultimateRods.Count > AppConst.UltimateRodNumLimit)
                        {
                            // 捨てるのを選択してロッドを破棄する
                            yield return DialogWindow.CoOpenYes(string.Format(LTX.Event_RodSmith_DropUltimate, AppConst.UltimateRodNumLimit), null);
                            UIDropRodSelect.instance.Open(ultimateRods);
                            // Polls each frame until the drop-select UI reports a result.
                            while (UIDropRodSelect.instance.result == UIDropRodSelect.Result.None)
                            {
                                yield return null;
                            }
                            var dropIndex = UIDropRodSelect.instance.selectedIndex;
                            Debug.Log("Choose drop rod index: " + dropIndex);
                            if (dropIndex == 0)
                            {
                                // 捨てない
                            }
                            else
                            {
                                var rodListIndex = inventoryData._rodList.IndexOf(ultimateRods[dropIndex]);
                                // The new rod takes the dropped rod's slot, so the list keeps its
                                // order and equipRodIndex can still be compared with that slot.
                                inventoryData._rodList[rodListIndex] = newRodData;
                                if(GameData.current.breederData.equipRodIndex == rodListIndex)
                                {
                                    GameData.current.breederData.EquipRod(newRodData); // 装備武器の名前だとかが入れ替わるので再装備する
                                }
                            }
                            callbackContext.jumpSeqNum = mstStory.numParam; // メッセージも消したいため, マイナスイベントだけど飛ばすしかない
                        }
                        else
                        {
                            inventoryData.AddRod(newRodData);
                        }
                    }
                    yield return GameData.current.medalData.CoCheckAchieveRod();
                    // Clearing madeRod ends the pending delivery, so the next visit starts at the
                    // purchase step again.
                    eventData.madeRod = MasterEnum.Rod.None;
                }
                    _happenEvent.consume = true;
                    // Saving after delivery stores the inventory change together with the cleared
                    // madeRod.
                    GameData.Save();
                    break;
            }
            yield return null;
        }

        /// <summary>
        /// Fills the story message with the current record's price, so _mstRodSmith must already be
        /// loaded by step 1 or step 10.
        /// </summary>
        public override string OnStoryCmd_MsgMakeRuntime(MasterData.Story mstStory)
        {
            return string.Format(mstStory.message, Utility.MakeMoneyText(_mstRodSmith.gold));
        }

        int _sequence;
        RodType _rodType;
        MasterData.RodSmithEventReward _mstRodSmith;
    }
}
