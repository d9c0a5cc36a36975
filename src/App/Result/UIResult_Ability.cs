/*
 * Runs the ability level-up step of the battle result. The dragon appears and moves left, a
 * navigator message is shown, and the decrypted level-up ability id is looked up in master data
 * and played on the shared GrowUPUIRoot ability panel. When that coroutine ends, the panel is
 * hidden and ChangeNextUI advances the result sequence.
 */
namespace App.Result
{
	class UIResult_Ability : UILayer
	{
		public UIResult_Ability()
		{
		}

		public override bool CanChangeToDefault()
		{
			return false;
		}

		public override bool OnPushBackKey()
		{
			// The back key opens the app quit dialog, and returning true reports the key as
			// handled.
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

			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, LTX.BattleResult_AbilityLvUpInfo, InfoMessageSpeeker.Nav01);

			var startParam = ResultCtrl.startParam;
			var mstLevelupAbi = MasterData.Ability.Select((MasterEnum.Ability)startParam._levelupAbility.GetDecrypted());

			// The panel is hidden only after its level-up coroutine has finished.
			yield return SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiAbility.CoUpdateLevelUP(mstLevelupAbi);
			SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiAbility.SetActive(false);

			GetParentScene<ResultCtrl>().ChangeNextUI();
		}
	}
}
