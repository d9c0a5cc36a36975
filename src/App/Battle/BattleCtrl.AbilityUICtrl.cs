/*
 * Shows ability names as up to four sliding banners, built from child transforms named item0 to
 * item3, with a bounded queue for overflow. Appear takes the first hidden slot, or replays a slot
 * already showing the same ability; otherwise it queues the ability. Tick fills freed slots from
 * the queue and counts down each slot's display timer. A slot cycles Hidden, slide-in, timer,
 * slide-out, Hide, driven by DOTween callbacks, so Tick must be called every frame for banners to
 * leave.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace App.Battle
{
	public class AbilityUICtrl : MonoBehaviour
	{
		// 同時に出現させられるアビリティの数.
		const int ItemNum = 4;

		// アビリティアイテムそれぞれのコントローラー.
		Item[] _items = new Item[ItemNum];

		// 画面に出現できるアビリティが上限数を超えた場合に滞留させておく先.
		const int QueueMaxSize = 10;
		/// <summary>
		/// The constructor argument is only a starting capacity; Appear is what keeps the queue at
		/// QueueMaxSize.
		/// </summary>
		Queue<MasterData.Ability> _queue = new Queue<MasterData.Ability>(QueueMaxSize);

    	void Awake()
		{
			for (int i = 0, len = _items.Length; i < len; ++i)
			{
				// Requires children named item0 to item3 directly under this transform.
				Transform root = base.transform.Find(string.Format("item{0}", i));
				_items[i] = new Item(root);
			}
		}

		public void Tick(float deltaTime)
		{
	        // キューにアビリティが溜まっている場合は、空きのあるアイテムから順に出現させていく.
			if (_queue.Count > 0)
			{
				for (int i = 0; i < _items.Length; ++i)
				{
					if (_queue.Count == 0) { break; }
					// Only hidden slots are filled; a slot that is sliding out still counts as
					// Displayed until Hide runs.
					if (_items[i].status != ItemStatus.Hidden) { continue; }

					_items[i].Appear(_queue.Dequeue());
				}
			}

			// アイテムの表示を時間経過で変化させる場合があるので、更新.
			for (int i = 0; i < _items.Length; ++i)
			{
				_items[i].Tick(deltaTime);
			}
		}

		/// <summary>
		/// アビリティを出現させる.
		/// </summary>
		public void Appear(MasterData.Ability mstAbility)
		{
			// Slots are checked in order, so an earlier hidden slot is taken before a later slot
			// showing the same ability is reached.
			for (int i = 0; i < _items.Length; ++i)
			{
				if (_items[i].status == ItemStatus.Hidden)
				{
					_items[i].Appear(mstAbility);
					return;
				}
				// すでに出現しているものと同一のアビリティだったら.
				else if(_items[i].displayedAbility == mstAbility.id)
				{
					_items[i].Appear(mstAbility);
					return;
				}
			}

			// すでにキャッシュに入っていないか調べる.
			if (_queue.Contains(mstAbility)) { return; }

			// アビリティキャッシュは上限数までしか受け付けない.
			if (_queue.Count == QueueMaxSize) { _queue.Dequeue(); }

			// 時間差で出るように予約.
			_queue.Enqueue(mstAbility);
		}

		/// <summary>
		/// アビリティアイテムごとの表示制御を、各オブジェクトを個別のスクリプトで、にせずにまとめている.
		/// あまりオススメしない方法だけど。
		/// </summary>
		private class Item
		{
			// ItemUIのルート.
			Transform _root = null;

			// ItemUIのルートの位置.
			Vector3 _initialRootLocalPos = Vector3.zero;
			/// <summary>
			/// Sits 40 units left of the laid-out position on local X; both animations move only
			/// the X coordinate between the two.
			/// </summary>
			Vector3 _hiddenRootLocalPos = Vector3.zero; // 画面外に隠れているときの位置.

			// 背景画像.
			Image _bgImage = null;

			// アビリティの名前テキスト.
			Text _text = null;

			ItemStatus _status = ItemStatus.Hidden;
			public ItemStatus status { get { return _status; } }

			MasterEnum.Ability _displayedAbility;
			public MasterEnum.Ability displayedAbility { get { return _displayedAbility; } }

			/// <summary>
			/// Zero means no countdown; it is set only when the slide-in tween completes.
			/// </summary>
			float _displayTimer = 0.0f;

			public Item(Transform root)
			{
				_root = root;
				_bgImage = root.Find("bg").GetComponent<Image>();
				_text = root.Find("bg/Text").GetComponent<Text>();

				_initialRootLocalPos = _root.localPosition;
				_hiddenRootLocalPos = _initialRootLocalPos + new Vector3(-40, 0.0f, 0.0f);

				Hide();
			}

			public void Tick(float deltaTime)
			{
				// 表示時間の変化.
				if (_displayTimer > 0.0f)
				{
					// Clamped at zero, so Disappear fires once; after that the timer is no longer
					// above zero.
					_displayTimer = Mathf.Max(0, _displayTimer - deltaTime);
					if (_displayTimer == 0.0f) { Disappear(); }
				}
			}

			/// <summary>
			/// アビリティを隠す.
			/// </summary>
			void Hide()
			{
				_root.localPosition = _hiddenRootLocalPos;

				_bgImage.enabled = false;
				_text.enabled = false;

				_displayedAbility = MasterEnum.Ability.None;

				_status = ItemStatus.Hidden;
			}

			/// <summary>
			/// アビリティのテキストを出現させる.
			/// </summary>
			public void Appear(MasterData.Ability ability)
			{
				float duration = VarietyParam.instance.AbilityAppearAnimationDuration;

				// Status設定.
				_status = ItemStatus.Displayed;

				// 有効に.
				_bgImage.enabled = true;
				_text.enabled = true;

				// とりあえずアビリティの名前だけを表示させる.
				_text.text = ability.name;
				_displayedAbility = ability.id;

				Debug.LogFormat("Ability appear: item{0}, {1}", _root.name, ability.id);

				// ポジションアニメーション.
				_root.DOKill();
				_root.localPosition = _hiddenRootLocalPos;
				_root.DOLocalMoveX(_initialRootLocalPos.x, duration).OnComplete(()=>
				{
					// 表示しきったら、徐々に消していく.
					_displayTimer = VarietyParam.instance.AbilityDisplayDuration;
				});

				// BGフェードアニメーション.
				_bgImage.DOKill();
				_bgImage.color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
				_bgImage.DOFade(1.0f, duration);

				// 文章フェードアニメーション.
				_text.DOKill();
				_text.color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
				_text.DOFade(1.0f, duration);
			}

			/// <summary>
			/// アビリティを消す処理.
			/// </summary>
			public void Disappear()
			{
				float duration = VarietyParam.instance.AbilityDisappearAnimationDuration;

				// Stops the countdown so Tick cannot call Disappear again during the slide-out;
				// status stays Displayed until Hide.
				_displayTimer = 0.0f; // たいまーとめがねハズシ.

				// ポジションアニメーション.
				_root.DOKill();
				_root.DOLocalMoveX(_hiddenRootLocalPos.x, duration).OnComplete(()=>
				{
					Hide();
				});

				// BGフェードアニメーション.
				_bgImage.DOKill();
				_bgImage.DOFade(0.0f, duration);

				// 文章フェードアニメーション.
				_text.DOKill();
				_text.DOFade(0.0f, duration);
			}
		}

		enum ItemStatus
		{
			Hidden,
			Displayed,
		}
	}
}
