/*
 * Runs the breeder experience step of the battle result. The dragon appears and moves left, then
 * the shared GrowUPUIRoot breeder panel animates the gained experience. The panel is hidden and
 * ChangeNextUI runs once that animation completes.
 */
namespace App.Result
{
	class UIResult_Breeder : UILayer
	{
		public UIResult_Breeder()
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

			// A win picks winExp and a loss picks loseExp, both from the battle's master wrapper.
			var addExp = ResultCtrl.startParam._won ?
				ResultCtrl.startParam._mstWrapper.winExp :
				ResultCtrl.startParam._mstWrapper.loseExp;
			yield return SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiBreeder.CoUpdate(addExp);
			SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiBreeder.SetActive(false);

			GetParentScene<ResultCtrl>().ChangeNextUI();
		}
	}
}
