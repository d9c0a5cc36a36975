/*
 * Shows one album dragon on the parent scene's shared dragon model, playing its idle animation and
 * a race voice when tapped, with buttons leading to the status screen or back to the album top.
 * The dragon arrives through the static startParam, which the caller fills before switching here
 * and OnClose clears. Changing to the status screen hands on the same dragonInfo.
 */
using App;
using UnityEngine;

namespace App.MISC
{
	public class UIMISC_AlbumView : UILayer
	{
		public UIMISC_AlbumView()
		{
		}

		public class StartParam
		{
			public AlbumData.DragonInfo dragonInfo;

			public StartParam()
			{
				Clear();
			}

			public void Clear()
			{
				dragonInfo = null;
			}
		}

		/// <summary>
		/// Static, so it carries the chosen dragon across screen changes. OnOpen and OnClose read
		/// dragonInfo without a null check, so it must be set before this layer opens.
		/// </summary>
		public static StartParam startParam = new StartParam();
		

		public override bool IsEnableTouchRect()
		{
			return true;
		}

		public override bool CanChangeToDefault()
		{
			return true;
		}

		public override bool OnPushBackKey()
		{
			OnClickClose();
			return true;
		}

		private ButtonProxy _statusButton;
		private ButtonProxy _backButton;
		private TouchRect _touchRect;
		
		protected override void OnInitialize(GameObject root)
		{
			_statusButton = new ButtonProxy(_rootTrans.Find("Mover/status_button"), OnClickStatus);
			_statusButton.SetText(LTX.MISC_Album_View_StatusButton);

			_backButton = new ButtonProxy(_rootTrans.Find("Mover/back_button"), OnClickClose);
			_backButton.SetText(LTX.MISC_Album_View_BackButton);

			// The touch area belongs to the shared dragon model, so its action is set on each open
			// and reset to null on close.
			_touchRect = GetParentScene<MISCCtrl>().dragonModel.root.GetComponent<TouchRect>();
		}

		protected override void OnOpen()
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.MISC_Album_View_Title);

			var dragon = GetParentScene<MISCCtrl>().dragonModel;
			dragon.SetActive(true);
			dragon.ChangeRace(startParam.dragonInfo.data);
			dragon.spriteCtrl.Play(App.SpriteAnim.AnimationName.Garden_Idle);

			_touchRect.SetAction(
				() => SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(startParam.dragonInfo.data.raceData.voice1)
			);
		}

		protected override void OnClose()
		{
			// Sprite data for the shown race is unloaded only when a current dragon exists and is
			// of another race, so the player's own dragon keeps its sprites.
			if(GameData.current.currentDragon != null && GameData.current.currentDragon.race != startParam.dragonInfo.data.race)
				DragonModel.UnloadSpriteData(startParam.dragonInfo.data.race);
			_touchRect.SetAction(null);
			GetParentScene<MISCCtrl>().dragonModel.SetActive(false);
			startParam.Clear();
		}

		private void OnClickStatus()
		{
			UIMISC_AlbumStatus.startParam.dragonInfo = startParam.dragonInfo;
			ChangeUI("AlbumStatus");
		}

		private void OnClickClose()
		{
			UIMISC_AlbumTop.startParam.backFromAlbumView = true;
			ChangeUI("AlbumTop");
		}
	}
}
