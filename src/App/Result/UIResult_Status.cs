/*
 * Runs the status growth step of the battle result. The dragon appears and moves left, and the
 * shared GrowUPUIRoot status panel animates ResultCtrl.growStatusValues. The panel is hidden once
 * that animation ends, and ChangeNextUI then runs.
 */
namespace App.Result {
	class UIResult_Status : UILayer
	{
		public UIResult_Status()
		{
		}

		public override bool CanChangeToDefault()
		{
			return false;
		}

		public override bool OnPushBackKey()
		{
			ShowAppQuitDialog();
			return true;
		}

		protected override void OnInitialize(UnityEngine.GameObject root)
		{
		}

		protected override void OnOpen()
		{
			StartCoroutine(CoUpdate());
		}

		System.Collections.IEnumerator CoUpdate()
		{
			GetParentScene<ResultCtrl>().AppearDragon();
			GetParentScene<ResultCtrl>().DragonMoveToLeftSide();

			yield return SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiStatus.CoUpdate(ResultCtrl.growStatusValues);
			SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiStatus.SetActive(false);

			GetParentScene<ResultCtrl>().ChangeNextUI();
		}
	}
}
