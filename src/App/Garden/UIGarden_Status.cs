/*
 * Garden status screen. Initialization hands the Mover subtree to a status view module in garden
 * mode and wires the close button. Each open sets the header title and shows the current dragon.
 * Close and the back key both return to the Default layer.
 */
using UnityEngine;

namespace App.Garden
{
    /// <summary>
    /// UIレイヤ(シーン：Garden, UI種別：Status)
    /// </summary>
    internal class UIGarden_Status : UILayer
    {
        /// <summary>
        /// Made once with the layer and reused on every open.
        /// </summary>
        UIModule_StatusView _uiStatusView = new UIModule_StatusView();

        public override bool CanChangeToDefault()
        {
            return true;
        }

        public override bool OnPushBackKey()
        {
            OnClickClose();
            return true;
        }

        protected override void OnInitialize(GameObject root)
        {
            _uiStatusView.OnInitialize(_rootTrans.Find("Mover"), UIModule_StatusView.Mode.Garden);

            var closeButton = _rootTrans.Find("Mover/CloseButton").GetComponent<UIButton>();
            closeButton.onClick.SetListener(OnClickClose);
        }

        protected override void OnOpen()
        {
            HeaderUICtrl.instance.SetMenuWinText(LTX.Garden_StatusWinTitle);
            _uiStatusView.OnOpen(GameData.current.currentDragon);
        }

        void OnClickClose()
        {
            ChangeUI("Default");
        }
    }
}
