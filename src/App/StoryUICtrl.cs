using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// Story UI of the CommonUI scene: the talk (shown in the info message's Story window, kept
	/// until the story hides it; MessageNextButton goes on), the black bands
	/// of the cinema scope, the event title, the story pictures and the tutorial pages
	/// (TutorialCloseButton closes them). A tutorial page is shown once; the shown ones are kept in
	/// PlayerPrefs.
	/// </summary>
	public class StoryUICtrl : SingletoneMonoBehaviour<StoryUICtrl>
	{
		const float BlackBandDuration = 0.3f;
		const float EventTitleDuration = 2.0f;

		GameObject		_messageNextButton;

		GameObject		_blackBand;
		GameObject		_eventTitle;
		Text			_eventTitleMain;
		Text			_eventTitleSub;

		GameObject		_picture;
		Image			_pictureImage;
		UIButton		_pictureCloseButton;

		GameObject		_tutorialWin;
		TutorialCtrl	_tutorialPage;
		Action			_onCloseTutorial;

		bool			_blackBandAnimating;
		bool			_pictOpenCompletely;
		bool			_pictCloseCompletely = true;

		public bool showingMessage { get { return _messageNextButton.activeSelf; } }
		public bool showingTutorial { get { return _tutorialWin.activeSelf; } }
		public bool blackBandAnimating { get { return _blackBandAnimating; } }
		public bool isPictOpenCompletely { get { return _pictOpenCompletely; } }
		public bool isPictCloseCompletely { get { return _pictCloseCompletely; } }

		protected override void Awake()
		{
			base.Awake();

			var canvas = transform.Find("Canvas");

			var messageNextButton = canvas.Find("MessageNextButton").GetComponent<UIButton>();
			messageNextButton.onClick.AddListener(OnClickMessage);
			_messageNextButton = messageNextButton.gameObject;

			_blackBand = canvas.Find("BlackBand").gameObject;

			_eventTitle = canvas.Find("EventTitle").gameObject;
			_eventTitleMain = _eventTitle.transform.Find("Main").GetComponent<Text>();
			_eventTitleSub = _eventTitle.transform.Find("Sub").GetComponent<Text>();

			_picture = canvas.Find("Picture").gameObject;
			_pictureImage = _picture.GetComponent<Image>();
			_pictureCloseButton = _picture.transform.Find("PictureCloseButton").GetComponent<UIButton>();
			_pictureCloseButton.onClick.AddListener(ClosePicture);

			_tutorialWin = canvas.Find("Tutorial").gameObject;
			_tutorialPage = _tutorialWin.transform.Find("Page").GetComponent<TutorialCtrl>();
			_tutorialWin.transform.Find("Help").GetComponent<Text>().text = LTX.TutorialUI_Help;
			_tutorialWin.transform.Find("TutorialCloseButton").GetComponent<UIButton>().onClick.AddListener(CloseTutorial);

			_messageNextButton.SetActive(false);
			_blackBand.SetActive(false);
			_eventTitle.SetActive(false);
			_picture.SetActive(false);
			_tutorialWin.SetActive(false);
		}

		/// <summary>
		/// Shows one line of talk; showingMessage stays true until the player taps it on.
		/// </summary>
		public void ShowMessage(string message, MasterEnum.Person speaker)
		{
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Story, message, speaker);
			_messageNextButton.SetActive(true);
		}

		void OnClickMessage()
		{
			_messageNextButton.SetActive(false);
		}

		public void OpenBlackBand()
		{
			_blackBand.SetActive(true);
			StartCoroutine(CoAnimateBlackBand(BlackBandDuration, true));
		}

		/// <summary>
		/// A negative duration takes the standard one.
		/// </summary>
		public void CloseBlackBand(float duration)
		{
			StartCoroutine(CoAnimateBlackBand(duration < 0f ? BlackBandDuration : duration, false));
		}

		IEnumerator CoAnimateBlackBand(float duration, bool open)
		{
			_blackBandAnimating = true;
			if (duration > 0f)
			{
				yield return new WaitForSeconds(duration);
			}
			_blackBand.SetActive(open);
			_blackBandAnimating = false;
		}

		public IEnumerator CoShowEventTitle(MasterEnum.Event ev)
		{
			_eventTitleMain.text = (string)MasterData.Event.Select(ev).name;
			_eventTitleSub.text = LTX.Event_TitleSub;
			_eventTitle.SetActive(true);
			yield return new WaitForSeconds(EventTitleDuration);
			_eventTitle.SetActive(false);
		}

		/// <summary>
		/// Shows story picture number pictNo; with closeByTap, PictureCloseButton takes it away.
		/// </summary>
		public void OpenPicture(int pictNo, bool closeByTap)
		{
			_pictureImage.sprite = ResourceLoader.Load<Sprite>(string.Format("Picture/pict_{0:D3}", pictNo));
			_pictureCloseButton.gameObject.SetActive(closeByTap);
			_picture.SetActive(true);
			_pictOpenCompletely = true;
			_pictCloseCompletely = false;
		}

		public void ClosePicture()
		{
			_picture.SetActive(false);
			_pictOpenCompletely = false;
			_pictCloseCompletely = true;
		}

		/// <summary>
		/// Shows the tutorial page the first time only; returns whether it was shown. onClose runs
		/// when the page is closed, or at once when it had been shown before.
		/// </summary>
		public bool ShowTutorialIfNeverShow(MasterEnum.Tutorial tutorial, Action onClose = null)
		{
			string key = tutorial.ToString();
			if (PlayerPrefs.GetInt(key, 0) != 0)
			{
				if (onClose != null)
				{
					onClose();
				}
				return false;
			}
			PlayerPrefs.SetInt(key, 1);
			PlayerPrefs.Save();

			_onCloseTutorial = onClose;
			_tutorialPage.name = key;
			_tutorialPage.Initialize();
			_tutorialWin.SetActive(true);
			return true;
		}

		public void CloseTutorial()
		{
			if (!_tutorialWin.activeSelf)
			{
				return;
			}
			_tutorialWin.SetActive(false);
			var onClose = _onCloseTutorial;
			_onCloseTutorial = null;
			if (onClose != null)
			{
				onClose();
			}
		}
	}
}
