/*
 * Shows a single-button message dialog through the static Open call and hides it when Yes is
 * pressed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace App
{
	/// <summary>
	/// ストアの更新を通知するウインドウ
	/// </summary>
	public class PurchaseDialogWindow : SingletoneMonoBehaviour<PurchaseDialogWindow>
	{
		GameObject	_root;
		GameObject	_backPlaneRoot;
		UIAnimator	_uiAnimator;
		Text		_text = null;

		ButtonProxy	_yesButton;

		protected override void Awake()
		{
			base.Awake();

			//	ルート
			var transRoot = transform.Find("Canvas");
			_root = transRoot.gameObject;

			var win = transRoot.Find("Win");
			_uiAnimator = win.GetComponent<UIAnimator>();
			_text = win.Find("Text").GetComponent<Text>();

			_yesButton = new ButtonProxy( win.Find( "YesButton" ), OnClickYes, null );

			_backPlaneRoot = transRoot.Find("RawImage").gameObject;
			_backPlaneRoot.SetActive(false);
			// Starts hidden; Open must be called on the existing singleton instance to show it.
			_root.SetActive(false);
		}

		public static void Open( string msg )
		{
			instance._backPlaneRoot.SetActive(true);
			instance._text.text = msg;
			instance._yesButton.SetText( LTX.Common_Yes );
			instance._root.SetActive(true);
			instance._uiAnimator.Open();
		}

		void Close()
		{
			// Only the root is deactivated; the back plane is its child, so it disappears with it,
			// and Open sets it active again.
			_root.SetActive( false );
		}

		void OnClickYes()
		{
			Close();
		}
	}
}
