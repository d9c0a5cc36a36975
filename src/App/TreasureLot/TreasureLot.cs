/*
 * Scene controller for the treasure grab room. Once system setup is complete, it registers its
 * single default UI layer. Starting the scene sets the header text, disables the footer menu and
 * opens that layer. Ending the scene re-enables the whole footer menu.
 */
using UnityEngine;

namespace App.TreasureLot
{
	/// <summary>
	/// 招集部屋-お宝つかみ取りのシーンクラス
	/// </summary>
	public class TreasureLot : SceneCtrl
	{
		//----------
		#region ■定数

		public const string UILayer_Default = "Default";

		#endregion
		//----------
		#region ■公開メンバ

		public override SceneName sceneName
		{ get { return SceneName.TreasureLot; } }

		#endregion
		//----------
		#region ■処理

		protected override void OnSystemReady()
		{
			var rootTrans = transform.Find("UIRoot");
			// The layer must be registered here, before OnStartScene changes to it.
			uiCtrl.Initialize(this, rootTrans);
			uiCtrl.Register(UILayer_Default, new UITreasureLot_Default());
		}

		public override void OnStartScene(SceneCtrl.SceneStartCause startCause)
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetSeqWinText(LTX.Event_TreasureLot_SeqWin);
			SingletoneMonoBehaviour<FooterUICtrl>.instance.SetInteractable(FooterMenu._None);

			uiCtrl.Change(UILayer_Default, managedTaskOnChangeRequest:false);
		}

		public override void OnEndScene()
		{
			SingletoneMonoBehaviour<FooterUICtrl>.instance.SetInteractable(FooterMenu._All);
		}
		#endregion
	}
}
