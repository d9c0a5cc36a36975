using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// Common message dialog of the CommonUI scene. It waits for a tap on YesButton or NoButton;
	/// a one-button dialog shows only YesButton. The last choice stays readable in result.
	/// </summary>
	public class DialogWindow : SingletoneMonoBehaviour<DialogWindow>
	{
		public enum Result
		{
			None,
			Yes,
			No,
		}

		GameObject	_root;
		Text		_text;
		UIButton	_yesButton;
		UIButton	_noButton;
		Text		_yesText;
		Text		_noText;

		Result		_result = Result.None;
		Action		_onYes;
		Action		_onNo;
		int			_openCount;

		public static Result result { get { return instance._result; } }

		public static bool isOpen { get { return instance != null && instance._root.activeSelf; } }

		protected override void Awake()
		{
			base.Awake();

			_root = transform.Find("Canvas").gameObject;
			var win = _root.transform.Find("Win");
			_text = win.Find("Text").GetComponent<Text>();

			_yesButton = win.Find("YesButton").GetComponent<UIButton>();
			_yesButton.onClick.AddListener(OnClickYes);
			_yesText = _yesButton.transform.Find("Text").GetComponent<Text>();

			_noButton = win.Find("NoButton").GetComponent<UIButton>();
			_noButton.onClick.AddListener(OnClickNo);
			_noText = _noButton.transform.Find("Text").GetComponent<Text>();

			_root.SetActive(false);
		}

		public static void OpenYes(string msg, string ok = null)
		{
			instance.Open(msg, ok ?? LTX.Common_OK, null, null, null, true);
		}

		public static IEnumerator CoOpenYes(string msg, string ok = null)
		{
			OpenYes(msg, ok);
			return instance.CoWaitClose();
		}

		public static void OpenYesNo(string msg, Action onYes, Action onNo = null)
		{
			instance.Open(msg, LTX.Common_Yes, LTX.Common_No, onYes, onNo, true);
		}

		/// <summary>
		/// A null no label leaves the dialog with the yes button only.
		/// </summary>
		public static void OpenYesNo(string msg, string yes, string no = null, Action onYes = null, Action onNo = null, bool playSE = true)
		{
			instance.Open(msg, yes ?? LTX.Common_Yes, no, onYes, onNo, playSE);
		}

		public static IEnumerator CoOpenYesNo(string msg)
		{
			OpenYesNo(msg, LTX.Common_Yes, LTX.Common_No);
			return instance.CoWaitClose();
		}

		public static IEnumerator CoOpenYesNo(string msg, string yes, string no = null, Action onYes = null, Action onNo = null, bool playSE = true)
		{
			OpenYesNo(msg, yes, no, onYes, onNo, playSE);
			return instance.CoWaitClose();
		}

		/// <summary>
		/// Shows a message that only Close takes away.
		/// </summary>
		public static void OpenWithoutButtons(string msg)
		{
			instance.Open(msg, null, null, null, null, false);
		}

		public static void Close()
		{
			instance._root.SetActive(false);
		}

		void Open(string msg, string yes, string no, Action onYes, Action onNo, bool playSE)
		{
			_openCount++;
			_result = Result.None;
			_onYes = onYes;
			_onNo = onNo;

			_text.text = msg;
			_yesButton.gameObject.SetActive(yes != null);
			_yesText.text = yes;
			_noButton.gameObject.SetActive(no != null);
			_noText.text = no;

			_root.SetActive(true);
			if (playSE)
			{
				SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.Select);
			}
		}

		/// <summary>
		/// Ends when this opening is closed, even if a callback has opened the dialog again.
		/// </summary>
		IEnumerator CoWaitClose()
		{
			int openCount = _openCount;
			while (openCount == _openCount && _root.activeSelf)
			{
				yield return null;
			}
		}

		void OnClickYes()
		{
			Decide(Result.Yes, _onYes);
		}

		void OnClickNo()
		{
			Decide(Result.No, _onNo);
		}

		void Decide(Result decided, Action callback)
		{
			_result = decided;
			_onYes = null;
			_onNo = null;
			Close();
			SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.Decide);
			if (callback != null)
			{
				callback();
			}
		}
	}
}
