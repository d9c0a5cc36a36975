/*
 * Result layer with one confirm button that switches the World UI to the ResultDetail layer; the
 * back key opens the quit dialog, and the layer never changes to Default.
 */
using UnityEngine.UI;

namespace App.World {

	class UIWorld_Result : UILayer {
		public override bool CanChangeToDefault() {
			return false;
		}

		public override bool OnPushBackKey(){
			ShowAppQuitDialog();
			return true;
		}

		protected override void OnInitialize(UnityEngine.GameObject root) {

			var button = _rootTrans.Find("Button").GetComponent<UIButton>();
			button.onClick.AddListener(OnClickConfirm);
			button.GetComponentInChildren<Text>().text = LTX.World_Result_Confirm;
		}

		protected override void OnOpen() {
		}
		
		void OnClickConfirm() {
			GetParentScene<WorldCtrl>().uiCtrl.Change("ResultDetail", false);
		}
		
	}
}
