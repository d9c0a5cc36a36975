/*
 * Introduces the contract list. OnOpen starts CoOpen, which locks the footer, brings out the
 * blackies, moves the player's breeder from slot 0 to slot 1 if it stands there, starts a fade-in
 * and shows the intro message. A click on the next button then switches to the ContractMain layer.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Collections;
using App.MasterEnum;
using App.MasterData;
using App.Message;
using App.SpriteAnim;

namespace App.Garden
{
    /// <summary>
    /// 案件リストUI
    /// </summary>
    internal class UIGarden_Contract : UILayer
    {
        private ButtonProxy _nextButton;

        public UIGarden_Contract()
        {
        }

        public override bool CanChangeToDefault()
        {
            return false;
        }

        /// <summary>
        /// Here the back key opens the app quit dialog and is reported as handled.
        /// </summary>
        public override bool OnPushBackKey()
        {
            // アプリ終了ダイアログ.
            this.ShowAppQuitDialog();
            return true;
        }

        protected override void OnInitialize(GameObject root)
        {
            // The proxy gets no callback; CoOpen waits on its button with WaitForClickButton
            // instead.
            _nextButton = new ButtonProxy(_rootTrans.Find("NextButton"), null, LTX.Common_Next);
        }

        protected override void OnOpen()
        {
            StartCoroutine(CoOpen());
        }

        IEnumerator CoOpen()
        {
            SingletoneMonoBehaviour<FooterUICtrl>.instance.SetInteractable(FooterMenu._None);

            GardenCtrl gardenCtrl = this.GetParentScene<GardenCtrl>();

            // 黒いのを出して.
            gardenCtrl.SetBlackies();

            // ブリーダーがリアのキャラだったら背後に下げる.
            if (gardenCtrl.GetCharaPerson(0) == Utility.GetActivePlayerPerson())
            {
                // Runs only when slot 0 holds the active player person: that character is removed
                // and set up again in slot 1, with the last setup flag false.
                gardenCtrl.RemoveChara(0);

                gardenCtrl.SetupChara(1, new CharaSetupInfo(
                    CharaType.Breeder,
                    Utility.GetActivePlayerPerson(),
                    string.Empty,
                    SpriteAnim.AnimationName.Garden_Idle,
                    true,
                    false,
                    null,
                    false)
                );
            }

            // フェードイン.
            SingletoneMonoBehaviour<ScreenFadeSystem>.instance.IN(-1);

            // IN is not yielded on, so the intro message is shown without waiting for the fade to
            // finish.
            SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default,
                LTX.Garden_Contract_Intro, InfoMessageSpeeker.Nav01);

            // 案件整理完了.
            yield return new App.WaitForClickButton(_nextButton._button);

            this.ChangeUI("ContractMain");
        }
    }
}
