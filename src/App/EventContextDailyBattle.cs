/*
 * Runs a battle event that can be replayed each day up to a limit, kept as a state machine on
 * Sequence that advances one step per story callback. The first step loads or creates the event's
 * daily record, applies its daily reset, and picks a path from the stored battle count: the first
 * battle is free, later ones below the limit cost a fee, and at the limit the event ends. The fee
 * is only taken after a dragon is chosen, and the count only grows on a win. The chosen dragon's
 * rank picks both the battle table and the daily-point reward. Story messages get the fee and the
 * battles left filled in at runtime.
 */
using System.Collections;
using UnityEngine;
using Utage;

namespace App
{
    public class EventContextDailyBattle : EventContext
    {
        /// <summary>
        /// バトル直後のエピソード番号
        /// </summary>
        public static int afterBattleEpisodeNumber = 0;

        /// <summary>
        /// Step the next callback runs. End matches a case that does nothing, so callbacks after
        /// the event has ended are ignored.
        /// </summary>
        enum Sequence
        {
            Initial,
            CheckMoneyEnough,
            AskToBattle,
            AskToBattleWithFee,
            SelectDragon,
            AfterBattle,
            GiveReward,
            End,
        }

        /// <summary>
        /// Chosen in Initial. At SelectDragon, only TwoOrMore charges the retry fee.
        /// </summary>
        enum BattleCountType
        {
            Initial,
            TwoOrMore,
            DayLimit,
        }

        Sequence _sequence;

        EventData.DailyBattleEvent _dailyBattleEvent;

        /// <summary>
        /// Battle count copied in Initial. It is not updated after a win, so the remaining count in
        /// messages reflects the start of this run.
        /// </summary>
        int _nowBattleCount;

        BattleCountType _battleCountType;

        /// <summary>
        /// Set when the battle starts. It chooses the rank-specific battle table and indexes
        /// DailyBattleWinDP in GiveReward.
        /// </summary>
        int _selectedDragonRank;

        bool _wonBattle;

        public override IEnumerator StoryCmd_EventCallback(MasterData.Story mstStory, StorySystem.EventCallbackContext callbackContext)
        {
            switch (_sequence)
            {
                case Sequence.Initial:
                    var eventData = GameData.current.eventData;
                    // Looks up this event's saved daily record. If none exists, one is created
                    // with today's reset date and added to the saved list, so later runs find it.
                    _dailyBattleEvent = eventData.GetDailyBattleEvent(_mstEvent.id);
                    if (_dailyBattleEvent == null)
                    {
                        _dailyBattleEvent = new EventData.DailyBattleEvent();
                        _dailyBattleEvent.id = _mstEvent.id;
                        _dailyBattleEvent.lastResetDate = GameClock.Now;
                        eventData.dailyBattleEventList.Add(_dailyBattleEvent);
                    }
                    else
                    {
                        // The daily reset is applied before battleCount is read, so a new day's
                        // count is used.
                        _dailyBattleEvent.CheckDayilyReset();
                    }
                    _nowBattleCount = _dailyBattleEvent.battleCount;
                    // With a limit of 3, for example, a count of 0 is the free first battle,
                    // counts 1 and 2 need the fee, and a count of 3 ends the event.
                    if (_dailyBattleEvent.battleCount == 0)
                    {   // 一回目は消費なしで
                        _battleCountType = BattleCountType.Initial;
                        _sequence = Sequence.AskToBattle;
                    }
                    else if (_dailyBattleEvent.battleCount < VarietyParam.instance.DailyBattleCountLimit)
                    {   // 二回目以降

                        _battleCountType = BattleCountType.TwoOrMore;
                        callbackContext.jumpSeqNum = mstStory.numParam;
                        _sequence = Sequence.CheckMoneyEnough;
                    }
                    else
                    {   // 上限回数に達したら挑戦できない
                        _battleCountType = BattleCountType.DayLimit;
                        callbackContext.jumpSeqNum = mstStory.numParam2;
                        _sequence = Sequence.End;
                    }
                    break;

                case Sequence.CheckMoneyEnough:
                    // Only checks the balance, and nothing is deducted here. Without enough money,
                    // the event ends with no jump, so the story goes on at the next command.
                    if (GameData.current.IsMoneyEnought(VarietyParam.instance.DailyBattleRetryFee))
                    {   // お金があれば支払い選択へ
                        callbackContext.jumpSeqNum = mstStory.numParam;
                        _sequence = Sequence.AskToBattleWithFee;
                    }
                    else { // 終了
                        _sequence = Sequence.End;
                    }
                    break;

                case Sequence.AskToBattle:
                    {
                        var mstPerson = MasterData.Person.Select(_mstEvent.person);
                        var msg = string.Format(LTX.Event_Battle_Confirm, mstPerson.name);
                        yield return DialogWindow.CoOpenYesNo(msg);
                    }
                    if (DialogWindow.result == DialogWindow.Result.Yes)
                    {
                        callbackContext.jumpSeqNum = mstStory.numParam;
                        _sequence = Sequence.SelectDragon;
                    }
                    else
                    {
                        callbackContext.jumpSeqNum = mstStory.numParam2;
                        _sequence = Sequence.End;
                    }
                    break;

                case Sequence.AskToBattleWithFee:
                    {
                        var mstPerson = MasterData.Person.Select(_mstEvent.person);
                        // The first format argument is the fee as money text, and the second is
                        // the person's name.
                        var msg = string.Format(LTX.Event_Battle_ConfirmPayMoney, Utility.MakeMoneyText(VarietyParam.instance.DailyBattleRetryFee), mstPerson.name);
                        yield return DialogWindow.CoOpenYesNo(msg);
                    }
                    if (DialogWindow.result == DialogWindow.Result.Yes)
                    {
                        callbackContext.jumpSeqNum = mstStory.numParam;
                        // The purchase sound plays on agreement, but the money is only deducted in
                        // SelectDragon once a dragon is picked.
                        SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(App.MasterEnum.SoundEffect.BuyItem);
                        _sequence = Sequence.SelectDragon;
                    }
                    else
                    {   // キャンセル
                        callbackContext.jumpSeqNum = mstStory.numParam2;
                        _sequence = Sequence.End;
                    }
                    break;

                case Sequence.SelectDragon:
                    while (true)
                    {
                        DragonData playerDragonData = null;
                        if (playerDragonData == null)
                        {
                            SingletoneMonoBehaviour<UIDragonSelect>.instance.Open(UIDragonSelect.Mode.MemoryBattle);
                            // Polls once a frame until the selector reports a choice or a cancel.
                            while (SingletoneMonoBehaviour<UIDragonSelect>.instance.result == UIDragonSelect.Result.None)
                            {
                                yield return null;
                            }
                            if (SingletoneMonoBehaviour<UIDragonSelect>.instance.result == UIDragonSelect.Result.Cancel)
                            {
                                yield return DialogWindow.CoOpenYesNo(LTX.Event_Battle_CancelConfirm);
                                if (DialogWindow.result == DialogWindow.Result.Yes)
                                {
                                    callbackContext.jumpSeqNum = mstStory.numParam2;
                                    // Leaves the loop and ends the event without charging the
                                    // fee.
                                    _sequence = Sequence.End;
                                    break;
                                }
                                else
                                {
                                    // Declining the cancel reopens the dragon selector.
                                    continue;
                                }
                            }
                            playerDragonData = SingletoneMonoBehaviour<UIDragonSelect>.instance.selectedDragon.data;
                        }

                        // バトル直後のエピソード番号をセット
                        EventUtility.SetAfterBattleEpisodeNumber(mstStory);

                        // The fee is deducted only at this point, after a dragon has been chosen,
                        // and only on the paid path. A cancel above skips it.
                        if (_battleCountType == BattleCountType.TwoOrMore)
                        {
                            GameData.current.ConsumeMoney(VarietyParam.instance.DailyBattleRetryFee);
                        }

                        SetRandomSeed();
                        _selectedDragonRank = playerDragonData.rank;

                        {
                            // Battles are grouped by event id and dragon rank. The drawn index is
                            // relative to the group, so startIndex turns it into a position in the
                            // shared records.
                            var mstBattle = MasterData.EventBattle.Select(_mstEvent.id, _selectedDragonRank);
                            var index = Utility.LotteryByRateArray(mstBattle.rateArray, mstBattle.totalRate);
                            var record = MasterData.EventBattle.recoards[index + mstBattle.startIndex];
                            Debug.Log("EventBattle Choose: " + record.id);

                            var param = Battle.BattleCtrl.startParam;
                            param.SetPlayerByGameData();
                            param._playerDraonData = playerDragonData;
                            param._enemyCharaID = record.chara;
                            param._enemyRod = Inventory.Rod.Create(record.rod);
                            // Each round slot holding Enemy.None is cleared to null, and every
                            // other slot gets a fresh enemy dragon.
                            for (var j = 0; j < record.rounds.Length; j++)
                            {
                                var enemy = record.rounds[j];
                                if (enemy == MasterEnum.Enemy.None)
                                {
                                    param._enemyDragonDataArray[j] = null;
                                }
                                else
                                {
                                    param._enemyDragonDataArray[j] = DragonData.CreateFromEnemy(enemy);
                                }
                            }
                            param._sceneCaller = Battle.BattleSceneCaller.Event;
                            param._mstWrapper = new Result.EventMatchMasterWrapper(record);
                        }

                        callbackContext.changeSceneName = SceneName.Battle;
                        // Termination stays blocked during the battle and is allowed again at the
                        // end of GiveReward.
                        _allowedTermination = false;
                        _sequence = Sequence.AfterBattle;
                        break;
                    }
                    break;

                case Sequence.AfterBattle:
                    if (Result.ResultCtrl.isLastResultWon)
                    {
                        // Only wins count toward the daily limit. A loss leaves battleCount
                        // unchanged, so a new run offers the same kind of attempt again, paying
                        // again on the paid path.
                        _dailyBattleEvent.battleCount++;
                        callbackContext.jumpSeqNum = mstStory.numParam;
                        _wonBattle = true;
                    }
                    _sequence = Sequence.GiveReward;
                    break;

                case Sequence.GiveReward:
                    if (Result.ResultCtrl.isLastResultWon)
                    {
                        // The daily-point reward is chosen by the dragon's rank, so rank 2, for
                        // example, reads element 2. The dialog is closed before the points are
                        // added.
                        var dp = Utility.SafeGetArrayElem(VarietyParam.instance.DailyBattleWinDP, _selectedDragonRank);
                        SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(App.MasterEnum.SoundEffect.JingleGetItemDialog);
                        yield return DialogWindow.CoOpenYes(string.Format(LTX.Event_Battle_GetDailyPoint,dp));
                        GameData.current.AddDP(dp);
                    }

                    if (Result.ResultCtrl.isLastResultWon)
                    {
                        // A win resets the happened event's random seed.
                        _happenEvent.ResetRandomSeed();
                    }
                    if (Result.ResultCtrl.isLastResultWon)
                    {
                        // A win then checks which events open at the memorial-battle timing for
                        // this event id.
                        yield return EventUtility.CoCheckEventOpen(EventUtility.OpenTimming.MemorialBattle, _mstEvent.id);
                    }
                    _allowedTermination = true;
                    _sequence = Sequence.End;

                    break;

                case Sequence.End:
                    break;
            }
        }

        /// <summary>
        /// Fills a story message with the fee as money text ({0}) and the battles left ({1}). For
        /// example, a limit of 3 and a starting count of 1 give 2.
        /// </summary>
        public override string OnStoryCmd_MsgMakeRuntime(MasterData.Story mstStory)
        {
            return string.Format(
                mstStory.message,
                Utility.MakeMoneyText(VarietyParam.instance.DailyBattleRetryFee),
                VarietyParam.instance.DailyBattleCountLimit - _nowBattleCount);
        }
        /// <summary>
        /// Called once the story has finished. On a win it adds one memory-battle win for the
        /// person and waits for the medal check on that person.
        /// </summary>
        public override IEnumerator CoOnStoryCmdAllFinished()
        {
            if (_wonBattle)
            {
                var mstPerson = MasterData.Person.Select(_mstEvent.person);
                var medalData = GameData.current.medalData;
                medalData.AddMemoryBattleWonNum(mstPerson.id);
                yield return medalData.CoCheckMemoryBattle(mstPerson.id);
            }
        }
    }
}
