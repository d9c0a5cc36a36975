/*
 * Runs the adventure result screen in the world scene: it replays each finished destination's
 * outcome and then commits it to game data. OnInitialize wires the item and versus panels from the
 * hierarchy. OnOpen prepares the sprites, locks the footer and starts CoResult, which calls
 * CoSequence for each finished destination. CoSequence either launches a cave battle, setting
 * _gotoCaveBattle so CoResult stops early, or shows the battle aftermath, growth, items and
 * breeder experience in turn. Each shown result is marked applied so a later pass skips it.
 * CoResult then counts map use, picks any follow-up episode, consumes maps and changes scene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using App;
using App.World;
using App.World.MapList;
using App.MasterData;
using App.MasterEnum;
using App.SpriteAnim;
using App.Battle;
using CodeStage.AntiCheat.ObscuredTypes;
using System;
using App.Boot;
using DG.Tweening;

namespace App.World
{
	/// <summary>
	/// The scene changes made at the end of CoResult are what leave this layer. Until then, the
	/// back key and the change to default cannot close it.
	/// </summary>
	class UIWorld_ResultDetail : UILayer
	{

		Text _titleText;
		ItemWindow _itemWin = new ItemWindow();
		VersusWindow _versusWin = new VersusWindow();
        /// <summary>
        /// Set when CoSequence hands off to the battle scene. CoResult checks it to stop before
        /// applying, consuming or spending anything, and OnClose clears it.
        /// </summary>
        bool _gotoCaveBattle;

		/// <summary>
		/// Hides both local panels and every grow-up panel, so each result step starts from an
		/// empty window.
		/// </summary>
		void SetDeactivateAllRoot()
		{
			_itemWin.SetActive(false);
			_versusWin.SetActive(false);
			SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiStatus.SetActive(false);
			SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiSpecial.SetActive(false);
			SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiAbility.SetActive(false);
			SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiBreeder.SetActive (false);
		}

        void SetInfoMessage(string msg)
        {
            SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, msg, InfoMessageSpeeker.Nav01);
        }

		public override bool CanChangeToDefault()
		{
			return false;
		}

		/// <summary>
		/// The back key only offers the app quit dialog and reports the key as handled, so it never
		/// closes the results.
		/// </summary>
		public override bool OnPushBackKey()
		{
			ShowAppQuitDialog();
			return true; // ブロック
		}

		class ItemWindow
		{
			public GameObject _root;
			public ItemItem[] _items;
			public UIButton _nextButton;
			public UIAnimator _uiAnimator;

			/// <summary>
			/// Activating the panel replays its open animation each time; hiding it does not
			/// animate.
			/// </summary>
			public void SetActive(bool active)
			{
				_root.SetActive(active);
				if(active){
					_uiAnimator.Open();
				}
			}
		}

		class ItemItem
		{
			public GameObject _root;
			public Image _icon;
			public Text _text;
			public UIButton _selectButton;
			public Image _cursor;

			public void SetCursor(bool select)
			{
				_cursor.enabled = select;
			}
		}

		class VersusWindow
		{
			public GameObject _root;
			public UIButton _nextButton;
			public UIAnimator _uiAnimator;
			public Image _vsMark;

			/// <summary>
			/// Hiding also turns off the VS mark, so the mark reappears only through
			/// CoAppearVsMark.
			/// </summary>
			public void SetActive(bool active)
			{
				_root.SetActive(active);
				if (active) {
					_uiAnimator.Open();
				}
				if (!active) {
					_vsMark.enabled = false;
				}
			}

			/// <summary>
			/// Fades the mark in from transparent while it shrinks from 3x to normal scale over 1.5
			/// s. The battle-start sound plays 0.3 s in. The coroutine returns once the tween
			/// completes, then kills it.
			/// </summary>
			public IEnumerator CoAppearVsMark()
			{
				_vsMark.enabled = true;
				_vsMark.color = Color.white.ZeroAlpha();
				_vsMark.transform.localScale = Vector3.one * 3f;
				var seq = DOTween.Sequence();
				seq.Append(_vsMark.DOFade(1f, 1.5f));
				seq.Join(_vsMark.transform.DOScale(1f, 1.5f).SetEase(Ease.OutQuint));

				yield return new WaitForSeconds(0.3f);
				SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.BattleStart);

				yield return seq.WaitForCompletion();
				seq.Kill();
			}
		}
		/// <summary>
		/// Builds the panel wrappers from the hierarchy under SA/Window. Each item slot must have
		/// Icon, Text, SelectButton and Cursor children.
		/// </summary>
		protected override void OnInitialize(GameObject root)
		{
			var rootWin = _rootTrans.Find("SA/Window");

			var itemRoot = rootWin.Find("Item");
			var itemList = new System.Collections.Generic.List<ItemItem>();
			// Exactly four slots, Item0 to Item3, so the item panel shows at most four items.
			for (var i = 0 ; i < 4; i++) {
				var tr = itemRoot.Find(string.Format("Item{0}", i));
				var itemItem = new ItemItem();
				itemItem._root = tr.gameObject;
				itemItem._icon = tr.Find("Icon").GetComponent<Image>();
				itemItem._text = tr.Find("Text").GetComponent<Text>();
				itemItem._selectButton = tr.Find("SelectButton").GetComponent<UIButton>();
				itemItem._cursor = tr.Find("Cursor").GetComponent<Image>();
				itemList.Add(itemItem);
			}
			_itemWin._root = itemRoot.gameObject;
			_itemWin._items = itemList.ToArray();
			_itemWin._nextButton = itemRoot.Find("NextButton").GetComponent<UIButton>();
			_itemWin._nextButton.GetComponentInChildren<Text>().text = LTX.Common_Next;
			_itemWin._uiAnimator = itemRoot.GetComponent<UIAnimator>();
			_itemWin._uiAnimator.Initialize();

			var versusRoot = rootWin.Find("Versus");
			_versusWin._root = versusRoot.gameObject;
			_versusWin._nextButton = versusRoot.Find("NextButton").GetComponent<UIButton>();
			_versusWin._nextButton.GetComponentInChildren<Text>().text = LTX.Common_Fight;
			_versusWin._uiAnimator = versusRoot.GetComponent<UIAnimator>();
			_versusWin._uiAnimator.Initialize();
			_versusWin._vsMark = versusRoot.Find("VsMark").GetComponent<Image>();

			_titleText = _rootTrans.Find("SA/Title").GetComponentInChildren<Text>();
		}

		/// <summary>
		/// Shows the player dragon object but keeps it invisible until CoSequence poses it. Footer
		/// and header buttons are disabled before the result coroutine starts.
		/// </summary>
		protected override void OnOpen()
		{
			SetDeactivateAllRoot();
			var worldScene = GetParentScene<WorldCtrl>();
			worldScene.myDragonSpriteCtrl.SetActive(true);
			worldScene.myDragonSpriteCtrl.SetVisibility(false);
			worldScene.breederCtrl.Initialize();

			SingletoneMonoBehaviour<FooterUICtrl>.instance.SetInteractable(FooterMenu._None);
            SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetVisibilityButtons(false);

			StartCoroutine(CoResult());
		}

		/// <summary>
		/// Clearing _gotoCaveBattle lets the next opening run the whole loop again. The footer
		/// regains interaction here.
		/// </summary>
		protected override void OnClose()
		{
            _gotoCaveBattle = false;

            SingletoneMonoBehaviour<FooterUICtrl>.instance.SetInteractable(FooterMenu._All);
			var worldScene = GetParentScene<WorldCtrl>();
			worldScene.myDragonSpriteCtrl.SetActive(false);
		}

		/// <summary>
		/// Works through the finished destinations in order, then applies the combined effects and
		/// picks the next scene. Progress is kept on each result's applied flag, so destinations
		/// already handled are skipped.
		/// </summary>
		IEnumerator CoResult()
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.World_Result_WinTitle);

			int finishedNum = GameData.current.advData.GetFinishedDestinationNum();
			ADVData.Destination[] destinations = GameData.current.advData.destinations;
			// Only the first finishedNum destinations are handled; for example, finishedNum 2
			// covers indices 0 and 1.
			for (int i = 0; i < finishedNum; i++) {
				Debug.LogFormat ("**** ADVResult Destination[{0}] ****", i);

				// ADV結果の設定
				// 特殊なタイミングによりresultがないことがある。あった場合はそれをそのまま使う
				if (null == destinations [i].result) {
					Debug.Log ("Initialize result");
					ADVData.DetermineResult (destinations [i]);
				} else if (true == destinations[i].result.applied) {
					Debug.Log ("SKIP applying result");
					continue;
				} else {
					Debug.Log ("SKIP Initialize result");
				}

                // If there is still no result after DetermineResult, the destination is skipped
                // and stays unapplied.
                if (null == destinations[i].result) {
                    continue;
                }

                // 結果の表示
                yield return StartCoroutine(CoSequence(destinations[i], i, finishedNum));
                // A cave battle was launched. Stopping here leaves this destination unapplied, so
                // no maps are consumed and no turns are spent.
                if (_gotoCaveBattle) {
                    yield break;
                }

				// Rare destinations are consumed once per shown result, keyed by the ADV master's
				// location.
				var mstADV = MasterData.ADV.Select (destinations [i].advID);
				if (AppConst.IsRareADV (mstADV.location)){
					GameData.current.eventData.ConsumeRareDestination (mstADV.location);
				}

                // Set only after the display finishes, so a rerun of CoResult skips this
                // destination through the applied check above.
                destinations[i].result.applied = true;

			}

			// マップを完了しているならば達成
			for (int i = 0; i < finishedNum; i++) {
				// Each applied destination with a map copy counts as one map use. The 100-use
				// medal is checked after every increment.
				if (null == destinations[i].result || false == destinations[i].result.applied) {
					continue;
				}
				if (null == destinations[i].mapDataCopy) {
					continue;
				}
				GameData.current.recordData.mapUseNum++;
				yield return GameData.current.medalData.CoCheckAchieve(MasterEnum.Medal.Medal_UseMap100, () => GameData.current.recordData.mapUseNum >= 100);
			}

			// マップ使用後にプレイ可能となるエピソードを進める
            SceneName nextSceneByPlayEpisode = SceneName.None;
			// Only the first playable episode found is scheduled, because the loop breaks after
			// it. A cave destination whose battle was lost unlocks nothing.
			for (int i = 0; i < finishedNum; i++) {
				if (null == destinations[i].result || false == destinations[i].result.applied) {
					continue;
				}
				if (null == destinations[i].mapDataCopy) {
					continue;
				}
                if (destinations[i].IsCave() && destinations[i].result.caveBattleResult == ADVResult.CaveBattleResult.Lose) {
                    continue;
                }
				MasterEnum.Episode episode = GameData.current.eventData.SearchPlayableEpisodeAfterUseMap(destinations[i].mapDataCopy);
				if (MasterEnum.Episode.None != episode) {
					var mstEpisode = MasterData.Episode.Select(episode);
                    // numParam3 chooses where the episode leads: 0 gives the arena, 1 gives the
                    // garden. Any other value logs an error and leaves None, which is still passed
                    // to Set.
                    switch (mstEpisode.numParam3) {
                        case 0: nextSceneByPlayEpisode = SceneName.Areana; break;
                        case 1: nextSceneByPlayEpisode = SceneName.Garden; break;
                        default: Debug.LogError("Unexpected mstEpisode.numParam3: " + mstEpisode.numParam3); break;
                    }
                    SingletoneMonoBehaviour<StorySystem>.instance.playableEpisode.Set(episode, nextSceneByPlayEpisode, true, finishedNum);
                    break;
				}
			}

			// All effects are committed only after every destination has been shown. The dragon
			// spends one turn per finished destination, so 3 destinations cost 3 turns.
			GameData.current.advData.ConsumeMaps();
			GameData.current.advData.FinishResult();
			GameData.current.currentDragon.IncreaseTurn(finishedNum);
			GameData.current.recordData.adventureNum += (ObscuredInt)finishedNum;

			// With no episode redirect, the next scene depends on progress. During the PlayAdv
			// story step it returns to World; with no turns left it goes to Garden; otherwise it
			// returns to World.
			if (SceneName.None == nextSceneByPlayEpisode) {
				if (GameData.current.storyProgress == StoryProgress.PlayAdv) {
					SingletoneMonoBehaviour<SceneSystem>.instance.ChangeSceneAcrossBlank(SceneName.World, true, finishedNum);
				} else if (GameData.current.currentDragon.GetRemainTurn() == 0) {
					SingletoneMonoBehaviour<SceneSystem>.instance.ChangeScene(SceneName.Garden, true, finishedNum);
				} else {
					SingletoneMonoBehaviour<SceneSystem>.instance.ChangeSceneAcrossBlank(SceneName.World, true, finishedNum);
				}
			} else {
				// An episode redirect replaces that choice and passes false and 0 instead of
				// finishedNum.
				SingletoneMonoBehaviour<SceneSystem>.instance.ChangeSceneAcrossBlank(nextSceneByPlayEpisode, false, 0);
            }
		}

		/// <summary>
		/// Shows one destination's result: title, dragon and breeder poses, then the cave battle or
		/// its aftermath, then each growth and reward step. A cave loss changes the result before
		/// any rewards are granted.
		/// </summary>
		IEnumerator CoSequence(ADVData.Destination destData, int destinationIndex, int destinationLength)
		{
			Debug.Log("ResultDetail.CoSequence destData => " + destData);
			ADVResult result = destData.result;

			// A single destination shows only its name. Otherwise its position is appended; for
			// example, index 1 of 3 gives "Name 2/3".
			if (destinationLength == 1) {
				_titleText.text = destData.GetADVName();
			} else {
				_titleText.text = string.Format("{0} {1}/{2}", destData.GetADVName(), destinationIndex + 1, destinationLength);
			}
			var worldScene = GetParentScene<WorldCtrl>();
			worldScene.myDragonSpriteCtrl.SetVisibility(true);
			worldScene.myDragonSpriteCtrl.ChangeRace(GameData.current.currentDragon);
			{
				var varietyParam = worldScene.myDragonSpriteCtrl.varietyParam;
				Vector2 offset = varietyParam.advResultOffset;
				worldScene.myDragonSpriteCtrl.spriteCtrl.Play(AnimationName.Battle_Idle, offset);
				worldScene.breederCtrl.SetVisibility (true);
				worldScene.breederCtrl.Play (AnimationName.Battle_Idle);
				worldScene.breederCtrl.transform.localPosition = varietyParam.battleResultPlayerOffset;
			}


            // Set only after a won cave battle on a map whose first master ID is 3001. It gates
            // the contract item draw near the end.
            bool canLotteryContractItem = false;
			// 地下洞窟戦闘
			if (destData.IsCave ()) {
				// None means the battle has not been fought, so this pass sets it up and starts
				// it. Any other value means this pass shows the outcome.
				if (ADVResult.CaveBattleResult.None == result.caveBattleResult) {
					SetDeactivateAllRoot();

                    // 敵データを決める
                    DragonData lastEnemyDragonData = null;

                    MasterEnum.Enemy[] rounds = null;
                    // With an ADV ID, rounds come from the rare cave entry indexed by the ADV
                    // level minus one, so level 1 reads entry 0. Otherwise they come from the map
                    // cave named by the map's first decrypted master ID.
                    if (MasterEnum.ADV.None != destData.advID) {
                        var mstADV = MasterData.ADV.Select(destData.advID);
                        var advRareCaveID = GameData.current.eventData.advRareDestCaveIDs[mstADV.level - 1];
                        var mstADVRareCave = MasterData.ADVRareCave.Select(advRareCaveID);
                        rounds = mstADVRareCave.rounds;
                    } else if (null != destData.mapDataCopy) {
                        var mstCave = MasterData.MapCave.Select((MasterEnum.MapCave)(int)destData.mapDataCopy.masterIDs[0].GetDecrypted());
                        rounds = mstCave.rounds;
                    }
                    // startParam is shared static battle state. The player side is filled from
                    // game data before enemies are placed by round index.
                    BattleCtrl.StartParam startParam = BattleCtrl.startParam;
                    startParam.SetPlayerByGameData();

                    // None rounds are left null in the array. The last non-empty round decides the
                    // silhouette and the race and treasure count saved for the return.
                    for (int i = 0; i < rounds.Length; i++) {
                        var roundEnemy = rounds[i];

                        if (roundEnemy == MasterEnum.Enemy.None) {
						    startParam._enemyDragonDataArray[i] = null;
						    continue;
					    }

					    Debug.LogFormat("CaveEnemy{0}: {1}", i, roundEnemy);
					    startParam._enemyDragonDataArray[i] = DragonData.CreateFromEnemy(roundEnemy);
                        lastEnemyDragonData = startParam._enemyDragonDataArray[i];
				    }

				    // If every round is None, no battle starts and the flow moves on to rewards
				    // with caveBattleResult still None.
				    if (lastEnemyDragonData != null)
				    {
					    // パラメータ
					    startParam._cave = true;
					    // The same result object is passed to the battle, which ties the battle to
					    // this destination's result.
					    startParam._caveADVResult = result;
						startParam._sceneCaller = BattleSceneCaller.ADV;

					    // リザルト
					    result.battleDragonRace = lastEnemyDragonData.race;
					    result.battleDragonTreasureNum = lastEnemyDragonData.GetTreasureNum();

					    // 差分表示
					    worldScene.enemyDragonSpriteCtrl.SetActive(true);
					    worldScene.enemyDragonSpriteCtrl.SetVisibility(true);
					    worldScene.enemyDragonSpriteCtrl.ChangeRace(lastEnemyDragonData);

					    // The enemy keeps this silhouette tint until the outcome pass resets it to
					    // white.
					    var seColor = VarietyParam.instance.ADVCaveEnemySilhouetteColor;
					    worldScene.enemyDragonSpriteCtrl.spriteCtrl.SetColor(seColor);
					    worldScene.enemyDragonSpriteCtrl.minionSpriteCtrl.SetColor(seColor);
					    worldScene.enemyDragonSpriteCtrl.Play(AnimationName.Battle_Idle);
					    SetInfoMessage(LTX.World_Result_EncountAtCave);

					    yield return new WaitForEndOfFrame();
					    _versusWin.SetActive(true);
					    _versusWin._uiAnimator.Open();
					    // Waits one frame at a time until the open animation ends, then shows the
					    // VS mark.
					    while (_versusWin._uiAnimator.animating) {
						    yield return null;
					    }

					    yield return _versusWin.CoAppearVsMark();
					    yield return new WaitForClickButton(_versusWin._nextButton);

					    // Runs only after the fight button is pressed. The flag and the yield
					    // break end both this sequence and CoResult.
					    SingletoneMonoBehaviour<SceneSystem>.instance.ChangeScene(SceneName.Battle, true);

                        _gotoCaveBattle = true;

                        yield break;
				    }
				} else {
					// Outcome pass: the battle totals, and the win counts on a win, are added here
					// for each displayed cave result.
					GameData.current.currentDragon.battleResult.totalBattle += 1;
					if (ADVResult.CaveBattleResult.Win == result.caveBattleResult) {
						GameData.current.currentDragon.battleResult.totalWin += 1;
						GameData.current.recordData.winNum++;
					}
					worldScene.enemyDragonSpriteCtrl.SetActive(true);
					worldScene.enemyDragonSpriteCtrl.SetVisibility(true);
					worldScene.enemyDragonSpriteCtrl.ChangeRace (result.battleDragonRace, result.battleDragonTreasureNum);
					worldScene.enemyDragonSpriteCtrl.spriteCtrl.SetColor(Color.white);
					worldScene.enemyDragonSpriteCtrl.minionSpriteCtrl.SetColor(Color.white);

					if (result.caveBattleResult == ADVResult.CaveBattleResult.Win) {
                        if (destData.mapDataCopy != null && (short)destData.mapDataCopy.masterIDs[0] == 3001) {
                            canLotteryContractItem = true;
                        }
					} else {
						// A loss scales every growth stat by ADVCaveStatusGrowCoef and floors it;
						// for example, HP 10 with coefficient 0.5 becomes 5.
						var varietyParam = VarietyParam.instance;
						result.HP = Mathf.FloorToInt(result.HP * varietyParam.ADVCaveStatusGrowCoef);
						result.POW = Mathf.FloorToInt(result.POW * varietyParam.ADVCaveStatusGrowCoef);
						result.HIT = Mathf.FloorToInt(result.HIT * varietyParam.ADVCaveStatusGrowCoef);
						result.DEF = Mathf.FloorToInt(result.DEF * varietyParam.ADVCaveStatusGrowCoef);
						result.AVO = Mathf.FloorToInt(result.AVO * varietyParam.ADVCaveStatusGrowCoef);
						result.SPD = Mathf.FloorToInt(result.SPD * varietyParam.ADVCaveStatusGrowCoef);

                        // A loss keeps only the item at loseItemIndex. If that item was the map,
                        // its index becomes 0 in the new one-element array; otherwise it becomes
                        // -1 so no slot is treated as the map. For example, [A, Map, B] with both
                        // indices at 1 leaves [Map] with index 0.
                        if (null != result.items && result.loseItemIndex < result.items.Length) {
                            MasterEnum.Item remainItem = result.items[result.loseItemIndex];
                            result.items = new MasterEnum.Item[]{ remainItem };
                            if (result.mapDataIndexInItems == result.loseItemIndex) {
                                result.mapDataIndexInItems = 0;
                            } else {
                                result.mapDataIndexInItems = -1;
                            }
                        }
					}

					DragonModel wonDragon;
					DragonModel lostDragon;
					MasterData.DragonRace wonDragonRaceData;

					// The outcome picks the winner and loser sprites, the winning race's voice and
					// the breeder's pose.
					if (ADVResult.CaveBattleResult.Win == result.caveBattleResult) {
						wonDragon = worldScene.myDragonSpriteCtrl;
						lostDragon = worldScene.enemyDragonSpriteCtrl;
						wonDragonRaceData = GameData.current.currentDragon.raceData;
						worldScene.breederCtrl.Play (AnimationName.Battle_Win);
					} else {
						wonDragon = worldScene.enemyDragonSpriteCtrl;
						lostDragon = worldScene.myDragonSpriteCtrl;
						wonDragonRaceData = MasterData.DragonRace.Select(result.battleDragonRace);
						worldScene.breederCtrl.Play (AnimationName.Battle_Dead);
					}

					// Timed beats: after 0.5 s the loser falls with the landing effect and sound,
					// after another 0.5 s the winner celebrates, and 2.5 s pass before the medal
					// checks.
					yield return new WaitForSeconds (0.5f);
					lostDragon.Play (AnimationName.Battle_Dead);
					SingletoneMonoBehaviour<EffectManager>.instance.Play(
						MasterEnum.Effect.DragonLanding,
						lostDragon.GetFootPos(),
						false);
					SingletoneMonoBehaviour<AudioManager>.instance.PlaySE (MasterEnum.SoundEffect.DragonLanding);

					yield return new WaitForSeconds (0.5f);
					wonDragon.Play (AnimationName.Battle_Win);
					SingletoneMonoBehaviour<AudioManager>.instance.PlaySE (wonDragonRaceData.voice1);

					yield return new WaitForSeconds (2.5f);

					{
						var medalData = GameData.current.medalData;
						yield return medalData.CoCheckAchieve(MasterEnum.Medal.Medal_Win1000, () => GameData.current.recordData.winNum >= 1000);
						// The damage medal compares the largest damage dealt in the last battle
						// against the medal's own numParam threshold.
						yield return medalData.CoCheckAchieve(MasterEnum.Medal.Medal_HugeDamage, (mstMedal) => BattleCtrl.LastMaxGaveDamage >= mstMedal.numParam);
					}

					// After a win only the player dragon returns to idle; a winning enemy keeps
					// its win pose.
					if (result.caveBattleResult == ADVResult.CaveBattleResult.Win) {
						wonDragon.Play (AnimationName.Battle_Idle);
					}
				}
			}

			var advData = GameData.current.advData;
			var dragonData = GameData.current.currentDragon;
			// Icon atlas for the item slots below.
			var atlas = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB);

			Debug.LogFormat("ADV Result Start. ST:{0}, LeanABI:{1}, LvUpABI:{2}, LeanSP:{3}, LvUpSP:{4}, Item:{5}", result.statusGrown, result.learningAbilities, result.levelupAbility, result.learningSpecials, result.levelupSpecial, result.gotItem);
			// ステ上がり
			if(result.statusGrown)
			{
				SetDeactivateAllRoot();
				SetInfoMessage(string.Format(LTX.World_Result_StatusUp, destData.GetADVName()));
				yield return SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiStatus.CoUpdate(result.GetStatusValues());
			}
			// 特技上がり
			if(result.levelupSpecial != MasterEnum.Special.None)
			{
				SetDeactivateAllRoot();
				SetInfoMessage(LTX.World_Result_SpecialLvUp);
				var mstLevelupSP = Utility.SelectNextLevelSpecial(result.levelupSpecial);
				yield return SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiSpecial.CoUpdateLevelUP(mstLevelupSP);
			}
			// 特技習得
			if (result.learningSpecials != null) {
				SetDeactivateAllRoot();
				// Each learned special plays its own panel animation in turn. A null array skips
				// the whole step.
				for (int i = 0; i < result.learningSpecials.Length; i++) {
					var mstLean = MasterData.Special.Select(result.learningSpecials[i]);
					yield return SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiSpecial.CoUpdateLearning(mstLean);
				}
			}
			// 技能上がり
			if(result.levelupAbility != MasterEnum.Ability.None)
			{
				SetDeactivateAllRoot();
				SetInfoMessage(LTX.World_Result_AbilityLvUp);
				var mstLevelupAbi = Utility.SelectNextLevelAbility(result.levelupAbility);
				yield return SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiAbility.CoUpdateLevelUP(mstLevelupAbi);
			}
			// 技能習得
			if (result.learningAbilities != null) {
				SetDeactivateAllRoot();
				for (int i = 0; i < result.learningAbilities.Length; i++) {
					var mstLean = MasterData.Ability.Select(result.learningAbilities[i]);
					yield return SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiAbility.CoUpdateLearning(mstLean);
				}
			}
			// アイテム取得
			if(null != result.items && result.items.Length > 0)
			{
				// The item panel reuses the four slots set up in OnInitialize.
				SetDeactivateAllRoot();
				yield return new WaitForEndOfFrame();
				_itemWin.SetActive(true);
				SingletoneMonoBehaviour<AudioManager>.instance.PlaySE (MasterEnum.SoundEffect.JingleGetItemUI);
				SetInfoMessage (LTX.World_Result_GetItem);

				var infoWinItems = _itemWin._items;
                int presentMoney = 0;
				// Slots past the last item are hidden. Items beyond the fourth are not shown but
				// are still granted below.
				for (int i = 0; i < infoWinItems.Length; i++)
				{
					var infoItem = infoWinItems[i];
					if(i < result.items.Length)
					{
						var itemID = result.items[i];
						var mstGotItem = MasterData.Item.Select(itemID);
						infoItem._root.SetActive(true);
						infoItem._icon.SetSpriteAndAdjustSize(atlas.GetSprite(mstGotItem.iconName));
						infoItem._text.text = mstGotItem.name;
						// Item_0900 is drawn in yellow and its master money value is recorded. A
						// positive value later triggers the yes/no prompt.
						if(mstGotItem.id == MasterEnum.Item.Item_0900) {
							infoItem._text.color = Color.yellow;
							presentMoney = mstGotItem.money;
						} else {
							infoItem._text.color = Color.white;
						}
						infoItem.SetCursor(false);
						// Tapping a slot puts the cursor on that slot alone and shows the item's
						// help text in the info message.
						infoItem._selectButton.onClick.SetListener(()=>{
							for (int j = 0; j < infoWinItems.Length; j++) {
								infoWinItems[j].SetCursor(infoWinItems[j] == infoItem);
							}
							SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.UpdateText(mstGotItem.help);
						});
					}
					else
					{
						infoItem._root.SetActive(false);
					}
				}

				// 次へ
				yield return new WaitForClickButton(_itemWin._nextButton);


                // Whatever the answer to the prompt, execution continues to the granting loop
                // below.
                if (presentMoney > 0)
                {
                    yield return DialogWindow.CoOpenYesNo(String.Format("是否观看广告获取金币"));
                    if (DialogWindow.result == DialogWindow.Result.Yes)
                    {
                        // When offline, a notice is shown and the items below are still granted.
                        if (Application.internetReachability == NetworkReachability.NotReachable)
                        {
                            DialogWindow.OpenYes(String.Format("请检查网络连接"), ("好的"));
                        }
                        else
                        {
                            BootScene.bootinstance.VideoShow("maoxian");
                        }
                    }
                }

				// アイテムの実際の取得
				for (int i = 0; i < result.items.Length; i++) {
					// The slot at mapDataIndexInItems is granted as the stored mapData instead of
					// by item ID. A value of -1 matches no slot, so every entry is added as a
					// plain item.
					if (result.mapDataIndexInItems == i) {
						GameData.current.inventory.AddMap (result.mapData);
					} else {
						GameData.current.inventory.AddItem (result.items [i]);
					}
				}

                // Achievement progress advances by the number of granted entries, including a map
                // slot.
                AchievementUtil.AddProgress(App.MasterEnum.AchievementKind.ADVGetItem, result.items.Length);
            }


			// Breeder experience is takeTime times ADVBreederExpCoef, floored, and floored again
			// after an extra multiplier at the first rare location. For example, takeTime 10 with
			// coefficient 1.5 gives 15.
			if (0 < destData.takeTime) {
				SetDeactivateAllRoot ();
				SetInfoMessage (LTX.World_Result_BreederExp);
				var exp = Mathf.FloorToInt (destData.takeTime * VarietyParam.instance.ADVBreederExpCoef);
                if (MasterEnum.ADV.None != destData.advID) {
                    var mstADV = MasterData.ADV.Select(destData.advID);
                    if (mstADV.location == AppConst.RareADVLocations[0]) {
                        exp = Mathf.FloorToInt(exp * VarietyParam.instance.ADVBreederExpCoefRare1);
                    }
                }
				yield return SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiBreeder.CoUpdate (exp);
			}

			SetDeactivateAllRoot();

            // 契約演出
            if (canLotteryContractItem && GameData.current.inventory.GetItemNum(MasterEnum.Item.Item_0713) == 0 && Utility.RandomRateCheck(VarietyParam.instance.MapCaveMorshmydeathContractItemRate)) {
				// Item_0713 is given only after a won 3001 cave battle, while none is held, and
				// when the random rate check passes.
				var mstItem = GameData.current.inventory.AddItem(MasterEnum.Item.Item_0713);
                yield return ItemGetDialog.CoOpen(mstItem, 1);
            }

			// Removes the enemy sprite shown in the outcome pass so the next destination starts
			// without it.
			if (worldScene.enemyDragonSpriteCtrl.IsActive()) {
				worldScene.enemyDragonSpriteCtrl.SetVisibility(false);
				worldScene.enemyDragonSpriteCtrl.SetActive(false);
			}
		}
	}
}
