using UnityEngine;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// Window kinds of the info message: Default sits over the footer, Battle is the one used in
	/// battle-like screens, Story holds the talk of the story episodes.
	/// </summary>
	public enum InfoMessageWindowType
	{
		Default,
		Battle,
		Story,
	}

	/// <summary>
	/// Navigators that speak in the info message window.
	/// </summary>
	public enum InfoMessageSpeeker
	{
		Nav01 = 1,
		Nav02,
		Nav03,
		Nav04,
		Nav05,
	}

	/// <summary>
	/// Info message window of the CommonUI scene: a message with the speaker's face and name.
	/// </summary>
	public class InfoMessageUICtrl : SingletoneMonoBehaviour<InfoMessageUICtrl>
	{
		GameObject[]	_windows;
		Text[]			_texts;
		Text[]			_names;
		Image[]			_faces;
		int				_current;

		protected override void Awake()
		{
			base.Awake();

			var canvas = transform.Find("Canvas");
			var names = System.Enum.GetNames(typeof(InfoMessageWindowType));
			_windows = new GameObject[names.Length];
			_texts = new Text[names.Length];
			_names = new Text[names.Length];
			_faces = new Image[names.Length];
			for (int i = 0; i < names.Length; i++)
			{
				var win = canvas.Find(names[i]);
				_windows[i] = win.gameObject;
				_texts[i] = win.Find("Text").GetComponent<Text>();
				_names[i] = win.Find("Name").GetComponent<Text>();
				_faces[i] = win.Find("Face").GetComponent<Image>();
			}
			Hide();
		}

		public void Display(InfoMessageWindowType type, string msg, InfoMessageSpeeker speaker)
		{
			Display(type, msg, string.Empty, SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Speaker).GetSprite(speaker.ToString()));
		}

		/// <summary>
		/// Person None is the narrator: no name and no face.
		/// </summary>
		public void Display(InfoMessageWindowType type, string msg, MasterEnum.Person person)
		{
			if (person == MasterEnum.Person.None)
			{
				Display(type, msg, string.Empty, null);
				return;
			}
			var mstPerson = MasterData.Person.Select(person);
			Sprite face = string.IsNullOrEmpty(mstPerson.speakerIcon) ? null : SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Speaker).GetSprite(mstPerson.speakerIcon);
			Display(type, msg, (string)mstPerson.name, face);
		}

		void Display(InfoMessageWindowType type, string msg, string speakerName, Sprite face)
		{
			Hide();
			_current = (int)type;
			_faces[_current].enabled = face != null;
			_faces[_current].sprite = face;
			_names[_current].text = speakerName;
			_texts[_current].text = msg;
			_windows[_current].SetActive(true);
		}

		public void UpdateText(string msg)
		{
			_texts[_current].text = msg;
		}

		public void Hide()
		{
			for (int i = 0; i < _windows.Length; i++)
			{
				_windows[i].SetActive(false);
			}
		}
	}
}
