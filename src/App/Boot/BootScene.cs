using System.Collections;
using UnityEngine;
using App.MasterEnum;

namespace App
{
	namespace Boot
	{
		/// <summary>
		/// Boot scene: once the system is set up, a first start asks for the privacy policy and
		/// the language and offers to restore save data before the prologue; later starts go
		/// straight to the Garden. Kept across scenes so the rewarded video can be asked for.
		/// </summary>
		public class BootScene : SingletoneMonoBehaviour<BootScene>
		{
			public static BootScene bootinstance { get { return instance; } }

			UIPrivacyPolicyConfirmModule _privacyPolicyModule;
			UILangSelectModule _langSelectModule;
			UIDataRestoreModule _dataRestoreModule;

			protected override void Awake()
			{
				base.Awake();
				GameObject.DontDestroyOnLoad(gameObject);
			}

			protected override void OnSystemReady()
			{
				Transform uiRoot = transform.Find("UIRoot/Default");
				_privacyPolicyModule = new UIPrivacyPolicyConfirmModule(uiRoot.Find("PrivacyPolicy"));
				_langSelectModule = new UILangSelectModule(uiRoot.Find("LangSelect"));
				_dataRestoreModule = new UIDataRestoreModule(uiRoot.Find("DataRestore"));

				StartCoroutine(CoUpdate());
			}

			IEnumerator CoUpdate()
			{
				yield return SingletoneMonoBehaviour<SceneSystem>.instance.CoLoadCommonScenes();

				if (SystemFlagData.GetFlag(SystemFlag.SystemFlag_GameInit))
				{
					SingletoneMonoBehaviour<SceneSystem>.instance.ChangeScene(SceneName.Garden);
					yield break;
				}

				yield return _privacyPolicyModule.CoOpen();

				yield return _langSelectModule.CoOpen();
				LocalizeTextHelper.Load(LanguageData.current.language);
				MasterData.MasterDataExtension.Preprocess();

				yield return _dataRestoreModule.CoOpen();

				SingletoneMonoBehaviour<SceneSystem>.instance.ChangeScene(SceneName.Prologue);
			}

			/// <summary>
			/// Asks for the rewarded video of that reward key; the answer goes, as the native side
			/// sends it, to the transmit object's CY_MovieAdOK with the same key.
			/// </summary>
			public void VideoShow(string key)
			{
				Debug.Log("VideoShow: " + key);
				Unity_Android.instance.CY_MovieAdOK(key);
			}
		}
	}
}
