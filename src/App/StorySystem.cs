/*
 * Plays scripted story episodes as coroutines driven by master-data command lists, and also plays
 * single one-off messages. An episode starts through TryPlayableEpisode, TryPlayEpisode or
 * PlayEpisode, which store the episode and its EpisodePlayParam in fields that CoUpdateEpisode
 * then reads. CoUpdateEpisode fades out, places the opening characters, fades in, then walks the
 * Story rows in order, sending each command to UI, inventory, fade or scene callbacks, with jumps
 * by sequence number and early exit. Afterwards it advances event and tutorial progress, removes
 * the characters it placed, saves or elapses turns, and either rebuilds the current scene or
 * changes to another one.
 */
using App.MasterData;
using App.MasterEnum;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace App
{
	public class StorySystem : SingletoneMonoBehaviour<StorySystem>
	{
		/// <summary>
		/// Filled in by a scene's StoryCmd_EventCallback handler to tell CoUpdateEpisode what to do
		/// next. A value of -1 or SceneName.None means no request.
		/// </summary>
		public class EventCallbackContext
		{
			public int							jumpSeqNum;		// ジャンプ先のシーケンス番号
			public SceneName					changeSceneName;// シーン切り替え先

			public EventCallbackContext()
			{
				Clear();
			}

			/// <summary>
			/// Resets to the no-request values. CoUpdateEpisode calls this before each callback so
			/// that an earlier request does not carry into the next one.
			/// </summary>
			public void Clear()
			{
				jumpSeqNum = -1;
				changeSceneName = SceneName.None;
			}
		}

		//!< エピソード進行再生の情報
		public struct EpisodePlayParam
		{
			public bool	withSceneReopen;		// エピソード終了後にシーンを再生成するかどうか
			public bool	withScreenFade;			// エピソードの前にスクリーンフェードを行うかどうか
			public bool	withElapseTurn;			// エピソードのあとに時間経過するかどうか
			public int	elapseTurnNum;			// 時間経過させるターン数
			public bool	removeEventChara;		// エピソードのあとに登場したキャラをクリアするかどうか
			public bool cinemaScope;			// エピソードの前後でシネマスコープにするかどうか

			/// <summary>
			/// Turn elapse is off by default, while removing event characters and the cinema-scope
			/// bands are on. Callers change fields afterwards, as TryPlayableEpisode does for the
			/// turn values.
			/// </summary>
			public EpisodePlayParam(bool screenReopne, bool screenFade)
			{
				withSceneReopen			= screenReopne;
				withScreenFade			= screenFade;
				withElapseTurn			= false;
				elapseTurnNum			= 0;
				removeEventChara		= true;
				cinemaScope				= true;
			}

			public override string ToString()
			{
				return string.Format("screenReopen:{0}, screenFade:{1}, elapseTurn:{2}, turnNum:{3}, removePlacedChara:{4}", withSceneReopen, withScreenFade, withElapseTurn, elapseTurnNum, removeEventChara);
			}
		}

		//!< 再生可能なエピソード
		public class PlayableEpisode
		{
			/// <summary>
			/// An episode queued to start later. TryPlayableEpisode plays it only once the current
			/// scene equals sceneName.
			/// </summary>
			MasterEnum.Episode		_episode;
			SceneName	_sceneName;
			bool		_elapseTurn;
			int			_elapseTurnNum;

			public PlayableEpisode()
			{
				Clear();
			}

			public MasterEnum.Episode	episode		{ get { return _episode; } }
			public SceneName sceneName	{ get { return _sceneName; } }
			public bool elapseTurn		{ get { return _elapseTurn; } }
			public int elapseTurnNum	{ get { return _elapseTurnNum; } }

			/// <summary>
			/// Setting episode to None is what TryPlayableEpisode treats as nothing queued.
			/// _elapseTurnNum is left as it was.
			/// </summary>
			public void Clear()
			{
				_episode	= MasterEnum.Episode.None;
				_sceneName	= SceneName.None;
				_elapseTurn	= false;
			}

			/// <summary>
			/// Queues without turn elapse, since Clear leaves elapseTurn false.
			/// </summary>
			public void Set(MasterEnum.Episode episode, SceneName sceneName)
			{
				Clear();

				_episode		= episode;
				_sceneName		= sceneName;

				Debug.Log("Set PlayableEpisode: " + this);
			}

			public void Set(MasterEnum.Episode episode, SceneName sceneName, bool elapseTurn, int elapseTurnNum)
			{
				Clear();

				_episode		= episode;
				_sceneName		= sceneName;
				_elapseTurn		= elapseTurn;
				_elapseTurnNum	= elapseTurnNum;

				Debug.Log("Set PlayableEpisode: " + this);
			}

			public override string ToString()
			{
				return string.Format("Epi:{0}, Scene:{1}, isTurn:{2}, addTurn:{3}", _episode, _sceneName, _elapseTurn, _elapseTurnNum);
			}
		}


		MasterEnum.Episode							_playingEpisode;		// 再生中エピソード
		bool							_isPlayingEpisode;		// エピソード再生中かどうか
		EpisodePlayParam				_episodePlayParam;		// エピソード再生パラメータ
		/// <summary>
		/// Zero-based positions filled by SetupChara during the current episode, so that
		/// RemoveSetChara can take exactly those characters down at the end. A position set twice
		/// is listed twice.
		/// </summary>
		List<int>						_setupCharaPositionList = new List<int>();	// 今回のエピソードで開始したキャラ配置位置

		/// <summary>
		/// Holds a single queued episode, so setting it again replaces the earlier one.
		/// </summary>
		PlayableEpisode					_playableEpisode		= new PlayableEpisode();

		public MasterEnum.Episode playingEpisode
		{
			get { return _playingEpisode; }
		}

		// エピソードを再生中かどうか、エピソード再生開始から会話終了までtrue
		public bool isPlayingEpisode
		{
			get { return _isPlayingEpisode; }
		}

		public PlayableEpisode playableEpisode
		{
			get { return _playableEpisode; }
		}

		//
		// 状態
		//

		public bool fastForwarding
		{
			get { return false; }
		}

		//
		// 開始
		//

		public bool TryPlayableEpisode()
		{
			// Returns false without clearing, so a queued episode stays pending until it can be
			// played in its own scene.
			if (_playableEpisode.episode == MasterEnum.Episode.None)
			{
				return false;
			}

			if (_playableEpisode.sceneName != SceneSystem.GetCurrentSceneName())
			{
				return false;
			}

			// Episodes from the queue use scene reopen and screen fade, with the turn settings
			// copied from the queue.
			var param = new EpisodePlayParam(true, true);
			param.withElapseTurn	= _playableEpisode.elapseTurn;
			param.elapseTurnNum		= _playableEpisode.elapseTurnNum;

			if (!TryPlayEpisode(_playableEpisode.episode, param))
			{
				return false;
			}

			// Cleared only after a successful start, so a failed CanPlayEpisode check leaves the
			// episode queued for the next try.
			_playableEpisode.Clear();

			return true;
		}

		//
		// 1回だけのエピソード再生
		//

		public void InstantPlay(MasterEnum.Person speaker, string message)
		{
			// Uses the same begin and end framing as an episode but shows just one message,
			// without reading Story master data or touching event progress.
			StartCoroutine(CoInstancePlay(speaker, message));
		}

		IEnumerator CoInstancePlay(MasterEnum.Person speaker, string message)
		{
			yield return CoInstancePlayBegin();

			SingletoneMonoBehaviour<StoryUICtrl>.instance.ShowMessage(message, speaker);
			// Polls once per frame until the message UI reports that the message has closed.
			while (SingletoneMonoBehaviour<StoryUICtrl>.instance.showingMessage)
			{
				yield return null;
			}

			yield return CoInstancePlayEnd();
		}

		public IEnumerator CoInstancePlayBegin()
		{
			// Set first, so isPlayingEpisode is already true while the UI is closing.
			_isPlayingEpisode = true;

			// Input is disabled on the StorySystem layer only while the header, footer and current
			// layer close and the black bands open. It is enabled again once the band animation
			// ends.
			Utility.SetEventSystemEanble(false, Utility.EventSystemSetEnableLayer.StorySystem);

			var sceneCtrl = SceneSystem.GetCurrent<SceneCtrl>();

			SingletoneMonoBehaviour<HeaderUICtrl>.instance.CloseWithAnim();
			SingletoneMonoBehaviour<FooterUICtrl>.instance.CloseWithAnim();

			if (sceneCtrl != null && sceneCtrl.uiCtrl != null)
			{
				yield return sceneCtrl.uiCtrl.CoCloseCurrentLayerWithAnim();
			}

			SingletoneMonoBehaviour<StoryUICtrl>.instance.OpenBlackBand();

			while (SingletoneMonoBehaviour<StoryUICtrl>.instance.blackBandAnimating)
			{
				yield return null;
			}

			Utility.SetEventSystemEanble(true, Utility.EventSystemSetEnableLayer.StorySystem);

			yield return new WaitForEndOfFrame();
		}

		public IEnumerator CoInstancePlayEnd()
		{
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Hide();

			SingletoneMonoBehaviour<StoryUICtrl>.instance.CloseBlackBand(-1f);

			// Cleared before the scene is restarted, so isPlayingEpisode already reads false
			// during OnStartScene.
			_isPlayingEpisode = false;

			var sceneCtrl = SceneSystem.GetCurrent<SceneCtrl>();

			if (sceneCtrl != null)
			{
				sceneCtrl.OnStartScene(SceneCtrl.SceneStartCause.RestartByStorySystem);
			}

			// If the restart began a scene change, the header and footer are left closed.
			if (SingletoneMonoBehaviour<SceneSystem>.instance.nowChangingScene)
			{
				yield break;
			}

			SingletoneMonoBehaviour<HeaderUICtrl>.instance.OpenWithAnim();
			SingletoneMonoBehaviour<FooterUICtrl>.instance.OpenWithAnim();
		}

		//
		// エピソード再生
		//

		public bool CanPlayEpisode(MasterEnum.Episode episode)
		{
			// エピソードIDなしは無視
			if (episode == MasterEnum.Episode.None)
			{
				return false;
			}

			// エピソード再生済みのチェック
			if (SystemFlagData.GetEpisodeFlag(episode))
			{
				Debug.LogFormat("CanPlayEpisode: Episode({0}) has already played", episode);
				return false;
			}

			// 1つ前のエピソードが再生済みかチェック(メイン・サブストーリィのみ)
			var mstEpisode		= MasterData.Episode.Select(episode);
			var prevEpisodeId	= mstEpisode.prevEpisode;

			// A Prologue predecessor is treated the same as having none. For a main or sub story,
			// for example episode B whose prevEpisode is A, B is refused until A's flag is set.
			// Other event kinds skip this check.
			if ((prevEpisodeId != MasterEnum.Episode.None) && (prevEpisodeId != MasterEnum.Episode.Episode_Prologue))
			{
				// 1つ前のエピソードがある場合
				var mstEvent = MasterData.Event.Select(mstEpisode.@event);
				if ((mstEvent.kind == MasterEnum.EventKind.EventKind_MainStory) || (mstEvent.kind == MasterEnum.EventKind.EventKind_SubStory))
				{
					if (!SystemFlagData.GetEpisodeFlag(prevEpisodeId))
					{
						Debug.LogWarningFormat("CanPlayEpisode: Prev episode({0}) has not played", prevEpisodeId);
						return false;
					}
				}
			}
			return true;
		}

		public bool TryPlayEpisode(MasterEnum.Episode episode)
		{
			// Uses the default parameters: scene reopen and screen fade on.
			return TryPlayEpisode(episode, new EpisodePlayParam(true, true));
		}

		public bool TryPlayEpisode(MasterEnum.Episode episode, EpisodePlayParam param)
		{
			if (CanPlayEpisode(episode))
				{
				PlayEpisode(episode, param);
				return true;
				}

			return false;
		}

		public void PlayEpisode(MasterEnum.Episode episode, EpisodePlayParam param)
		{
			// Skips CanPlayEpisode. The coroutine reads the episode and its parameters from the
			// fields set here, so they must be assigned before StartCoroutine.
			Debug.Log("PlayEpisode: " + episode + ", " + param);

			_playingEpisode		= episode;
			_isPlayingEpisode	= true;

			_episodePlayParam	= param;

			StartCoroutine(CoUpdateEpisode());
		}

		// メイン処理
		IEnumerator CoUpdateEpisode()
		{
			// Input stays disabled through the fade-out, character placement and title. It is
			// enabled only after the black bands stop animating.
			Utility.SetEventSystemEanble(false, Utility.EventSystemSetEnableLayer.StorySystem);

			// フェードアウト
			if (_episodePlayParam.withScreenFade)
			{
				yield return SingletoneMonoBehaviour<ScreenFadeSystem>.instance.CoColorOUT(Color.black, -1);
			}

			// Cleared here so that RemoveSetChara at the end removes only the characters this
			// episode placed.
			_setupCharaPositionList.Clear();

			var stories		= MasterData.Story.Select(_playingEpisode);
			var iStory		= 0;
			var sceneCtrl	= SceneSystem.GetCurrent<SceneCtrl>();
			var mstEpisode	= MasterData.Episode.Select(_playingEpisode);

			// UI・背景など画面上の表示物の初期設定
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.CloseWithAnim();
			SingletoneMonoBehaviour<FooterUICtrl>.instance.CloseWithAnim();

			if (sceneCtrl != null)
			{
				if (sceneCtrl.uiCtrl != null)
				{
					yield return sceneCtrl.uiCtrl.CoCloseCurrentLayerWithAnim();
				}
				
				if (_episodePlayParam.removeEventChara)
				{
					sceneCtrl.RemoveHappenEventChara(mstEpisode.@event);
				}

				// Runs the leading StoryCmd_SetChara rows while the screen is still faded out, so
				// characters are in place before the fade-in. iStory stops at the first other
				// command, and the main loop continues from there, so these rows are not run
				// twice.
				while (iStory < stories.Count)
				{
					var mstStory = stories[iStory];
					if (mstStory.speaker != MasterEnum.Person.None)
					{
						GameData.current.albumData.AddPerson(mstStory.speaker);
					}
					if (mstStory.command == MasterEnum.StoryCmd.StoryCmd_SetChara)
					{
						SetupChara(mstStory, sceneCtrl);
					}
					else
					{
						// キャラクタ配置以外のコマンドがきたらブレイクして先の処理へ
						break;
					}
					++iStory;
				}

				// 設定情報が特になければ/!を隠しておく
				sceneCtrl.HideAllCharaExclamation();
			}

			yield return new WaitForSeconds(0.5f);

			// 画面フェードイン
			SingletoneMonoBehaviour<ScreenFadeSystem>.instance.IN(-1);

			if (_episodePlayParam.cinemaScope)
			{
				SingletoneMonoBehaviour<StoryUICtrl>.instance.OpenBlackBand();
			}

			if (mstEpisode.dispTitle)
			{
				yield return SingletoneMonoBehaviour<StoryUICtrl>.instance.CoShowEventTitle(mstEpisode.@event);
			}

			while (SingletoneMonoBehaviour<StoryUICtrl>.instance.blackBandAnimating)
			{
				yield return null;
			}

			Utility.SetEventSystemEanble(true, Utility.EventSystemSetEnableLayer.StorySystem);

			// prevCommand lets the loop hide the message window when a run of messages ends. It
			// also tells the closing steps whether a message is still shown.
			MasterEnum.StoryCmd			prevCommand			= MasterEnum.StoryCmd.None;
			EventCallbackContext eventCallbackContext = new EventCallbackContext();

			while (iStory < stories.Count)
			{
				var mstStory = stories[iStory];
				Debug.LogFormat("UpdateEpisode({0}): {1}", _playingEpisode, mstStory);

				// 前回メッセージを表示していたら非表示にする
				if ((prevCommand == MasterEnum.StoryCmd.StoryCmd_Msg) && (mstStory.command != MasterEnum.StoryCmd.StoryCmd_Msg))
				{
					SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Hide();
				}

				// セリフ話者をアルバムに登録
				if (mstStory.speaker != MasterEnum.Person.None)
				{
					GameData.current.albumData.AddPerson(mstStory.speaker);
				}

				// Both values are reset for each row. A command sets them, and the checks after
				// the switch act on them.
				var jumpTargetSeqNum	= -1;			// StoryCmd_JumpSeqNumで参照するジャンプ先シーケンス番号
				var exitEpisode			= false;		// StroyCmd_ExitEpisodeでエピソードを抜ける場合にtrue
				switch (mstStory.command)
				{
				// メッセージ表示
				case MasterEnum.StoryCmd.StoryCmd_Msg:
					yield return new WaitForEndOfFrame();
					SingletoneMonoBehaviour<StoryUICtrl>.instance.ShowMessage((string)mstStory.message, mstStory.speaker);
					while (SingletoneMonoBehaviour<StoryUICtrl>.instance.showingMessage)
					{
						yield return null;
					}
					break;

				// イベントグラフィック表示
				case MasterEnum.StoryCmd.StoryCmd_Picture:
					// 画像指定がなければ閉じる
					if (mstStory.numParam > 0)
					{
						SingletoneMonoBehaviour<StoryUICtrl>.instance.OpenPicture(mstStory.numParam, false);

						while (!SingletoneMonoBehaviour<StoryUICtrl>.instance.isPictOpenCompletely)
						{
							yield return null;
						}
					}
					else
					{
						SingletoneMonoBehaviour<StoryUICtrl>.instance.ClosePicture();
						while (!SingletoneMonoBehaviour<StoryUICtrl>.instance.isPictCloseCompletely)
						{
							yield return null;
						}
					}
					break;

				// チュートリアル表示
				case MasterEnum.StoryCmd.StoryCmd_Tutorial:
					SingletoneMonoBehaviour<StoryUICtrl>.instance.ShowTutorialIfNeverShow((MasterEnum.Tutorial)mstStory.numParam);
					while (SingletoneMonoBehaviour<StoryUICtrl>.instance.showingTutorial)
					{
						yield return null;
					}
					break;

				// お金獲得表示
				case MasterEnum.StoryCmd.StoryCmd_GetMoney:
					// Money is added only after the dialog is closed.
					yield return DialogWindow.CoOpenYes((string)mstStory.message);
					GameData.current.AddMoney(mstStory.numParam, true);
					break;

				// アイテム獲得
				case MasterEnum.StoryCmd.StoryCmd_GetItem:
					{
						var mstItem = MasterData.Item.Select((MasterEnum.Item)mstStory.numParam);
						if (mstItem == null)
						{
							Debug.LogWarning("StoryCmd_GetItem: itemID:" + mstStory.numParam + "がItemマスターに存在しません");
						}
						else
						{
							// numParam2 of 0 or 1 gives a count of 1, and anything larger is used
							// as is; for example, 3 gives 3. An item missing from the master is
							// logged and skipped.
							var addNum = (mstStory.numParam2 <= 1) ? 1 : mstStory.numParam2;
							yield return ItemGetDialog.CoOpen(mstItem, addNum);
							GameData.current.inventory.AddItem(mstItem.id, addNum);
						}
					}
					break;

				// メッセージログをシステム側にセットして通常メッセージと同じように表示完了待ちさせる
				case MasterEnum.StoryCmd.StoryCmd_MsgMakeRuntime:
					{
						var msg = (string)mstStory.message;
						// シーン側に動的メッセージの生成を依頼して会話を進める
						if (EventUtility.currentContext != null)
						{
							msg = EventUtility.currentContext.OnStoryCmd_MsgMakeRuntime(mstStory);
						}

						yield return new WaitForEndOfFrame();
						SingletoneMonoBehaviour<StoryUICtrl>.instance.ShowMessage(msg, mstStory.speaker);
					}
					while (SingletoneMonoBehaviour<StoryUICtrl>.instance.showingMessage)
					{
						yield return null;
					}
					break;

				// シーンにコールバックを投げて処理してもらう(特定BG表示・エンディング用)
				case MasterEnum.StoryCmd.StoryCmd_EventCallback:
					// Skipped entirely when no scene context is set.
					if (EventUtility.currentContext != null)
					{
						eventCallbackContext.Clear();

						yield return EventUtility.currentContext.StoryCmd_EventCallback(mstStory, eventCallbackContext);

						// Only positive sequence numbers count as a jump, so the default -1 does
						// nothing. A scene name requests leaving the loop; the actual scene change
						// happens after the episode's closing steps.
						if (eventCallbackContext.jumpSeqNum > 0)
						{
							jumpTargetSeqNum = eventCallbackContext.jumpSeqNum;
						}

						if (eventCallbackContext.changeSceneName != SceneName.None)
						{
							exitEpisode = true;
						}
					}
					break;

				// 指定シーケンスへジャンプ
				case MasterEnum.StoryCmd.StoryCmd_JumpSeqNum:
					// The jump check after the switch ignores values of 0 or below.
					jumpTargetSeqNum = mstStory.numParam;
					break;

				// ストーリィから抜ける
				case MasterEnum.StoryCmd.StoryCmd_ExitEpisode:
					exitEpisode = true;
					break;

				// ダイアログウィンドウ表示
				case MasterEnum.StoryCmd.StoryCmd_MsgDialog:
					SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.JingleStoryDialog);
					yield return DialogWindow.CoOpenYes((string)mstStory.message);
					break;

				// キャラ配置変更
				case MasterEnum.StoryCmd.StoryCmd_SetChara:
					SetupChara(mstStory, sceneCtrl);
					break;

				// キャラ配置解除
				case MasterEnum.StoryCmd.StoryCmd_UnSetChara:
					UnsetChara(mstStory, sceneCtrl);
					break;

				//
				// 画面演出系
				//

				// フェードイン
				case MasterEnum.StoryCmd.StoryCmd_FadeIN:
					{
						// numParam is in milliseconds, so 1500 becomes 1.5 seconds. A value of 0
						// passes -1 instead.
						var duration = (mstStory.numParam == 0) ? -1 : mstStory.numParam / 1000f;
						yield return ScreenFadeSystem.CoFadeIN(duration);
					}
					break;

				// フェードアウト
				case MasterEnum.StoryCmd.StoryCmd_FadeOUT:
					{
						var duration = (mstStory.numParam == 0) ? -1 : mstStory.numParam / 1000f;
						Color	color;
						// message holds an HTML colour string such as #FFFFFF, which Unity's
						// ColorUtility parses.
						if (!ColorUtility.TryParseHtmlString((string)mstStory.message, out color))
						{
							// パースに失敗した場合は黒にフェード
							color = Color.black;
						}

						yield return SingletoneMonoBehaviour<ScreenFadeSystem>.instance.CoColorOUT(color, duration);
					}
					break;

				// 指定時間待機
				case MasterEnum.StoryCmd.StoryCmd_WaitSeconds:
					{
						// Uses the same millisecond conversion, so 0 gives a duration of -1.
						var duration = (mstStory.numParam == 0) ? -1 : mstStory.numParam / 1000f;
						yield return new WaitForSeconds(duration);
					}
					break;

				// エフェクト・SE再生 + 指定時間待機
				case MasterEnum.StoryCmd.StoryCmd_PlayEffects:
					if (mstStory.effectID != MasterEnum.Effect.None)
					{
						SingletoneMonoBehaviour<EffectManager>.instance.Play(mstStory.effectID, false);
					}

					if (mstStory.seID != MasterEnum.SoundEffect.None)
					{
						SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(mstStory.seID);
					}

					// The wait is optional here. A numParam of 0 or less starts the effect and
					// sound without waiting, while 500 waits 0.5 seconds.
					if (mstStory.numParam > 0)
					{
						yield return new WaitForSeconds(mstStory.numParam / 1000f);
					}
					break;

				// エフェクト・SE停止
				case MasterEnum.StoryCmd.StoryCmd_StopEffects:
					if (mstStory.effectID != MasterEnum.Effect.None)
					{
						SingletoneMonoBehaviour<EffectManager>.instance.Stop(mstStory.effectID, true);
					}

					if (mstStory.seID != MasterEnum.SoundEffect.None)
					{
						SingletoneMonoBehaviour<AudioManager>.instance.StopSE(mstStory.seID);
					}
					break;

				default:
					// Unknown commands are only logged, and play continues with the next row.
					Debug.LogWarning("This StoryCommand is not implemented: " + mstStory.command);
					break;
				}

				// ループ開始前終了時処理
				prevCommand = mstStory.command;

				// Searches the rows in order for one whose seqNumber equals the target. iStory is
				// set one before the match because of the ++iStory at the end of the loop; for
				// example, target 30 at index 5 sets iStory to 4, which then becomes 5. If no row
				// matches, an error is logged and play continues with the next row.
				if (jumpTargetSeqNum > 0)
				{
					// ストーリィコマンドのseqNumberに整合するストーリィを検索
					var jumpIndex = -1;
					for (var i = 0; i < stories.Count; ++i)
					{
						if (stories[i].seqNumber == jumpTargetSeqNum)
						{
							jumpIndex = i;
							break;
						}
					}

					if (jumpIndex < 0)
					{
						Debug.LogError("Jump target seqNumber is not found: " + mstStory.id + ", target:" + mstStory.numParam);
					}
					else
					{
						Debug.Log("Jump seqNum:" + jumpTargetSeqNum + ", jumpIndex:" + jumpIndex);
						iStory = jumpIndex - 1;
					}
				}

				// Exit is checked after the jump, so when a callback requests both, the loop still
				// ends.
				if (exitEpisode)
				{
					break;
				}

				++iStory;
			}

			// 会話が正常終了した場合は開いているイベントの進行度を次のエピソードに進める
			var openEvent	= GameData.current.eventData.GetOpenData(mstEpisode.@event);
			var doneEvent	= false;
			if (openEvent != null)
			{
				var e = openEvent.mstEvent;
				if ((e.kind == MasterEnum.EventKind.EventKind_MainStory) || (e.kind == MasterEnum.EventKind.EventKind_SubStory))
				{
					if (openEvent.ForwardEpisode(mstEpisode.nextEpisode))
					{
						doneEvent = true;
					}
				}
			}
			else
			{
				Debug.LogWarning("EventOpenData not exists. Epi:" + _playingEpisode + ", Event:" + mstEpisode.@event);
			}

			// シーンにエピソード終了を通達
			if (EventUtility.currentContext != null)
			{
				// The scene is told first, then EpisodeDone opening is checked, then EventDone
				// only if this episode finished its event.
				yield return EventUtility.currentContext.CoOnStoryCmdAllFinished();
			}

			// エピソード終了のイベントオープン可否チェック
			yield return EventUtility.CoCheckEventOpen(EventUtility.OpenTimming.EpisodeDone);

			// イベントを最後まで終了したことの出動処理
			if (doneEvent)
			{
				yield return EventUtility.CoCheckEventOpen(EventUtility.OpenTimming.EventDone);
			}

			// 終了時に会話が残っていたら消すよ〜
			if (prevCommand == MasterEnum.StoryCmd.StoryCmd_Msg)
			{
				// A last message still on screen is hidden, with a half-second pause before the
				// fade.
				SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Hide();
				yield return new WaitForSeconds(0.5f);
			}

			// 画面フェードアウト
			if (_episodePlayParam.withScreenFade)
			{
				// This fade-out passes a fixed duration of 1, where the opening fade passes -1.
				yield return SingletoneMonoBehaviour<ScreenFadeSystem>.instance.CoColorOUT(Color.black, 1);
				yield return new WaitForSeconds(0.5f);
			}

			// 設置したキャラをクリア
			if (sceneCtrl != null)
			{
				// Removes the characters recorded in _setupCharaPositionList and restores the
				// exclamation marks hidden at the start.
				RemoveSetChara(sceneCtrl);
				sceneCtrl.UnhideAllCharaExclamation();
			}

			// リプレイなどで食い違いがないようにイベント専用の状態をクリアしておく
			EventUtility.FinishEventStory();

			// シネマスコープ隠す
			SingletoneMonoBehaviour<StoryUICtrl>.instance.CloseBlackBand(0f);

			// チュートリアルステータス更新
			ProgressTutorial(_playingEpisode);

			// イベント状態リセット
			_playingEpisode		= MasterEnum.Episode.None;
			// _playingEpisode was passed to ProgressTutorial before this reset. isPlayingEpisode
			// becomes false here, before the scene restart.
			_isPlayingEpisode	= false;

			// With turn elapse, the turn indicator is shown with elapseTurnNum; otherwise the game
			// is saved. Only one of the two happens.
			if (_episodePlayParam.withElapseTurn)
			{
				// ターン経過
				SingletoneMonoBehaviour<TurnIndicatorCtrl>.instance.Appear(_episodePlayParam.elapseTurnNum, 0f);
			}
			else
			{
				// 緊急退避セーブ
				GameData.Save();
			}

			// A scene name from an EventCallback replaces the reopen path. In that case there is
			// no header, footer or fade-in here, only ChangeScene.
			if (eventCallbackContext.changeSceneName == SceneName.None)
			{
				GameData.current.eventData.UpdateHappeningEventMenuExlamation();

				// シーン再生成
				if (_episodePlayParam.withSceneReopen)
				{
					if (sceneCtrl != null)
					{
						sceneCtrl.OnStartScene(SceneCtrl.SceneStartCause.RestartByStorySystem);
					}

					// If OnStartScene began a scene change, the coroutine ends here without
					// reopening the UI or fading in.
					if (SingletoneMonoBehaviour<SceneSystem>.instance.nowChangingScene)
					{
						yield break;
					}

					SingletoneMonoBehaviour<HeaderUICtrl>.instance.OpenWithAnim();
					SingletoneMonoBehaviour<FooterUICtrl>.instance.OpenWithAnim();
				}

				// 画面Inフェード
				SingletoneMonoBehaviour<ScreenFadeSystem>.instance.IN(-1);
			}
			else
			{
				// シーン変更
				SingletoneMonoBehaviour<SceneSystem>.instance.ChangeScene(eventCallbackContext.changeSceneName, true);
			}
		}

		// チュートリアルステータスを進める
		void ProgressTutorial(MasterEnum.Episode playedEpisode)
		{
			// Moves the tutorial state forward only when the finished episode matches the one
			// expected for the current state; for example, Initial with Episode_Contract2 gives
			// GotoAdvScene. Any other state or episode leaves it unchanged.
			switch (GameData.current.storyProgress)
			{
				// チュートリアル開始
				case StoryProgress.Initial:
					// 初期契約シーンが終了時に冒険シーンへ
					if (playedEpisode == MasterEnum.Episode.Episode_Contract2)
					{
						GameData.current.storyProgress = StoryProgress.GotoAdvScene;
					}
					break;

				// 冒険画面へ
				case StoryProgress.PlayAdv:
					if (playedEpisode == MasterEnum.Episode.Episode_Adventure2)
					{
						GameData.current.storyProgress = StoryProgress.GotoAreana;
					}
					break;

				// アリーナへ
				case StoryProgress.GotoAreana:
					if (playedEpisode == MasterEnum.Episode.Episode_Areana1)
					{
						GameData.current.storyProgress = StoryProgress.SelectEnemy;
					}
					break;

				// バトル画面中
				case StoryProgress.PlayBattle:
					if (playedEpisode == MasterEnum.Episode.Episode_Areana2)
					{
						GameData.current.storyProgress = StoryProgress.DoneTutorial;
					}
					break;
			}
		}

		// キャラセットアップ(StroyCmd_SetChara)
		void SetupChara(MasterData.Story mstStory, SceneCtrl sceneCtrl)
		{
			// numParam:表示位置インデックス(1始まり)
			// numParam2:モーションアニメ番号
			// 話者が001の場合、アクティベートプレイヤーのキャラを指定する(ブリーダーがいない場合は男キャラクターを表示する)
			// 話者が002の場合、非アクティベートプレイヤーのキャラを指定する(ブリーダーがいない場合は男キャラクターを表示する)
			var charaType	= CharaType.SizeM;
			// Person_001 and Person_002 become the active and the waiting player's person with the
			// Breeder type. Any other speaker is used as is with SizeM.
			var person		= mstStory.speaker;
			if (person == MasterEnum.Person.Person_001)
			{
				charaType	= CharaType.Breeder;
				person		= Utility.GetActivePlayerPerson();
			}
			else if (person == MasterEnum.Person.Person_002)
			{
				charaType	= CharaType.Breeder;
				person		= Utility.GetWaitPlayerPerson();
			}

			// 膝立ち待機の場合は後ろ膝立ちにする
			var useFront	= true;
			// In the Garden scene, positions 3 and 4 (one-based) use the back pose, so useFront is
			// false there.
			if (sceneCtrl.sceneName == SceneName.Garden)
			{
				if ((mstStory.numParam == 3) || (mstStory.numParam == 4))
				{
					useFront	= false;
				}
			}

			// For example, numParam 3 gives index 2. The same index is recorded below for removal
			// at the end.
			var index = mstStory.numParam - 1;	// 1始まりで管理されているので-1
			// numParam2 selects the animation name through the SetCharaAnim master.
			sceneCtrl.SetupChara(index, new CharaSetupInfo(charaType, person, string.Empty, MasterData.SetCharaAnim.GetAnimationName(mstStory.numParam2), useFront, false, null, false));
			
			_setupCharaPositionList.Add(index);
		}

		// 指定キャラ配置解除
		void UnsetChara(MasterData.Story mstStory, SceneCtrl sceneCtrl)
		{
			// numParam:表示位置インデックス(1始まり)
			var pos = mstStory.numParam - 1;	// 1始まりで管理されているので-1
			sceneCtrl.RemoveChara(pos);
			
			// List.Remove drops only the first matching entry, so a position set twice still has
			// one entry left for RemoveSetChara.
			_setupCharaPositionList.Remove(pos);
		}

		// エピソードで設置したキャラを剥がす
		void RemoveSetChara(SceneCtrl sceneCtrl)
		{
			// Removes each recorded position in order, then empties the list so the next episode
			// starts with none.
			for (var i = 0; i < _setupCharaPositionList.Count; ++i)
			{
				sceneCtrl.RemoveChara(_setupCharaPositionList[i]);
			}
			
			_setupCharaPositionList.Clear();
		}
	}
}
