/*
 * Plays out the use of an item that teaches a special move, in the same way as the ability
 * version. Callers set the static startParam with the item and the special. OnOpen locks the
 * footer and runs CoUpdate. CoUpdate checks for a clashing learned special, plays the effect,
 * moves the dragon, then runs either the learn screen or a red-highlighted refusal. One item is
 * consumed only after a successful learn, and the layer returns to the Inventory's Special tab.
 * OnClose unlocks the footer, re-centres the dragon and clears startParam.
 */
using App.MasterData;
using UnityEngine;
using System.Collections;
using App.MasterEnum;

namespace App.Garden
{
    /// <summary>
    /// UIレイヤ(シーン：Garden, UI種別：UseItemSpecial)
    /// </summary>
    internal class UIGarden_UseItemSpecial : UILayer
    {
        public class StartParam
        {
            public MasterData.Item _mstItem;
            public MasterData.Special _mstSpecial;

            public StartParam()
            {
                Clear();
            }

            public void Clear()
            {
                _mstItem = null;
                _mstSpecial = null;
            }
        }

        /// <summary>
        /// Static and shared: filled before the layer opens, read through CoUpdate, and cleared in
        /// OnClose.
        /// </summary>
        public static StartParam startParam = new StartParam();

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
            //特殊技(カテゴリ)の覚えている単発系を調べる
            MasterData.Special mstConflict = null;
            {
                var special = startParam._mstSpecial;

                //覚えている技の中から該当する技カテゴリを探す
                var specials = GameData.current.currentDragon.specials;
                // Empty slots are skipped, and the loop stops at the first learned special of the
                // same kind. It clashes only when that special's level is at least the item's
                // level. Example: a known level 1 special with a level 2 item means no clash, so
                // learning runs.
                for (int i = 0; i < specials.Length; i++)
                {
                    if (specials[i] == MasterEnum.Special.None)
                    {
                        continue;
                    }
                    
                    if (specials.mstAry[i].kind != special.kind)
                    {
                        continue;
                    }

                    //該当する技を覚えていたら衝突わざをセットして終了
                    if (specials.mstAry[i].level >= special.level)
                    {
                        mstConflict = specials.mstAry[i];
                    }
                    break;
                }
            }


            //アイテム使い突き
            if (mstConflict == null)
            {
                AudioManager.instance.PlaySE(MasterEnum.SoundEffect.UseItem);
                // The effect plays only without a clash, but the pause and the move to the stay
                // point run in both cases.
                yield return EffectManager.instance.CoPlay(MasterEnum.Effect.GardenItemUse, GardenDragonCtrl.instance.GetEffectPlayPos());
            }

            //付きの演出の間
            yield return new WaitForSeconds(0.3f);

            //ドラゴンを中央に戻す
            yield return GardenDragonCtrl.instance.CoMoveTo(SceneSystem.GetCurrent<GardenCtrl>().dragonContractStayPos.position);

            var uiSpecial = GrowUPUIRoot.instance.uiSpecial;

            //新機能わざを習得してよい場合
            bool learned = false;
            if (mstConflict == null)
            {
                yield return uiSpecial.CoUpdateLearning(startParam._mstSpecial);
                // Only a Learned result lets the item be consumed below.
                learned = uiSpecial.learningResult == UIModule_LearningSpecial.LeanringResult.Learned;
            }
            //特殊技の衝突が発生する場合
            else
            {
                //覚えている技を表示
                yield return uiSpecial.CoUpdateShow(mstConflict, Color.red);

                //絶対覚えられないメッセージを表示
                InfoMessageUICtrl.instance.Display(InfoMessageWindowType.Default, LTX.Garden_UseItemSpecialRefuse, InfoMessageSpeeker.Nav01);

                // The refusal message stays until the special screen's next button is pressed.
                yield return new WaitForClickButton(uiSpecial.nextButton);
            }

            uiSpecial.SetActive(false);


            //アイテム消費
            if (learned && mstConflict == null)
            {
                // Removes one item and saves, only after a successful learn.
                GameData.current.inventory.AddItem(startParam._mstItem.id, -1);
                GameData.Save();
            }

            // A fresh parameter object opens the Inventory on the Special tab with this item
            // selected.
            UIGarden_Inventory.startParam = new UIGarden_Inventory.StartParam();
            UIGarden_Inventory.startParam.tabKind = UIGarden_Inventory.TabKind.Special;
            UIGarden_Inventory.startParam.masterID = (int)startParam._mstItem.id;
            ChangeUI("Inventory");
        }

        #endregion
    }
}
