/*
 * Plays out the use of an item that teaches an ability. Callers fill the static startParam with
 * the item and the ability before switching to this layer. OnOpen locks the footer and runs
 * CoUpdate. CoUpdate checks for a clashing ability, plays the effect, moves the dragon, then runs
 * either the learn screen or a refusal. It consumes one item only after a successful learn and
 * returns to the Inventory's Ability tab on that item. OnClose unlocks the footer, re-centres the
 * dragon and clears startParam.
 */
using App.MasterData;
using UnityEngine;
using System.Collections;
using App.MasterEnum;

namespace App.Garden
{
    /// <summary>
    /// UIレイヤ(シーン：Garden, UI種別：UseItemAbility)
    /// </summary>
    internal class UIGarden_UseItemAbility : UILayer
    {
        public class StartParam
        {
            public MasterData.Item _mstItem;
            public MasterData.Ability _mstAbility;

            public StartParam()
            {
                Clear();
            }

            public void Clear()
            {
                _mstItem = null;
                _mstAbility = null;
            }
        }

        /// <summary>
        /// Static and shared: set before the layer opens, read through CoUpdate, and cleared in
        /// OnClose.
        /// </summary>
        public static StartParam startParam = new StartParam();

        public override bool CanChangeToDefault()
        {
            return false;
        }

        /// <summary>
        /// Returns false, while Default and Status act on the back key and return true.
        /// </summary>
        public override bool OnPushBackKey()
        {
            return false;
        }

        protected override void OnInitialize(GameObject root)
        {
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

        #region Coroutine Functions

        IEnumerator CoUpdate()
        {
            //わざ(カテゴリ)の覚えている単発系を調べる
            MasterData.Ability mstConflict = null;
            {
                var ability = startParam._mstAbility;

                //覚えている技の中から該当する技カテゴリを探す
                var abilities = GameData.current.currentDragon.abilities;
                // Only the first learned ability of the same kind is checked, because the loop
                // breaks there either way. Example: the dragon knows that kind at level 2. An item
                // at level 1 or 2 clashes, while an item at level 3 goes on to learning.
                for (int i = 0; i < abilities.Length; i++)
                {
                    if (abilities[i].data.kind != ability.kind)
                    {
                        continue;
                    }

                    //該当する技を覚えていたら衝突わざをセットして終了
                    if (abilities[i].data.level >= ability.level)
                    {
                        mstConflict = abilities[i].data;
                    }
                    break;
                }
            }


            //アイテム使い突き
            if (mstConflict == null)
            {
                AudioManager.instance.PlaySE(MasterEnum.SoundEffect.UseItem);
                // The effect plays only without a clash, but the 0.3 second pause and the move run
                // in both cases.
                yield return EffectManager.instance.CoPlay(MasterEnum.Effect.GardenItemUse, GardenDragonCtrl.instance.GetEffectPlayPos());
            }

            //付きの演出の間
            yield return new WaitForSeconds(0.3f);

            //ドラゴンを中央に戻す
            yield return GardenDragonCtrl.instance.CoMoveTo(SceneSystem.GetCurrent<GardenCtrl>().dragonContractStayPos.position);

            var uiAbility = GrowUPUIRoot.instance.uiAbility;

            //新機能わざを習得してよい場合
            bool learned = false;
            if (mstConflict == null)
            {
                yield return uiAbility.CoUpdateLearning(startParam._mstAbility);
                // Counts as learned only when the learning screen reports Learned, so other
                // outcomes keep the item.
                learned = uiAbility.learningResult == UIModule_LearningAbility.LeanringResult.Learned;
            }
            //単発系の衝突が発生する場合
            else
            {
                //覚えているわざを表示
                yield return uiAbility.CoUpdateShow(mstConflict, Color.red);

                //絶対覚えられないメッセージを表示
                InfoMessageUICtrl.instance.Display(InfoMessageWindowType.Default, LTX.Garden_UseItemAbilityRefuse, InfoMessageSpeeker.Nav01);

                // The refusal stays on screen until the ability screen's next button is pressed.
                yield return new WaitForClickButton(uiAbility.nextButton);
            }

            uiAbility.SetActive(false);


            //アイテム消費
            if (learned && mstConflict == null)
            {
                // One item is removed by adding -1, then the game is saved.
                GameData.current.inventory.AddItem(startParam._mstItem.id, -1);
                GameData.Save();
            }

            // A fresh parameter object opens the Inventory on the Ability tab with this item
            // selected.
            UIGarden_Inventory.startParam = new UIGarden_Inventory.StartParam();
            UIGarden_Inventory.startParam.tabKind =UIGarden_Inventory.TabKind.Ability;
            UIGarden_Inventory.startParam.masterID = (int)startParam._mstItem.id;
            ChangeUI("Inventory");
        }

        #endregion
    }
}
