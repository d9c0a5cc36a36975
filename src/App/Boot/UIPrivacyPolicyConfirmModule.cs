/*
 * Shows a privacy-policy panel whose Next button works only while the agreement toggle is on;
 * CoOpen sets the texts, shows the panel and waits until OnClickNext sets _done, then hides it.
 * The Confirm button only opens an external page.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using App;

namespace App.Boot
{
	public class UIPrivacyPolicyConfirmModule
	{
		public UIPrivacyPolicyConfirmModule(Transform rootTrans)
		{
			this._root = rootTrans.gameObject;

			Transform panel = rootTrans.Find("Panel");
			_text = panel.Find("Text").GetComponent<Text>();

			_confirmButton = new ButtonProxy(panel.Find("ConfirmButton"), OnClickConfirm);

			_nextButton = new ButtonProxy(panel.Find("NextButton"), OnClickNext);

			Toggle toggle = panel.Find("Toggle").GetComponent<Toggle>();
			toggle.isOn = false;
			// Every change of the toggle plays a sound and updates _agreement and the
			// interactivity of Next together.
			toggle.onValueChanged.AddListener((bool stat) =>
			{
				AudioManager.instance.PlaySE(App.MasterEnum.SoundEffect.Decide);
				ChangeAgreement(stat);
			});
			_toggleLabel = toggle.transform.Find("Label").GetComponent<Text>();

			_uiAnimator = panel.GetComponent<UIAnimator>();

			SetActive(false);
			// The toggle was set off above, and this matches it by disabling Next from the start.
			ChangeAgreement(false);
		}

		public void SetActive(bool active)
		{
			_root.SetActive(active);

			if(active == true){
				_uiAnimator.Open();
			}
		}

		public IEnumerator CoOpen()
		{
			_text.text = LTX.PrivacyPolicy_Message;
			_confirmButton.SetText(LTX.PrivacyPolicy_CheckButton);
			_nextButton.SetText(LTX.Common_Next);
			_toggleLabel.text = LTX.PrivacyPolicy_AgreeButton;

			// Reset so the panel can be shown again after an earlier agreement.
			_done = false;

			yield return new WaitForEndOfFrame();
			SetActive(true);

			while(_done == false){
				yield return null;
			}

			SetActive(false);
		}

		private void OnClickConfirm(){
			Application.OpenURL ("http://studio.example/privacy");
		}

		void OnClickNext()
		{
			// Rejects a click while not agreed, even though Next is disabled in that state.
			if(_agreement == false){
				return;
			}
			_done = true;
		}

		void ChangeAgreement(bool agree)
		{
			_agreement = agree;
			_nextButton.SetInteractive (_agreement);
		}

		bool _done;

		GameObject _root;

		Text _text;

		UIAnimator _uiAnimator;

		ButtonProxy _confirmButton;

		ButtonProxy _nextButton;

		Text _toggleLabel;

		bool _agreement;
	}
}
