/*
 * Reads a name and rejects it when empty or when Utility.NameCheck fails, then asks for
 * confirmation. On yes it names the dragon from startParam, sets its contract date from
 * GameClock.Now, makes it the current dragon, resets arena data and saves. It then switches the
 * garden model to the new race, shows a welcome, makes all footer menus tappable again, clears
 * startParam and returns to the default layer. Back, by button or key, returns to the contract
 * cases.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace App.Garden
{
	/// <summary>
	/// Naming the dragon chosen in the contract cases; a checked, confirmed name makes it the
	/// current dragon.
	/// </summary>
	internal class UIGarden_ContractNameInput : UILayer
	{
		public class StartParam
		{
			public DragonData dragon;
		}

		/// <summary>
		/// Static, so the contract case layer fills it before this layer opens; it is cleared after
		/// a successful naming.
		/// </summary>
		public static StartParam startParam = new StartParam();

		private InputField _inputField;
		private ButtonProxy _decideButton;
		private ButtonProxy _backButton;

		public override bool CanChangeToDefault()
		{
			return false;
		}

		public override bool OnPushBackKey()
		{
			OnClickBack();
			return true;
		}

		protected override void OnInitialize(GameObject root)
		{
			_inputField = _rootTrans.FindRecursive("InputField").GetComponent<InputField>();
			_decideButton = new ButtonProxy(_rootTrans.FindRecursive("DecideButton"), OnClickDecide, LTX.Common_Decide);
			_backButton = new ButtonProxy(_rootTrans.FindRecursive("BackButton"), OnClickBack, LTX.Common_Cancel);
		}

		protected override void OnOpen()
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.Garden_Contract_Naming);
			_inputField.text = string.Empty;
			// Turned back on because a successful naming leaves both buttons off.
			_decideButton.SetInteractive(true);
			_backButton.SetInteractive(true);
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, LTX.Garden_Contract_InputName, InfoMessageSpeeker.Nav01);
		}

		private void OnClickDecide()
		{
			StartCoroutine(CoDecide());
		}

		private IEnumerator CoDecide()
		{
			string name = _inputField.text;
			string msg;
			if (string.IsNullOrEmpty(name))
			{
				yield return DialogWindow.CoOpenYes(LTX.Garden_Contract_InputName);
				yield break;
			}
			// NameCheck can rewrite name through ref; the rewritten name is the one confirmed and
			// stored. On failure, msg holds the text to show.
			if (!Utility.NameCheck(out msg, ref name))
			{
				yield return DialogWindow.CoOpenYes(msg);
				yield break;
			}
			yield return DialogWindow.CoOpenYesNo(string.Format(LTX.Garden_Contract_NamingConfirm, name));
			if (DialogWindow.result != DialogWindow.Result.Yes)
			{
				yield break;
			}
			// Both buttons go off only after yes, so a second tap cannot run the save and welcome
			// twice.
			_decideButton.SetInteractive(false);
			_backButton.SetInteractive(false);

			var dragon = startParam.dragon;
			dragon.name = name;
			dragon.contractDate = GameClock.Now;
			// The dragon becomes current before the arena reset and the save, so the saved data
			// holds the new dragon.
			GameData.current.currentDragon = dragon;
			GameData.current.ResetAreanaData();
			GameData.Save();

			var dragonModel = SingletoneMonoBehaviour<GardenDragonCtrl>.instance.dragonModel;
			dragonModel.ChangeRace(dragon);
			dragonModel.SetVisibility(true);
			yield return DialogWindow.CoOpenYes(string.Format(LTX.Garden_Contract_Welcome, name));

			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Hide();
			SingletoneMonoBehaviour<FooterUICtrl>.instance.SetInteractable(FooterMenu._All);
			// Cleared so a later opening cannot reuse this dragon.
			startParam.dragon = null;
			ChangeUI(GardenCtrl.UILayer_Default, false);
		}

		private void OnClickBack()
		{
			ChangeUI(GardenCtrl.UILayer_ContractMain);
		}
	}
}
