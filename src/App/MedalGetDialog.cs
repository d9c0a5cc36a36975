/*
 * Shows a modal dialog announcing a newly earned medal with its icon and name, and closes it on
 * the OK button or the back key. Awake caches the child objects and starts hidden. Open and CoOpen
 * both show the back plane and call Setup, and CoOpen also waits until the dialog root is inactive
 * again. Both static entry points go through the singleton instance, so the dialog object must
 * already exist.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace App
{
	public class MedalGetDialog : SingletoneMonoBehaviour<MedalGetDialog>
	{
		private GameObject  _root;
		private GameObject  _backPlaneRoot;
		private Text		_text1;
		private Text		_text2;
		private Image		_icon;
		private UIButton	_okButton;
		private UIAnimator	_uiAnimator;

		protected override void Awake ()
		{
			base.Awake ();

			_backPlaneRoot	= transform.Find( "UIRoot/Canvas/RawImage" ).gameObject;
			_root = transform.Find( "UIRoot" ).gameObject;

			var win = transform.Find( "UIRoot/Canvas/Win" );
			_text1 = win.Find( "Text1" ).GetComponent<Text>();
			_text2 = win.Find( "Text2" ).GetComponent<Text>();
			_text2.text = LTX.MedalGetDialog_Text2;
			_icon = win.Find( "Base/Icon" ).GetComponent<Image>();

			_okButton = win.Find( "Button" ).GetComponent<UIButton>();
			_okButton.onClick.SetListener( OnClickOK );
			_okButton.GetComponentInChildren<Text>().text = LTX.Common_OK;

			_uiAnimator	= win.GetComponentInChildren<UIAnimator>();
			_uiAnimator.Initialize();

			_root.SetActive( false );
			_backPlaneRoot.SetActive( false );

			// Registered with its own priority so the back key closes this dialog; OnDestroy
			// removes the handler again.
			BackKeyObserver.AddHandler( OnPushBackKey, BackKeyObserver.Priority.MedalGetDialog );
		}

		protected override void OnDestroy()
		{
			BackKeyObserver.RemoveHandler( OnPushBackKey );
			base.OnDestroy ();
		}

		static bool OnPushBackKey()
		{
			// Returning false when the dialog is missing or hidden leaves the back key to other
			// handlers.
			if (null == instance || !instance._root.activeSelf) {
				return false;
			}
			instance.OnClickOK();
			return true;
		}

		static public IEnumerator CoOpen( MasterEnum.Medal medal )
		{
			instance._backPlaneRoot.SetActive( true );
			instance.Setup( medal );

			// Checks once per frame until Close deactivates the root, so a caller can yield on
			// this coroutine to wait for the player.
			while (instance._root.activeSelf) {
				yield return null;
			}
		}

		static public void Open( MasterEnum.Medal medal )
		{
			instance._backPlaneRoot.SetActive( true );
			instance.Setup( medal );
		}

		/// <summary>
		/// Medal更新
		/// </summary>
		/// <param name="medal"></param>
		private void Setup( MasterEnum.Medal medal )
		{
			_root.SetActive( true );
			_uiAnimator.Open();

			var medalData = MasterData.Medal.Select ( medal );

			// The icon comes from the IconsB atlas by the medal's iconName, and SetNativeSize
			// resizes the image to that sprite.
			_icon.sprite = SpriteManager.GetOrLoadAtlas( SpriteAtlasID.IconsB ).GetSprite( medalData.iconName );
			_icon.SetNativeSize ();

			_text1.text = string.Format( LTX.MedalGetDialog_Text1, medalData.name );

			AudioManager.instance.PlaySE( MasterEnum.SoundEffect.JingleMedalGet );
		}

		private void Close()
		{
			_backPlaneRoot.SetActive( false );
			_root.SetActive( false );
		}

		private void OnClickOK()
		{
			Close();
		}
	}
}
