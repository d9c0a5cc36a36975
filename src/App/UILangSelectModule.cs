/*
 * Language selection panel: tab toggles pick a pending language and update the decide button's
 * text. The decide button saves a changed choice to LanguageData and sets the done flag, which
 * CoOpen polls before hiding the panel. The pending choice becomes current only on decide.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using App.MasterData;
using App.MasterEnum;

namespace App
{	
	namespace Boot
	{
		public class UILangSelectModule
		{
			bool _done = false;
	
			GameObject _root;
			UIAnimator _uiAnimator;
			Text _helpText;
			Language _language;
			Toggle[] _tabToggles;
			ButtonProxy _decideButton;

			/// <summary>
			/// Indexed by the Language enum value.
			/// </summary>
			static string[] DecideButtonTexts = new string[]
			{
				"決定",
				"Enter",
			};

			public UILangSelectModule(Transform rootTrans)
			{
				_root = rootTrans.gameObject;

				Transform panel = rootTrans.Find("Panel");

				_helpText = panel.Find("Text").GetComponent<Text>();
				_helpText.text = "使用言語を選択してください。\nPlease select your language.";

				string[] labels = new string[]{ "日本語", "English", };
				Transform tabsRoot = panel.FindRecursive("Tabs");
				_tabToggles = new Toggle[tabsRoot.childCount];
				for (int i = 0; i < tabsRoot.childCount; ++i)
				{
					// Tab i maps to Language value i and labels[i], so tab order must match the
					// enum. A missing tab leaves a null slot, which CoOpen skips.
					Transform tabTrans = tabsRoot.Find("Tab" + i);
					if (tabTrans == null)
					{
						continue;
					}
					Language lang = (Language)i;
					tabTrans.GetComponentInChildren<Text>().text = labels[i];
					Toggle toggle = tabTrans.GetComponent<Toggle>();
					toggle.onValueChanged.AddListener((isOn) =>
					{
						// Ignores toggles turning off and re-selection of the pending language.
						// Setting isOn in code after _language is updated therefore plays no
						// sound.
						if (isOn && _language != lang)
						{
							SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.Decide);
							ChangeLang(lang);
						}
					});
					_tabToggles[i] = toggle;
				}
				
				_decideButton = new ButtonProxy(panel.Find("NextButton"), OnClickDecide);

				_uiAnimator = panel.GetComponent<UIAnimator>();

				_language = LanguageData.current.language;
				_tabToggles[(int)_language].isOn = true;

				SetActive(false);
			}

			public void SetActive(bool active)
			{
				_root.SetActive(active);
				if (active)
				{
					_uiAnimator.Open();
				}
			}
						
			public IEnumerator CoOpen()
			{
				// Resets the pending choice to the saved language on every open.
				ChangeLang(LanguageData.current.language);
				for (int i = 0; i < _tabToggles.Length; ++i)
				{
					if (_tabToggles[i] != null)
					{
						_tabToggles[i].isOn = (i == (int)_language);
					}
				}

				_done = false;

				yield return new WaitForEndOfFrame();
				
				SetActive(true);
				
				while (!_done)
				{
					yield return null;	
				}

				SetActive(false);
			}

			void ChangeLang(Language lang)
			{
				_language = lang;
				_decideButton.SetText(DecideButtonTexts[(int)_language]);
			}
 
			void OnClickDecide()
			{
				if (LanguageData.current.language != _language)
				{
					LanguageData.current.language = _language;
					LanguageData.Save();
				}
				_done = true;
			}
		}
	}
}
