/*
 * Runs the special-skill level-up step of the battle result. The dragon appears and moves left, a
 * navigator message is shown, and the decrypted level-up special id is looked up in master data
 * and played on the shared GrowUPUIRoot special panel. When that finishes, the panel is hidden and
 * ChangeNextUI advances the sequence.
 */
namespace App.Result {
	class UIResult_Special : UILayer
	{
		public UIResult_Special()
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

			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, LTX.BattleResult_SpecialLvUpInfo, InfoMessageSpeeker.Nav01);

			var startParam = ResultCtrl.startParam;
			// The id is decrypted before it is cast to MasterEnum.Special for the master lookup.
			var mstLevelupSP = MasterData.Special.Select((MasterEnum.Special)startParam._levelupSpecial.GetDecrypted());

			yield return SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiSpecial.CoUpdateLevelUP(mstLevelupSP);
			SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiSpecial.SetActive(false);

			GetParentScene<ResultCtrl>().ChangeNextUI();
		}
	}
}
