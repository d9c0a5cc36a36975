/*
 * Shows a two-tab panel of credits and rights text, each tab backed by an IWindow whose root
 * ChangeTab switches on or off. Tab toggles are built from the children of a "Tabs" node and route
 * selections into ChangeTab, and OnOpen starts on the credit tab. The credit window also holds a
 * click counter that, after ten button clicks, offers to upload the saved purchase log through
 * S3Uploader.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System;

namespace App.MISC
{
	public class UIMISC_Credit : UILayer
	{
		private enum TabKind
		{
			Credit,
			Rights,

			MaxNum
		}

		private Toggle[] _tabToggles = null;
		private TabKind _tabKind;
		private IWindow[] _windows = new IWindow[(int)TabKind.MaxNum];

		class CreditWindow : IWindow
		{
			private GameObject _root;
			private Text _text;
			private Text _versionText;
			/// <summary>
			/// Reset by Open, so all ten clicks must happen during one showing of the credit tab.
			/// </summary>
			private int _hiddenButtonClickCount;

			public void SetActive(bool active)
			{
				_root.SetActive(active);
			}

			public void Initialize(Transform rootTrans)
			{
				_root = rootTrans.gameObject;
				_text = rootTrans.Find("Text").GetComponent<Text>();
				_text.text = LTX.MISC_Credit_Content;

				_versionText = rootTrans.Find("Version").GetComponent<Text>();
				_versionText.text = $"VER {Application.version}";

				rootTrans.Find("Button").GetComponent<UIButton>().onClick.SetListener(OnClickButton);
			}

			public void Open()
			{
				_hiddenButtonClickCount = 0;
			}

			private void OnClickButton()
			{
				_hiddenButtonClickCount++;
				// The tenth click makes the count 10, resets it to 0 and asks for confirmation.
				// Only a Yes answer starts the upload.
				if(_hiddenButtonClickCount >= 10)
				{
					_hiddenButtonClickCount = 0;
					DialogWindow.OpenYesNo(LTX.MISC_PurchaseLogUpdaload1, () => AppCoroutine.Run(CoUploadPurchase()));
				}
			}

			private IEnumerator CoUploadPurchase()
			{
				DialogWindow.OpenWithoutButtons(LTX.MISC_PurchaseLogUpdaload2);
				var s3uploader = S3Uploader.CreateInstance();
				try
				{
					// Saved first so the file read below holds the current purchase data.
					PurchaseData.Save();
					string filePath = GameDataManager.purchaseSavePath;
					using (var stream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
					{
						s3uploader.Upload(S3Uploader.MakePurchaseLogKey(GameData.current.uuid), stream);
						// Polls each frame until the uploader reports a result. The result itself
						// is not inspected; the finally block then removes the uploader object and
						// closes the waiting dialog.
						while (s3uploader.lastResult == S3Uploader.Result.None)
							yield return null;
					}
				}
				finally
				{
					if (s3uploader != null)
					{
						UnityEngine.Object.Destroy(s3uploader.gameObject);
						s3uploader = null;
					}
					DialogWindow.Close();
				}
			}
		}

		class RightsWindow : IWindow
		{
			private GameObject _root;
			private Text _text;

			public void SetActive(bool active)
			{
				_root.SetActive(active);
			}

			public void Initialize(Transform rootTrans)
			{
				_root = rootTrans.gameObject;
				_text = rootTrans.GetComponentInChildren<Text>();
				_text.text = string.Empty;
			}

			public void Open()
			{
				// Initialize empties the text, so the rights asset is loaded on the first Open
				// only. If the load returns null, the text stays empty and the next Open tries
				// again.
				if (_text.text == string.Empty)
				{
					TextAsset textAsset = ResourceLoader.Load<TextAsset>("Text/rights");
					if (textAsset != null)
					{
						_text.text = textAsset.text;

						//テキストの大きさに合わせてウィンドウを伸縮させる
						var textRectTrans = _text.transform.parent.GetComponent<RectTransform>();
						var delta = textRectTrans.sizeDelta;
						delta.y = _text.preferredHeight;
						textRectTrans.sizeDelta = delta;
					}
				}

			}
		}

		interface IWindow
		{
			void SetActive(bool active);
			void Initialize(Transform rootTrans);
			void Open();
		}

		private void SetInfoMessage(string msg)
		{
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, msg, InfoMessageSpeeker.Nav01);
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

		protected override void OnInitialize(GameObject root)
		{
			// ウィンドウ初期化
			var creditWindow = new CreditWindow();
			creditWindow.Initialize(_rootTrans.Find("Mover/Win0"));
			_windows[(int)TabKind.Credit] = creditWindow;

			var rightsWindow = new RightsWindow();
			rightsWindow.Initialize(_rootTrans.Find("Mover/Win1"));
			_windows[(int)TabKind.Rights] = rightsWindow;

			var closeButton = _rootTrans.FindRecursive("CloseButton").GetComponent<UIButton>();
			closeButton.onClick.SetListener(OnClickClose);

			// タブ初期化
			string[] tabLabelTexts = { LTX.MISC_Credit_Tab1, LTX.MISC_Credit_Tab2 };

			var tabsRootTrans = _rootTrans.FindRecursive("Tabs");
			// Indexed by child position, and a child without a matching "TabN" name leaves a null
			// slot. Index i is also cast to TabKind and used to index the two label texts, so each
			// tab found must have an index below 2.
			_tabToggles = new Toggle[tabsRootTrans.childCount];
			for (int i = 0; i < tabsRootTrans.childCount; i++)
			{
				var tabTrans = tabsRootTrans.Find("Tab" + i);
				if (tabTrans == null)
					continue;

				TabKind tabKind = (TabKind)i;

				var label = tabTrans.GetComponentInChildren<Text>();
				label.text = tabLabelTexts[i];

				var toggle = tabTrans.GetComponent<Toggle>();
				toggle.onValueChanged.AddListener((stat) =>
				{
					// Ignoring a toggle for the tab already shown keeps a repeat selection from
					// reopening its window.
					if (stat && _tabKind != tabKind)
					{
						// The sound plays only once doneOpen is true, so the isOn set during
						// OnOpen stays silent.
						if(doneOpen)
							AudioManager.instance.PlaySE(MasterEnum.SoundEffect.Decide);
						ChangeTab(tabKind);
					}
				});
				_tabToggles[i] = toggle;
			}
		}

		protected override void OnOpen()
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.MISC_Credit_Title);
			TabKind firstTab = TabKind.Credit;
			// Setting isOn may fire the listener, which skips when _tabKind is already Credit. The
			// explicit ChangeTab afterwards makes sure the window is shown either way.
			_tabToggles[(int)firstTab].isOn = true;
			ChangeTab(firstTab);
		}

		private void ChangeTab(TabKind tabKind)
		{
			_tabKind = tabKind;
			// Every other window is turned off before the chosen one is shown and its Open runs.
			for (int i = 0; i < (int)TabKind.MaxNum; i++)
			{
				if ((int)_tabKind == i)
					continue;

				_windows[i].SetActive(false);
			}

			_windows[(int)_tabKind].SetActive(true);
			_windows[(int)_tabKind].Open();

			if (_tabKind == TabKind.Credit)
				SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, LTX.MISC_Credit_Help, InfoMessageSpeeker.Nav01);
			else
				SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Hide();
		}

		private void OnClickClose()
		{
			ChangeUI("Default");
		}
	}

}
