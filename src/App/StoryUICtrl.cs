using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// Story UI of the CommonUI scene: the talk window (MessageNextButton goes on), the black bands
	/// of the cinema scope, the event title, the story pictures and the tutorial pages
	/// (TutorialCloseButton closes them). A tutorial page is shown once; the shown ones are kept in
	/// PlayerPrefs.
	/// </summary>
	public class StoryUICtrl : SingletoneMonoBehaviour<StoryUICtrl>
	{
		const float BlackBandDuration = 0.3f;
		const float EventTitleDuration = 2.0f;

		GameObject		_messageWin;
		Text			_messageText;
		Text			_speakerText;
		Image			_speakerFace;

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

		public bool showingMessage { get { return _messageWin.activeSelf; } }
		public bool showingTutorial { get { return _tutorialWin.activeSelf; } }
		public bool blackBandAnimating { get { return _blackBandAnimating; } }
		public bool isPictOpenCompletely { get { return _pictOpenCompletely; } }
		public bool isPictCloseCompletely { get { return _pictCloseCompletely; } }

		protected override void Awake()
		{
			base.Awake();

			var canvas = transform.Find("Canvas");

			_messageWin = canvas.Find("Message").gameObject;
			_messageText = _messageWin.transform.Find("Text").GetComponent<Text>();
			_speakerText = _messageWin.transform.Find("Speaker").GetComponent<Text>();
			_speakerFace = _messageWin.transform.Find("Face").GetComponent<Image>();
			_messageWin.transform.Find("MessageNextButton").GetComponent<UIButton>().onClick.AddListener(OnClickMessage);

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

			_messageWin.SetActive(false);
			_blackBand.SetActive(false);
			_eventTitle.SetActive(false);
			_picture.SetActive(false);
			_tutorialWin.SetActive(false);
		}

		/// <summary>
		/// Shows one line of talk; showingMessage stays true until the player taps it away.
		/// </summary>
		public void ShowMessage(string message, MasterEnum.Person speaker)
		{
			_messageText.text = message;
			_speakerFace.enabled = false;
			_speakerText.text = string.Empty;
			if (speaker != MasterEnum.Person.None)
			{
				var mstPerson = MasterData.Person.Select(speaker);
				_speakerText.text = (string)mstPerson.name;
				if (!string.IsNullOrEmpty(mstPerson.speakerIcon))
				{
					_speakerFace.enabled = true;
					_speakerFace.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Speaker).GetSprite(mstPerson.speakerIcon);
				}
			}
			_messageWin.SetActive(true);
		}

		void OnClickMessage()
		{
			_messageWin.SetActive(false);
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
