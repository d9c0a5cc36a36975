/*
 * Singleton that switches scenes in a coroutine. A request disables input and stores its
 * parameters; CoChangeScene then fades out, ends the current SceneCtrl, makes sure the CommonUI
 * and Debug scenes are loaded, loads the next scene unless it is already loaded or cached, sets
 * header, footer and BGM from a per-scene settings table, and starts the new controller. Scenes
 * marked cache keep their controller object alive under DontDestroyOnLoad, indexed by SceneName,
 * so later visits reuse it. Input is enabled again only when the coroutine finishes, and a new
 * request cancels a running one.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace App
{
	public class SceneSystem : SingletoneMonoBehaviour<SceneSystem>
	{
		private class SceneSetting
		{
			public string			name;
			public bool				needHeader;
			public bool				needHeaderButtons;
			public bool				needFooter;
			public MasterEnum.BGM	bgm;
			public bool				fadeIN;
			public FooterMenu		activeMenu;
			public bool				cache;
		}

		/// <summary>
		/// Indexed by (int)SceneName in CoChangeScene and HadSceneLoaded, so the entry order must
		/// follow the enum's integer values; the null entry at index 0 throws if that value is ever
		/// requested.
		/// </summary>
		private static readonly SceneSetting[]	SceneSettings = new SceneSetting[]
		{
			null, // None
			new SceneSetting { name = "Boot",				needFooter = false,	needHeader = false, needHeaderButtons = false,	bgm = MasterEnum.BGM.None, fadeIN = false,	activeMenu = FooterMenu._None,		cache = false },
			new SceneSetting { name = "Blank",				needFooter = false,	needHeader = false, needHeaderButtons = false,	bgm = MasterEnum.BGM.None, fadeIN = false,	activeMenu = FooterMenu._None,		cache = false },
			new SceneSetting { name = "Garden",				needFooter = true,	needHeader = true,	needHeaderButtons = true,	bgm = MasterEnum.BGM.ADV,  fadeIN = true,	activeMenu = FooterMenu.Garden,		cache = true },
			new SceneSetting { name = "World",				needFooter = true,	needHeader = true,	needHeaderButtons = true,	bgm = MasterEnum.BGM.ADV,  fadeIN = true,	activeMenu = FooterMenu.Adventure,	cache = true },
			new SceneSetting { name = "ADV",				needFooter = true,	needHeader = true,	needHeaderButtons = true,	bgm = MasterEnum.BGM.ADV,  fadeIN = true,	activeMenu = FooterMenu.Adventure,	cache = true },
			new SceneSetting { name = "Areana",				needFooter = true,	needHeader = true,	needHeaderButtons = true,	bgm = MasterEnum.BGM.ADV,  fadeIN = true,	activeMenu = FooterMenu.Areana,		cache = true },
			new SceneSetting { name = "Battle",				needFooter = false,	needHeader = false, needHeaderButtons = false,	bgm = MasterEnum.BGM.None, fadeIN = false,	activeMenu = FooterMenu._None,		cache = false },
			new SceneSetting { name = "BattlePrepare",		needFooter = false,	needHeader = false, needHeaderButtons = false,	bgm = MasterEnum.BGM.None, fadeIN = true,	activeMenu = FooterMenu._None,		cache = false },
			new SceneSetting { name = "AutoBattlePrepare",	needFooter = false,	needHeader = false, needHeaderButtons = false,	bgm = MasterEnum.BGM.None, fadeIN = true,	activeMenu = FooterMenu._None,		cache = false },
			new SceneSetting { name = "Result",				needFooter = true,	needHeader = true,	needHeaderButtons = false,	bgm = MasterEnum.BGM.None, fadeIN = true,	activeMenu = FooterMenu.Areana,		cache = true },
			new SceneSetting { name = "MISC",				needFooter = true,	needHeader = true,	needHeaderButtons = false,	bgm = MasterEnum.BGM.ADV, fadeIN = true,	activeMenu = FooterMenu.MISC,		cache = true },
			new SceneSetting { name = "Prologue",			needFooter = false,	needHeader	= false, needHeaderButtons = false, bgm = MasterEnum.BGM.ADV, fadeIN = false,	activeMenu = FooterMenu._None,		cache = false },
			new SceneSetting { name = "VersionUpGuide",		needFooter = false,	needHeader	= false, needHeaderButtons = false, bgm = MasterEnum.BGM.ADV, fadeIN = false,	activeMenu = FooterMenu._None,		cache = false },
			new SceneSetting { name = "SwitchLanguage",		needFooter = false,	needHeader	= false, needHeaderButtons = false, bgm = MasterEnum.BGM.ADV, fadeIN = false,	activeMenu = FooterMenu._None,		cache = false },
			new SceneSetting { name = "TreasureLot",		needFooter = true,	needHeader	= true, needHeaderButtons = false, bgm = MasterEnum.BGM.ADV, fadeIN = true,	activeMenu = FooterMenu._None,		cache = true },
		};

		public struct ChangeSceneParam
		{
			public SceneName	nextScene;
			public bool			withoutFadeout;
			public bool			withTurnIndicator;
			public int			indicateTurnNum;
		}

		SceneCtrl			_currentSceneCtrl = null;
		/// <summary>
		/// One slot per SceneName integer value; a slot is filled only for scenes whose setting has
		/// cache set.
		/// </summary>
		SceneCtrl[]			_loadedSceneCtrls = new SceneCtrl[16];
		GameObject[]		_commonUISceneRootObjects = null;
		bool				_debugSceneLoaded = false;	// デバッグシーンはセットアップ時は止めてほしいので別で読み込むのだ
		bool				_nowChangingScene;
		public bool			nowChangingScene	{ get { return _nowChangingScene; } }
		ChangeSceneParam	_changeSceneParam	= new ChangeSceneParam();
		
		/// <summary>
		/// Returns null when there is no SceneSystem, no current scene, or the current controller
		/// is not a T.
		/// </summary>
		public static T GetCurrent<T>() where T : SceneCtrl
		{
			if (SingletoneMonoBehaviour<SceneSystem>.instance == null)
			{
				return null;
			}
			return SingletoneMonoBehaviour<SceneSystem>.instance._currentSceneCtrl as T;			
		}

		public static SceneName GetCurrentSceneName()
		{
			if (SingletoneMonoBehaviour<SceneSystem>.instance == null)
			{
				return SceneName.None;
			}
			return SingletoneMonoBehaviour<SceneSystem>.instance._currentSceneCtrl != null ? SingletoneMonoBehaviour<SceneSystem>.instance._currentSceneCtrl.sceneName : SceneName.None;
		}

		public event System.Action		onStartScene	= null;

		protected override void OnSystemReady()
		{
		}
		
		public void ChangeScene(SceneName nextScene, bool withFadeOut = true)
		{
			ChangeSceneParam param = new ChangeSceneParam()
			{
				nextScene		= nextScene,
				withoutFadeout	= !withFadeOut,
			};
			ChangeScene( param );
		}
		/// <summary>
		/// This overload leaves withoutFadeout false, so the fade-out always runs.
		/// </summary>
		public void ChangeScene(SceneName nextScene, bool withTurnIndi, int turnNum)
		{
			ChangeSceneParam param = new ChangeSceneParam()
			{
				nextScene			= nextScene,
				withTurnIndicator	= withTurnIndi,
				indicateTurnNum		= turnNum,
			};
			ChangeScene(param);
		}
		public void ChangeScene(ChangeSceneParam param)
		{
			// A request for the scene already current is ignored, and input is left as it is.
			if (_currentSceneCtrl != null && _currentSceneCtrl.sceneName == param.nextScene)
			{
				return;
			}
			SceneName	currentSceneName = _currentSceneCtrl != null ? _currentSceneCtrl.sceneName : SceneName.None;

			_nowChangingScene	= true;
			Debug.LogFormat("ChangeScene {1} ==> {0}", param.nextScene, currentSceneName);
			_changeSceneParam	= param;
			Utility.SetEventSystemEanble(false, Utility.EventSystemSetEnableLayer.SceneSystem);
			// The latest request wins: the older coroutine stops wherever it is, and input is
			// turned back on only at the end of the new run.
			if (_coChangeScene != null)
			{
				StopCoroutine(_coChangeScene);
				_coChangeScene = null;
			}
			_coChangeScene = StartCoroutine(CoChangeScene());
		}

		public void ChangeSceneAcrossBlank(SceneName nextScene, bool withFadeOut = true)
		{
			ChangeSceneParam param = new ChangeSceneParam()
			{
				nextScene		= nextScene,
				withoutFadeout	= !withFadeOut,
			};
			ChangeSceneAcrossBlank( param );
		}

		public void ChangeSceneAcrossBlank(SceneName nextScene, bool withTurnIndi, int turnNum)
		{
			ChangeSceneParam param = new ChangeSceneParam()
			{
				nextScene			= nextScene,
				withTurnIndicator	= withTurnIndi,
				indicateTurnNum		= turnNum,
			};
			ChangeSceneAcrossBlank(param);
		}

		public void ChangeSceneAcrossBlank(ChangeSceneParam param)
		{
			// The target parameters are handed to BlankScene before switching to Blank, which uses
			// only the fade flag from them.
			BlankScene.SetChangeSceneParam( param );
			ChangeScene( App.SceneName.Blank, !param.withoutFadeout );
		}

		private static void SetDontDestroySceneRoot(string sceneName, bool withActivateAll = false)
		{
			// Only the first loaded scene with a matching name is handled.
			for( int i = 0; i < SceneManager.sceneCount; ++ i )
			{
				UnityEngine.SceneManagement.Scene scene = SceneManager.GetSceneAt(i);
				if( scene.name == sceneName )
				{
					GameObject[] rootGoArray = scene.GetRootGameObjects();
					foreach (GameObject rootGo in rootGoArray)
					{
						DontDestroyOnLoad(rootGo);
					
						if( withActivateAll )
						{
							rootGo.SetActive(true);
						}
					}

					// Once its roots have been moved to DontDestroyOnLoad, the emptied scene is
					// unloaded.
					SceneManager.UnloadSceneAsync(scene);
					break;
				}
			}
		}
		public IEnumerator CoLoadCommonScenes()
		{
			// ヘッダー
			if (_commonUISceneRootObjects == null)
			{
				// Yields one frame at a time until the additive load is done.
				AsyncOperation asyncOpe = SceneManager.LoadSceneAsync(CommonUISceneName, LoadSceneMode.Additive);
				while (asyncOpe.isDone == false)
				{
					yield return null;
				}
				// The roots are captured before they are moved so that DestroyAllLoadedScene can
				// destroy them later; after that, the next call loads CommonUI again.
				_commonUISceneRootObjects = GetSceneRootObjects(CommonUISceneName);
				SetDontDestroySceneRoot(CommonUISceneName, true);
				// Header and footer start hidden, and CoChangeScene shows them per scene.
				SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetVisibility(false);
				SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetVisibilityButtons(false);
				SingletoneMonoBehaviour<FooterUICtrl>.instance.SetVisibility(false);
			}

			if (!_debugSceneLoaded)
			{
				// _debugSceneLoaded is never cleared, so the Debug scene loads once per
				// SceneSystem.
				AsyncOperation asyncOpe = SceneManager.LoadSceneAsync(DebugSceneName, LoadSceneMode.Additive);
				while (asyncOpe.isDone == false)
				{
					yield return null;
				}
				_debugSceneLoaded = true;
				SetDontDestroySceneRoot(DebugSceneName, true);
			}
		}

		public const string CommonUISceneName = "CommonUI";
		public const string DebugSceneName = "Debug";

		Coroutine _coChangeScene;
		IEnumerator CoChangeScene()
		{
			while (!SystemObject.systemSetupDone)
			{
				yield return null;
			}

			// The fade-out completes before any scene is ended.
			if (!_changeSceneParam.withoutFadeout)
			{
				yield return SingletoneMonoBehaviour<ScreenFadeSystem>.instance.CoImageOUT(-1f);
			}

			if (SingletoneMonoBehaviour<StoryUICtrl>.instance)
			{
				SingletoneMonoBehaviour<StoryUICtrl>.instance.CloseTutorial();
			}
			if (SingletoneMonoBehaviour<InfoMessageUICtrl>.instance)
			{
				SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Hide();
			}
			if (DialogWindow.isOpen)
			{
				DialogWindow.Close();
			}

			// The old controller is ended and deactivated; a cached one survives the Single load
			// that follows and is reactivated on its next visit.
			if (_currentSceneCtrl != null)
			{
				Debug.Log("EndScene: " + _currentSceneCtrl.sceneName);
				_currentSceneCtrl.EndScene();
				_currentSceneCtrl.gameObject.SetActive(false);
			}

			// ヘッダー読み込み（最初からロードしとくと入ってない場合はハマるのだ)
			yield return CoLoadCommonScenes();

			// Looked up before any load, since it supplies the scene asset name used for loading.
			SceneSetting	sceneSetting = SceneSettings[(int)_changeSceneParam.nextScene];
			if (!HadSceneLoaded(_changeSceneParam.nextScene))
			{
				// A Single load destroys every object not under DontDestroyOnLoad, including a
				// previous scene that is not cached.
				yield return SceneManager.LoadSceneAsync(sceneSetting.name, LoadSceneMode.Single);
			}
			else if (_currentSceneCtrl != null)
			{
				SceneSetting	currentSceneSetting = SceneSettings[(int)_currentSceneCtrl.sceneName];
				// The next scene is already loaded or cached, so nothing else would clear the
				// previous non-cached scene; loading Dummy with Single does that.
				if (!currentSceneSetting.cache)
				{// 再利用できないシーンであれば一度ダミーを読み込んで、このシーンのゲームオブジェクトを破棄しておく
					yield return SceneManager.LoadSceneAsync("Dummy", LoadSceneMode.Single);
				}
			}

			// BGM
			if (sceneSetting.bgm != MasterEnum.BGM.None)
			{
				// With None the BGM that is already playing continues.
				SingletoneMonoBehaviour<AudioManager>.instance.PlayBGM(sceneSetting.bgm, -1f);
			}

			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetVisibility(sceneSetting.needHeader);
			if (sceneSetting.needHeader)
			{
				SingletoneMonoBehaviour<HeaderUICtrl>.instance.OpenWithAnim();
			}

			// Header buttons follow the needHeaderButtons setting of the scene.
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetVisibilityButtons(sceneSetting.needHeaderButtons);

			SingletoneMonoBehaviour<FooterUICtrl>.instance.SetVisibility(sceneSetting.needFooter);
			if (sceneSetting.needFooter)
			{
				SingletoneMonoBehaviour<FooterUICtrl>.instance.OpenWithAnim();
			}

			if (_changeSceneParam.withTurnIndicator)
			{
				// Shows turnNum for 0.5 seconds, as passed from ChangeScene or BlankScene.
				SingletoneMonoBehaviour<TurnIndicatorCtrl>.instance.Appear(_changeSceneParam.indicateTurnNum, 0.5f);
			}

			if (sceneSetting.activeMenu != FooterMenu._None)
			{
				SingletoneMonoBehaviour<FooterUICtrl>.instance.SetActiveSceneButton(sceneSetting.activeMenu);
			}

			// The lookup checks the cache before scanning the loaded scenes.
			_currentSceneCtrl		= FindSceneCtrlInScenes(_changeSceneParam.nextScene);
			if (_currentSceneCtrl != null)
			{
				// Caching happens only on the first visit that finds the controller in a scene;
				// later visits find it already in _loadedSceneCtrls.
				if( sceneSetting.cache )
				{
					_loadedSceneCtrls[(int)_changeSceneParam.nextScene]	= _currentSceneCtrl;
					DontDestroyOnLoad(_currentSceneCtrl.gameObject);
				}

				while (!SystemObject.systemSetupDone)
				{
					yield return null;
				}

				_currentSceneCtrl.Initialize();
				// Cleared before StartScene, so code running inside StartScene or onStartScene
				// sees the change as complete.
				_nowChangingScene = false;
				if (!_currentSceneCtrl.gameObject.activeSelf)
				{
					_currentSceneCtrl.gameObject.SetActive(true);
				}
				Debug.Log("StartScene: " + _currentSceneCtrl.sceneName);
				_currentSceneCtrl.StartScene();

				// シーンが出来たらコールバックを呼ぶのだ
				if( onStartScene!=null )
				{
					onStartScene();
				}
			}
			else
			{
				_nowChangingScene	= false;
			}

			if (sceneSetting.fadeIN)
			{
				// 開始演出をシーン側でキャンセルしたい時がある
				if( (_currentSceneCtrl==null)
				||	(_currentSceneCtrl.denyAutoStartSceneFadeIN==false ) )
				{
					// Skipped when the controller set denyAutoStartSceneFadeIN during StartScene;
					// with no controller the fade-in always runs.
					yield return ScreenFadeSystem.CoFadeIN(-1f);
				}
			}

			// Clears the turn indicator and fade flags so they don't carry over into a later
			// request.
			_changeSceneParam	= new ChangeSceneParam();
			Utility.SetEventSystemEanble(true, Utility.EventSystemSetEnableLayer.SceneSystem);
			
			if (_currentSceneCtrl != null)
			{
				// Runs after the fade-in and the input re-enable.
				_currentSceneCtrl.StartTick();
			}
		}

		/// <summary>
		/// Returns the first SceneCtrl found on any root object of any loaded scene, regardless of
		/// its name.
		/// </summary>
		private SceneCtrl FindSceneCtrlInScenes()
		{
			for (int i = 0; i < SceneManager.sceneCount; ++i)
			{
				UnityEngine.SceneManagement.Scene scene = SceneManager.GetSceneAt(i);
				GameObject[] rootGos = scene.GetRootGameObjects();
				for (int j = 0; j < rootGos.Length; ++j)
				{
					SceneCtrl sceneCtrl = rootGos[j].GetComponent<SceneCtrl>();
					if (sceneCtrl == null)
					{
						continue;
					}

					return sceneCtrl;
				}
			}
			return null;			
		}
		private SceneCtrl FindSceneCtrlInScenes(SceneName findSceneName)
		{
			// ロードずみのシーンとして管理しているのから検索してみる
			if (_loadedSceneCtrls[(int)findSceneName] != null)
			{
				// Cached controllers live under DontDestroyOnLoad, so they are returned from the
				// cache before the scan runs.
				return _loadedSceneCtrls[(int)findSceneName];
			}

			// GetComponent is called on root objects only, so a SceneCtrl on a child object is not
			// found.
			for (int i = 0; i < SceneManager.sceneCount; ++i)
			{
				UnityEngine.SceneManagement.Scene scene = SceneManager.GetSceneAt(i);
				GameObject[] rootGos = scene.GetRootGameObjects();
				for (int j = 0; j < rootGos.Length; ++j)
				{
					SceneCtrl sceneCtrl = rootGos[j].GetComponent<SceneCtrl>();
					if (sceneCtrl == null)
					{
						continue;
					}
					if (sceneCtrl.sceneName != findSceneName)
					{
						continue;
					}

					return sceneCtrl;
				}
			}
			return null;
		}

		private bool HadSceneLoaded(SceneName sceneName)
		{
			// True for a cached scene even though its original scene may no longer be loaded.
			if (_loadedSceneCtrls[(int)sceneName] != null)
			{// ロード済みで再利用できるシーンとして管理しているリストに存在している
				return true;
			}
			return HadSceneLoaded(SceneSettings[(int)sceneName].name);
		}
		/// <summary>
		/// Compares against the scene asset names in SceneSettings.
		/// </summary>
		private bool HadSceneLoaded(string sceneName)
		{
			for (int i = 0; i < SceneManager.sceneCount; ++i)
			{
				if (SceneManager.GetSceneAt(i).name == sceneName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Returns null when no loaded scene has that name.
		/// </summary>
		private GameObject[] GetSceneRootObjects(string sceneName)
		{
			for (int i = 0; i < SceneManager.sceneCount; ++i)
			{
				UnityEngine.SceneManagement.Scene scene = SceneManager.GetSceneAt(i);
				if (scene.name == sceneName)
				{
					return scene.GetRootGameObjects();
				}
			}
			return null;
		}

		public void DestroyAllLoadedScene()
		{
			// キャッシュし続けているシーンのオブジェクトを消去
			for (int i = 0; i < _loadedSceneCtrls.Length; ++i)
			{
				SceneCtrl sceneCtrl = _loadedSceneCtrls[i];
				if( sceneCtrl == null )
				{
					continue;
				}
				// Destroy takes effect at the end of the frame, but the slot is cleared at once,
				// so the next visit reloads the scene.
				GameObject.Destroy(sceneCtrl.gameObject);
				_loadedSceneCtrls[i] = null;
			}

			// Clearing this reference makes the next CoLoadCommonScenes load CommonUI again.
			if (_commonUISceneRootObjects != null)
			{
				for (int i = 0; i < _commonUISceneRootObjects.Length; ++i)
				{
					GameObject.Destroy(_commonUISceneRootObjects[i]);
				}
				_commonUISceneRootObjects = null;
			}
		}
	}
}
