/*
 * Lets the player pick a language, then rebuilds the state that depends on it. It fades in and
 * runs the selection panel until confirmed. It reloads localized text, reprocesses master data and
 * regenerates rod help text. Last, it clears effects and loaded scenes and goes to the Garden
 * scene.
 */
using System.Collections;
using UnityEngine;
using App.MasterData;
using App.MasterEnum;

namespace App
{	
	namespace Boot
	{
		public class SwitchLanguage : SceneCtrl
		{
			UILangSelectModule _langSelectModule;

			public override SceneName sceneName { get { return SceneName.SwitchLanguage; } }

			protected override void OnSystemReady()
			{
				_langSelectModule = new UILangSelectModule(transform.Find("UIRoot/Default/LangSelect"));

				StartCoroutine(CoUpdate());
			}

			IEnumerator CoUpdate()
			{
				yield return ScreenFadeSystem.CoFadeIN();

				yield return new WaitForSeconds(0.5f);

				yield return _langSelectModule.CoOpen();

				Debug.Log("SwitchLanguage to " + LanguageData.current.language);

				Debug.Log(" - LocalizeTextHelper.Load");
				LocalizeTextHelper.Load(LanguageData.current.language);
				// Each yield of null spreads these heavy steps over separate frames.
				yield return null;

				Debug.Log(" - MasterData.MasterDataExtension.Preprocess");
				MasterData.MasterDataExtension.Preprocess();
				yield return null;

				GameData.current.inventory.RemakeUltimateRodHelpText();

				Debug.Log(" - EffectManager.instance.DestroyAllInstances");
				SingletoneMonoBehaviour<EffectManager>.instance.DestroyAllInstances();
				yield return null;

				SingletoneMonoBehaviour<SceneSystem>.instance.DestroyAllLoadedScene();
				yield return null;

				SingletoneMonoBehaviour<SceneSystem>.instance.ChangeScene(SceneName.Garden);
			}
		}
	}
}
