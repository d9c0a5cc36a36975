/*
 * Runs a one-off battle event against the dragons of the person tied to the event. The story
 * system calls StoryCmd_EventCallback once per event command, and _sequence decides which step
 * that call runs: ask to battle, an empty step, choose a dragon and set up the battle, read the
 * result, then give the reward. Setting callbackContext.jumpSeqNum sends the story to another
 * command, and changeSceneName moves play to the battle scene. After every story command has run,
 * CoOnStoryCmdAllFinished records a win in the medal data.
 */
using System.Collections;
using UnityEngine;
using Utage;

namespace App
{
    public class EventContextBattle : EventContext
    {
        /// <summary>
        /// Step counter read by StoryCmd_EventCallback. Values 0 to 4 run a step, and any higher
        /// value matches no case, so later callbacks do nothing.
        /// </summary>
        int _sequence;
        /// <summary>
        /// Set only on a win in step 3 and read by CoOnStoryCmdAllFinished.
        /// </summary>
        bool _wonBattle;

        public override IEnumerator StoryCmd_EventCallback(MasterData.Story mstStory, StorySystem.EventCallbackContext callbackContext)
        {
            switch (_sequence)
            {
                case 0:
                    var mstPerson = MasterData.Person.Select(_mstEvent.person);
                    var msg = string.Format(LTX.Event_Battle_Confirm, mstPerson.name);
                    // Waits for the player to answer. Only Yes jumps to numParam, but the step
                    // advances either way.
                    yield return DialogWindow.CoOpenYesNo(msg);
                    if (DialogWindow.result == DialogWindow.Result.Yes)
                    {
                        callbackContext.jumpSeqNum = mstStory.numParam;
                    }
                    _sequence++;
                    break;

                // This step only moves the counter on, using up one story callback.
                case 1:
                    _sequence++;
                    break;

                case 2:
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
                                    // Confirming the cancel jumps to numParam2, and the break
                                    // leaves the loop with _sequence still at 2 and no battle set
                                    // up.
                                    callbackContext.jumpSeqNum = mstStory.numParam2;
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

                        SetRandomSeed();
                        {
                            var mstBattle = MasterData.EventBattle.Select(_mstEvent.id, -1);
                            var index = Utility.LotteryByRateArray(mstBattle.rateArray, mstBattle.totalRate);
                            // The lottery gives an index within this event's group of records, so
                            // startIndex is added to reach the shared table. For example,
                            // startIndex 10 and a drawn index 2 give record 12.
                            var record = MasterData.EventBattle.recoards[index + mstBattle.startIndex];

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
                        // Termination stays blocked while the battle runs and is allowed again in
                        // step 4.
                        _allowedTermination = false;
                        _sequence++;
                        break;
                    }
                    break;

                case 3:
                    // Runs after returning from the battle scene. A win jumps to numParam, and a
                    // loss continues at the next command.
                    if (Result.ResultCtrl.isLastResultWon)
                    {
                        callbackContext.jumpSeqNum = mstStory.numParam;
                        _wonBattle = true;
                    }
                    _sequence++;
                    break;

                case 4:
                    SetRandomSeed();
                    if (Result.ResultCtrl.isLastResultWon)
                    {
                        int group = (Result.ResultCtrl.isLastResultWon)? 0:1;
                        // Waits for the event reward items, then marks the happened event as
                        // consumed.
                        yield return Utility.CoGetEventRewardItem(_mstEvent, group);
                        _happenEvent.consume = true;
                    }
                    if (Result.ResultCtrl.isLastResultWon)
                    {
                        yield return EventUtility.CoCheckEventOpen(EventUtility.OpenTimming.MemorialBattle, _mstEvent.id);
                    }
                    _allowedTermination = true;
                    _sequence++;
                    break;
            }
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
