/*
 * Applies a food item, possibly several at once, to the current dragon. CoUpdate works out each
 * stat gain as item value times count. It then runs, in fixed order, the turn increase, stat
 * growth, skill reset, ability level-up and special level-up. Each part either plays its effect
 * and screen or shows a refusal that waits for Next. Any part that takes effect sets consume, and
 * only then are all _num items removed, the use recorded and the game saved. The layer then
 * returns to the Inventory's Food tab. OnClose unlocks the footer, re-centres the dragon and
 * clears startParam.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using App.MasterData;
using App.MasterEnum;

namespace App.Garden
{
    /// <summary>
    /// UIレイヤ(シーン：Garden, UI種別：UseItemFood)
    /// </summary>
    public class UIGarden_UseItemFood : UILayer
    {
        public class StartParam
        {
            public MasterData.Item _mstItem;
            /// <summary>
            /// The count multiplies both the stat and turn gains and the number of items consumed.
            /// </summary>
            public int _num;

            public StartParam()
            {
                Clear();
            }

            public void Clear()
            {
                _mstItem = null;
                _num = 0;
            }
        }

        public static StartParam startParam = new StartParam();

        /// <summary>
        /// Hidden except while a message is waiting for a click.
        /// </summary>
        ButtonProxy _nextButton = null;

        public override bool CanChangeToDefault()
        {
            return false;
        }

        public override bool OnPushBackKey()
        {
            return false;
        }

        protected override void OnInitialize(GameObject root)
        {
            _nextButton = new ButtonProxy(_rootTrans.Find("Button"), null, LTX.Common_Next);
            _nextButton.SetActive(false);
        }

        protected override void OnOpen()
        {
            FooterUICtrl.instance.SetInteractable(FooterMenu._None);
            StartCoroutine(CoUpdate());
        }

        protected override void OnClose()
        {
            FooterUICtrl.instance.SetInteractable(FooterMenu._All);

            GardenDragonCtrl.instance.MoveToCenterPos();
            startParam.Clear();
        }

        void SetInfoMessage(string msg)
        {
            InfoMessageUICtrl.instance.Display(InfoMessageWindowType.Default, msg, InfoMessageSpeeker.Nav01);
        }

        #region Coroutine Functions

        /// <summary>
        /// Always plays the sound and waits for the effect. With withMoveDragon it also pauses 0.3
        /// seconds and moves the dragon to the contract stay point.
        /// </summary>
        IEnumerator CoPlayUseEffect(MasterEnum.Effect effectID, bool withMoveDragon)
        {
            AudioManager.instance.PlaySE(MasterEnum.SoundEffect.UseItem);

            yield return EffectManager.instance.CoPlay(effectID, GardenDragonCtrl.instance.GetEffectPlayPos());

            if (withMoveDragon)
            {
                yield return new WaitForSeconds(0.3f);
                yield return GardenDragonCtrl.instance.CoMoveTo(SceneSystem.GetCurrent<GardenCtrl>().dragonContractStayPos.position);
            }
        }

        /// <summary>
        /// The button is shown before the message and hidden only after the click, so each message
        /// blocks until it is acknowledged.
        /// </summary>
        IEnumerator CoDisplayMessageAndWaitClick(string msg)
        {
            _nextButton.SetActive(true);
            SetInfoMessage(msg);

            yield return new WaitForClickButton(_nextButton._button);

            _nextButton.SetActive(false);
        }

        IEnumerator CoUpdate()
        {
            var mstItem = startParam._mstItem;
            // The order is HP, POW, HIT, DEF, AVO, SPD, and it must match the indices of
            // GetBaseStatusValues and StatusMaxValueArray. Example: POWAdd 5 with _num 3 gives 15
            // at index 1.
            var growStatusValues = new int[]
            {
                startParam._mstItem.HPAdd * startParam._num,
                startParam._mstItem.POWAdd * startParam._num,
                startParam._mstItem.HITAdd * startParam._num,
                startParam._mstItem.DEFAdd * startParam._num,
                startParam._mstItem.AVOAdd * startParam._num,
                startParam._mstItem.SPDAdd * startParam._num,
            };

            // growAnyParams is set by any positive gain. refuseUseFood stays true only if every
            // stat with a positive gain is already at its maximum. Example: an HP gain with HP
            // maxed followed by a POW gain with POW below max clears refuseUseFood and stops the
            // loop.
            var growAnyParams = false;
            var refuseUseFood = true;
            {
                var values = GameData.current.currentDragon.GetBaseStatusValues();
                for (int i = 0; i < growStatusValues.Length; i++)
                {
                    var v = growStatusValues[i];
                    if (v <= 0)
                    {
                        continue;
                    }
                    growAnyParams = true;

                    if (values[i] >= AppConst.StatusMaxValueArray[i])
                    {
                        continue;
                    }
                    refuseUseFood = false;
                    break;   
                }
            }

            var consume = false;


            #region アイテム使用；ターン

            // Turns are added only while the contract period is below the maximum. The animation
            // finishes before AddMaxTurn applies turnAdd times _num.
            if (mstItem.turnAdd > 0)
            {
                int addTurn = mstItem.turnAdd * startParam._num;

                if (GameData.current.currentDragon.contractPeriod < AppConst.MaxContractPeriod)
                {
                    yield return CoPlayUseEffect(MasterEnum.Effect.GardenTurnUp, false);

                    yield return GetParentScene<GardenCtrl>().CoTurnAddAnimation
                                (
                                    addTurn,
                                    GardenDragonCtrl.instance.GetEffectPlayPos()
                                );

                    GameData.current.currentDragon.AddMaxTurn(addTurn);
                    consume = true;
                }
                else
                {
                    yield return CoDisplayMessageAndWaitClick(LTX.Garden_UseItemTurnRefuse);
                }
            }

            #endregion


            #region アイテム使用；ステータス成長

            if (growAnyParams)
            {
                // The status screen is hidden after either branch, including the refusal.
                var uiStatus = GrowUPUIRoot.instance.uiStatus;
                if (!refuseUseFood)
                {
                    yield return CoPlayUseEffect(MasterEnum.Effect.GardenItemUse, true);
                    yield return uiStatus.CoUpdate(growStatusValues);
                    consume = true;
                }
                else
                {
                    yield return CoDisplayMessageAndWaitClick(LTX.Garden_UseItemFoodRefuse);
                }
                uiStatus.SetActive(false);
            }

            #endregion


            #region アイテム使用；スキルリセット

            // Skill reset always plays, shows its message and resets, so this part always consumes
            // the item.
            if (mstItem.subCategory == MasterEnum.ItemSubCategory.SkillResetFood)
            {
                yield return CoPlayUseEffect(MasterEnum.Effect.GardenItemUse, false);
                yield return CoDisplayMessageAndWaitClick(LTX.Garden_UseItemSkillReset);

                GameData.current.breederData.ResetSkill();

                consume = true;
            }

            #endregion


            #region アイテム使用；能力レベルアップ

            if (mstItem.subCategory == MasterEnum.ItemSubCategory.ABILvUpFood || mstItem.subCategory == MasterEnum.ItemSubCategory.AllABILvUpFood)
            {
                var candidates = new List<MasterData.Ability>();

                var abilities = GameData.current.currentDragon.abilities;
                // Candidates are the abilities with a nonzero ID that are below level 3, each
                // mapped to the master entry one level up. Example: a level 1 ability adds the
                // level 2 entry of its kind. The Min clamp keeps the level at 3 or below.
                for (int i = 0; i < abilities.Length; i++)
                {
                    var value = abilities[i];
                    if (value.ID == 0 || value.data.level == 3)
                    {
                        continue;
                    }

                    var mastarData = value.data;
                    mastarData = MasterData.Ability.Select(mastarData.kind, Mathf.Min(mastarData.level + 1, 3));

                    candidates.Add(mastarData);
                }

                if (candidates.Count == 0)
                {
                    yield return CoDisplayMessageAndWaitClick(LTX.Garden_UseItemAbiLvUpRefuse);
                }
                else
                {
                    yield return CoPlayUseEffect(MasterEnum.Effect.GardenItemUse, true);

                    var uiAbility = GrowUPUIRoot.instance.uiAbility;
                    // The single-target food applies the turn seed right before Random.Range,
                    // which picks an index in 0 to Count - 1. The all-target food levels up every
                    // candidate.
                    if (mstItem.subCategory == MasterEnum.ItemSubCategory.ABILvUpFood)
                    {
                        GameData.current.ApplyTurnRandomSeed();

                        var index = Random.Range(0, candidates.Count);
                        yield return uiAbility.CoUpdateLevelUP(candidates[index]);
                    }
                    else
                    {
                        yield return uiAbility.CoUpdateLevelUP(candidates);
                    }
                    uiAbility.SetActive(false);

                    consume = true;
                }
            }

            #endregion


            #region アイテム使用；特殊技レベルアップ

            if (mstItem.subCategory == MasterEnum.ItemSubCategory.SPLvUpFood || mstItem.subCategory == MasterEnum.ItemSubCategory.AllSPLvUpFood)
            {
                var candidates = new List<MasterData.Special>();

                var specials = GameData.current.currentDragon.specials;
                // Same as the ability pass but over specials: None and level 3 entries are
                // skipped, and levels are read from mstAry.
                for (int i = 0; i < specials.Length; i++)
                {
                    var value = specials[i];
                    if (value == MasterEnum.Special.None || specials.mstAry[i].level == 3)
                    {
                        continue;
                    }

                    var mastarData = specials.mstAry[i];
                    mastarData = MasterData.Special.Select(mastarData.kind, Mathf.Min(mastarData.level + 1, 3));

                    candidates.Add(mastarData);
                }

                if (candidates.Count == 0)
                {
                    yield return CoDisplayMessageAndWaitClick(LTX.Garden_UseItemSPLvUpRefuse);
                }
                else
                {
                    yield return CoPlayUseEffect(MasterEnum.Effect.GardenItemUse, true);

                    var uiSpecial = GrowUPUIRoot.instance.uiSpecial;
                    if (mstItem.subCategory == MasterEnum.ItemSubCategory.SPLvUpFood)
                    {
                        GameData.current.ApplyTurnRandomSeed();

                        var index = Random.Range(0, candidates.Count);
                        yield return uiSpecial.CoUpdateLevelUP(candidates[index]);
                    }
                    else
                    {
                        yield return uiSpecial.CoUpdateLevelUP(candidates);
                    }
                    uiSpecial.SetActive(false);

                    consume = true;
                }
            }

            #endregion


            #region アイテム消費

            // Runs once after all parts, so a food that does several things is charged only _num
            // items in total.
            if (consume)
            {
                GameData.current.inventory.AddItem(mstItem.id, -startParam._num);
                GameData.current.foodConsumeData.Consume(mstItem, startParam._num);
                GameData.Save();
            }

            #endregion


            // Returns to the Inventory on the Food tab with this item selected.
            UIGarden_Inventory.startParam = new UIGarden_Inventory.StartParam();
            UIGarden_Inventory.startParam.tabKind = UIGarden_Inventory.TabKind.Food;
            UIGarden_Inventory.startParam.masterID = (int)startParam._mstItem.id;
            ChangeUI("Inventory");
        }

        #endregion
    }
}
