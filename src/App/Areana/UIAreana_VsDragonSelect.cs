/*
 * Runs the PvP dragon choice as a coroutine started on open. It shows a tutorial if it has never
 * been shown and waits for it to end, then opens the shared UIDragonSelect and polls its result
 * every frame. Cancel goes back to the Default layer. A chosen dragon is stored in the static
 * selectedDragon, which UIAreana_VsModeSelect reads, and the window moves on to VsModeSelect.
 * OnClose closes the picker on every exit.
 */
namespace App.Areana {
	using System.Collections;
	using UnityEngine;
	using App.MasterEnum;

	/// <summary>
	/// 対戦モード: ドラゴン選択ウインドウ
	/// </summary>
	public class UIAreana_VsDragonSelect : UILayer {

		/// <summary>
		/// 選択しているドラゴン
		/// </summary>
		public static PvPMember.DragonInfo selectedDragon = null;


		//==============================================================
		// UILayer
		//==============================================================
		/// <summary>
		/// UILayer.CanChangeToDefault
		/// </summary>
		public override bool CanChangeToDefault() {
			return true;
		}

		/// <summary>
		/// UILayer.OnPushBackKey
		/// </summary>
		public override bool OnPushBackKey() {
			OnClickClose();
			return true;
		}

		/// <summary>
		/// UILayer.OnInitialize
		/// </summary>
		protected override void OnInitialize(GameObject root) {
		}

		/// <summary>
		/// UILayer.OnOpen
		/// </summary>
		protected override void OnOpen() {
			StartCoroutine(CoOpen());
		}

		private IEnumerator CoOpen() {
			// ウインドウ名
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.Areana_PvP_DragonSelect_Title);

			// チュートリアル
			SingletoneMonoBehaviour<StoryUICtrl>.instance.ShowTutorialIfNeverShow(Tutorial.Tutorial_023, null);
			// Waits one frame at a time, so the picker only opens after the tutorial is closed.
			while (SingletoneMonoBehaviour<StoryUICtrl>.instance.showingTutorial) {
				yield return null;
			}

			// ドラゴン選択
			SingletoneMonoBehaviour<UIDragonSelect>.instance.Open(UIDragonSelect.Mode.PvP);
			// Result stays None while the player is still choosing.
			while (SingletoneMonoBehaviour<UIDragonSelect>.instance.result == UIDragonSelect.Result.None) {
				yield return null;
			}

			if (SingletoneMonoBehaviour<UIDragonSelect>.instance.result == UIDragonSelect.Result.Cancel) {
				OnClickClose();
				yield break;
			}

			// Stored statically, because the next window builds the player data from it.
			selectedDragon = SingletoneMonoBehaviour<UIDragonSelect>.instance.selectedDragon;
			ChangeUI("VsModeSelect", false);
		}

		/// <summary>
		/// OnClose
		/// </summary>
		protected override void OnClose() {
			SingletoneMonoBehaviour<UIDragonSelect>.instance.Close();
		}

		// 「閉じる」
		private void OnClickClose() {
			ChangeUI("Default", false);
		}
	}
}
