/*
 * Boot sequence: after a short wait it sets the game-init flag and plays the prologue episode. It
 * then fades in a language-specific title logo and waits for a touch, a click or a timeout.
 * Finally it fades everything out and moves to the Garden scene. Awake prepares the hidden logo
 * and keeps the object across scene loads; OnSystemReady starts the coroutine, which destroys the
 * object after requesting the scene change.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace App
{
	namespace Boot
	{
		public class Prologue : SingletoneMonoBehaviour<Prologue>
		{
			[SerializeField]
			Sprite[] _localizedLogoSprites;
			Image _bg;
			Image _logo;

			[SerializeField] float _waitSecondsOnStart = 1.0f;
			[SerializeField] float _logoFadeInDuration = 2.5f;
			[SerializeField] float _waitSecondsToLogoFadeOut = 5;
			[SerializeField] float _lastFadeOutDuration = 5;

			protected override void Awake()
			{
				base.Awake();

				Transform rootTrans = gameObject.GetComponentInChildren<Canvas>(true).transform;
				_bg = rootTrans.Find("BG").GetComponent<Image>();
				_logo = rootTrans.Find("logo").GetComponent<Image>();

				_logo.enabled = false;
				// The sprite array is indexed by the Language enum value, so its order must follow
				// that enum.
				_logo.sprite = _localizedLogoSprites[(int)LanguageData.current.language];
				
				GameObject.DontDestroyOnLoad(gameObject);
			}
			
			protected override void OnSystemReady()
			{
				StartCoroutine(CoUpdate());
			}

			IEnumerator CoUpdate()
			{
				yield return new WaitForSeconds(_waitSecondsOnStart);

				SystemFlagData.SetFlag(MasterEnum.SystemFlag.SystemFlag_GameInit, true);
				StorySystem.EpisodePlayParam epiPlayParam = new StorySystem.EpisodePlayParam(false, false);
				epiPlayParam.cinemaScope = false;
				SingletoneMonoBehaviour<StorySystem>.instance.PlayEpisode(MasterEnum.Episode.Episode_Prologue, epiPlayParam);
				while (SingletoneMonoBehaviour<StorySystem>.instance.isPlayingEpisode)
				{
					yield return null;
				}


				Debug.Log("FadeIN title logo");
				_logo.enabled = true;
				_logo.color = Color.white.SetAlpha(0.0f);
				// The alpha is forced to start at zero, and the coroutine waits for the fade to
				// finish.
				yield return _logo.DOFade(1.0f, _logoFadeInDuration).ChangeStartValue(0.0f).WaitForCompletion();

				// タッチを待つ.一定時間経過で勝手に閉じる.
				yield return new WaitForTimeout(
					_waitSecondsToLogoFadeOut,
					() => Input.touchCount > 0 || Input.GetMouseButton(0)
				);

				// 終了遷移
				{
					// Both fades start together, so waiting on each in turn ends when the later
					// one finishes.
					List<Tween> tweens = new List<Tween>();
					tweens.Add(_bg.DOFade(0.0f, _lastFadeOutDuration));
					tweens.Add(_logo.DOFade(0.0f, _lastFadeOutDuration));

					foreach (var tween in tweens)
					{
						yield return tween.WaitForCompletion();
					}
				}
				
				SingletoneMonoBehaviour<SceneSystem>.instance.ChangeScene(SceneName.Garden);
				GameObject.Destroy(gameObject);
			}
		}
	}
}
