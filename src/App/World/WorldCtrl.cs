/*
 * Controls the world scene: it registers each UI layer under a string key, creates the two dragon
 * models on the first start, and on every start chooses the first layer or story episode to show.
 * A finished adventure with results goes straight to a result layer; otherwise an episode may
 * play, and if none does, the layer depends on whether a URL scheme was given outside the
 * tutorial. The static startParam is filled before the scene starts and cleared when it ends.
 */
using UnityEngine;

namespace App.World
{
	public class WorldCtrl : SceneCtrl
	{
		/// <summary>
		/// Keys used with uiCtrl.Register and Change, and by layers calling ChangeUI.
		/// </summary>
		public const string UILayer_Default = "Default";
		public const string UILayer_Multi = "Multi";
		public const string UILayer_UseMap = "UseMap";
		public const string UILayer_GetMap = "GetMap";
		public const string UILayer_DetailDialog = "DetailDialog";
		public const string UILayer_Result = "Result";
		public const string UILayer_ResultDetail = "ResultDetail";
		public const string UILayer_DPShop = "DPShop";

		/// <summary>
		/// Shared across scene loads; OnEndScene clears it, so its values apply to only one start
		/// of the scene.
		/// </summary>
		public static StartParam startParam = new StartParam();

		public class StartParam
		{
			public string _urlScheme;
			public bool _fromCaveBattle;

			public StartParam()
			{
				Clear();
			}

			public void Clear()
			{
				_urlScheme = null;
				_fromCaveBattle = false;
			}
		}

		DragonModel _myDragonModel;
		DragonModel _enemyDragonModel;
		SimpleBreederCtrl _breederCtrl;

		public override SceneName sceneName { get { return SceneName.World; } }

		public DragonModel myDragonSpriteCtrl { get { return _myDragonModel; } }
		public DragonModel enemyDragonSpriteCtrl { get { return _enemyDragonModel; } }
		public SimpleBreederCtrl breederCtrl { get { return _breederCtrl; } }


		protected override void OnSystemReady()
		{
			uiCtrl.Initialize(this, transform.Find("UIRoot"));
			uiCtrl.Register(UILayer_Default, new UIWorld_Default());
			uiCtrl.Register(UILayer_Multi, new UIWorld_Multi());
			uiCtrl.Register(UILayer_UseMap, new UIWorld_UseMap());
			uiCtrl.Register(UILayer_GetMap, new UIWorld_GetMap());
			uiCtrl.Register(UILayer_DetailDialog, new UIWorld_DetailDialog());
			uiCtrl.Register(UILayer_Result, new UIWorld_Result());
			uiCtrl.Register(UILayer_ResultDetail, new UIWorld_ResultDetail());
			uiCtrl.Register(UILayer_DPShop, new UIWorld_DPShop());

			// The character stand points are set up once, here, while the characters themselves
			// are removed and placed again on every scene start.
			InitializeCharaStandPoints(transform.Find("SpriteRoot/Objects/Chara"));
		}


		public override void OnStartScene(SceneCtrl.SceneStartCause startCause)
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetSeqWinText(LTX.World_SeqWin);
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.RegisterButtonsUI(uiCtrl);

			// The models are created only on the first start and reused later;
			// OnAfterSceneStartTick relies on them existing.
			if (startCause == SceneCtrl.SceneStartCause.FirstStart)
			{
				var myDragonTrans = transform.Find("SpriteRoot/MyDragon");
				_myDragonModel = new DragonModel(myDragonTrans, DragonModel.Mode.Result);
				_breederCtrl = myDragonTrans.GetComponentInChildren<SimpleBreederCtrl>(); // ほぼ必ずこう参照できるはず

				var enemyDragonTrans = transform.Find("SpriteRoot/EnDragon");
				_enemyDragonModel = new DragonModel(enemyDragonTrans, DragonModel.Mode.Result);
			}
			_myDragonModel.SetActive(false);
			_enemyDragonModel.SetActive(false);

			RemoveAllChara();

			// With finished destinations the result layer opens and the return skips the episode
			// checks; with none, the result is closed and saved at once.
			if (GameData.current.advData.IsGoingAndFinished())
			{
				int finishedDestinationNum = GameData.current.advData.GetFinishedDestinationNum();
				if (finishedDestinationNum > 0)
				{
					SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetVisibilityButtons(false);
					if (startParam._fromCaveBattle)
					{
						// Arriving from a cave battle opens the detailed result layer instead of
						// the plain one.
						uiCtrl.Change(WorldCtrl.UILayer_ResultDetail);
					}
					else
					{
						uiCtrl.Change(WorldCtrl.UILayer_Result);
					}
					return;
				}
				else
				{
					GameData.current.advData.FinishResult();
					GameData.Save();
				}
			}

			// 探検イベントが発生していたら、キャラクターを出現させる。
			SetupHappenEventChara();

			// エピソード追加チェック。（エピソードの再生がない場合は通常の挙動）

			// 探検イベント遭遇についての EP が再生出来るかチェック
			if (SingletoneMonoBehaviour<StorySystem>.instance.TryPlayEpisode(App.MasterEnum.Episode.Episode_Adventure1))
			{
				denyAutoStartSceneFadeIN = true;
			}
			// ゲームの最初に手に入る巻物での移動終了後、再生する EP
			// StoryProgress.PlayAdv はコンプ済みになるため、Episode_Adventure2 再生後は、別のストーリーを再生することがない
			else if (GameData.current.storyProgress == StoryProgress.PlayAdv && SingletoneMonoBehaviour<StorySystem>.instance.TryPlayEpisode(App.MasterEnum.Episode.Episode_Adventure2))
			{
				// Moving the story forward here means this episode is not matched by this check
				// again.
				GameData.current.storyProgress = StoryProgress.GotoAreana;
				denyAutoStartSceneFadeIN = true;
			}
			// マスターに登録された、ワールドシーン再生可能な EP 再生チェック
			else if (SingletoneMonoBehaviour<StorySystem>.instance.TryPlayableEpisode())
			{
				denyAutoStartSceneFadeIN = true;
			}
			else
			{
				// URL Scheme指定での起動でないならば、デフォルトUI
				// チュートリアル中は Scheme での指定は無視する。
				bool defaultUIType = StringExtension.IsNullOrWhiteSpace(startParam._urlScheme) || GameData.current.IsInTutorial();

				if (defaultUIType)
				{
					// アリーナへ行くように促すためにボタンにアニメーション
					if (GameData.current.storyProgress == StoryProgress.GotoAreana)
					{
						SingletoneMonoBehaviour<FooterUICtrl>.instance.GetMenuButton(FooterMenu.Areana).SetTapArrow();
					}

					// ふつうに出現
					uiCtrl.Change(UILayer_Default);
				}
				else
				{
					// URL Scheme指定での起動ならば、そちらのUIレイヤーで開始
					// ※このタイヤーは最低限のボタンしか持っていないため
					// 入力をブロックする仕組みを提供する。そのためにカスタムレイヤーを切り替える。
					uiCtrl.Change(UILayer_GetMap);
				}
			}
		}

		public override void OnEndScene()
		{
			// Cleared before the base call, so the next start of the scene begins with default
			// parameters.
			startParam.Clear();

			base.OnEndScene();
		}


		protected override void OnAfterSceneStartTick()
		{
			_myDragonModel.OnUpdate();
			_enemyDragonModel.OnUpdate();
		}
	}
}
