/*
 * Slides a notification banner down into view, holds it, and slides it back out using a DOTween
 * sequence.
 */
using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;

namespace App
{
	public class NotificationUICtrl : SingletoneMonoBehaviour<NotificationUICtrl>
	{
		GameObject		_root;
		RectTransform	_trans;
		Text			_text;

		Sequence		_sequence;

		Vector2			_startLocalPos = Vector2.zero;
		Vector2			_endLocalPos = Vector2.zero;

		protected override void Awake ()
		{
			base.Awake ();

			var ui_root = transform.Find( "UIRoot/Canvas" );

			_root = ui_root.Find( "RawImage" ).gameObject;
			_trans = _root.GetComponent<RectTransform>();
			_text = _root.GetComponentInChildren<Text> ();

			var height = _trans.sizeDelta.y;

			_endLocalPos = _trans.anchoredPosition;
			// The hidden start position sits the banner's height plus 10 above its authored
			// position; with a height of 80, it starts 90 units higher.
			_startLocalPos = _endLocalPos + new Vector2 (0.0f, height + 10.0f);

			_trans.anchoredPosition = _startLocalPos;
		}

		public void AppearGetMap()
		{
			Appear( LTX.NotifyUI_GetMap );
		}

		public void Appear( string text )
		{
			// A running sequence is killed without completing, so a new message restarts from the
			// start position instead of overlapping the old animation.
			if (_sequence != null) {
				_sequence.Kill( false );
				_sequence = null;
			}

			_trans.localPosition = _startLocalPos;

			_text.text = text;

			var sequence = DOTween.Sequence ();

			// Total run time is 6 seconds: 0.5 s sliding in, a 5 s hold, then 0.5 s sliding out.
			sequence.Append( _trans.DOLocalMove( _endLocalPos, 0.5f ) );
			sequence.AppendInterval( 5.0f );
			sequence.Append( _trans.DOLocalMove( _startLocalPos, 0.5f ) );

			_sequence = sequence;
		}
	}
}
