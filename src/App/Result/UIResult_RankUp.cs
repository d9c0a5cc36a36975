/*
 * Runs the arena rank-up step of the battle result. The dragon moves to the center and strikes a
 * win pose. Three rank-up effects and two sounds start, and the coroutine waits for a touch. Rank
 * medal checks follow, then, outside the ex-arena, a food-limit dialog when the limits for the new
 * rank differ from the previous rank. The effects started here stay alive through the touch wait,
 * the medals and the dialog, and are stopped together just before ChangeNextUI.
 */
namespace App.Result {
	class UIResult_RankUp :UILayer
	{
		/// <summary>
		/// Built in OnInitialize from the child "FoodLimitDialog", so OnInitialize must run before
		/// OnOpen uses it.
		/// </summary>
		FoodLimitDialog _foodLimitDialog;

		public UIResult_RankUp()
		{
		}

		public override bool CanChangeToDefault()
		{
			return false;
		}

		public override bool OnPushBackKey()
		{
			ShowAppQuitDialog();
			return true;
		}

		protected override void OnInitialize(UnityEngine.GameObject root)
		{
			_foodLimitDialog = new FoodLimitDialog(_rootTrans.Find("FoodLimitDialog"));
		}

		protected override void OnOpen()
		{
			StartCoroutine(CoUpdate());
		}

		System.Collections.IEnumerator CoUpdate()
		{
			// The dialog starts hidden, so it is not visible while the rank-up effects play.
			_foodLimitDialog.SetActive(false);
			var resultCtrl = GetParentScene<ResultCtrl>();
			resultCtrl.DragonMoveToCenter();
			yield return new UnityEngine.WaitForSeconds(0.5f);
			resultCtrl.SetDragonAnimation(SpriteAnim.AnimationName.Battle_Win);
			SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(resultCtrl.dragonRaceData.voice1);
			yield return new UnityEngine.WaitForSeconds(VarietyParam.instance.BattleResultDragonPoseDuration);
			resultCtrl.SetDragonAnimation(SpriteAnim.AnimationName.Battle_Idle);
			// The decrypted rank is used both as an AreanaRank for the effect and title, and as an
			// int index into FoodConsumeLimits.
			var rank = ResultCtrl.startParam._rankupRank.GetDecrypted();

			// Collects the handle returned by each Play call, so all three effects can be stopped
			// together at the end.
			var effHashes = new System.Collections.Generic.List<int>();
			{
				// DragonRankupC is the default, used for any rank the switch does not list. For
				// example, AreanaRank.S selects DragonRankupS.
				var effID = MasterEnum.Effect.DragonRankupC;
				switch ((AreanaRank)rank) {
				case AreanaRank.B: effID = MasterEnum.Effect.DragonRankupB; break;
				case AreanaRank.A: effID = MasterEnum.Effect.DragonRankupA; break;
				case AreanaRank.S: effID = MasterEnum.Effect.DragonRankupS; break;
				case AreanaRank.SS: effID = MasterEnum.Effect.DragonRankupSS; break;
				case AreanaRank.AC: effID = MasterEnum.Effect.DragonRankupAC; break;
				case AreanaRank.GC: effID = MasterEnum.Effect.DragonRankupGC; break;
				}
				var hash = SingletoneMonoBehaviour<EffectManager>.instance.Play(effID, false);
				// Every effect here gets sorting order 2.
				SingletoneMonoBehaviour<EffectManager>.instance.SetSortingOrder(hash, 2);
				effHashes.Add(hash);
			}
			{
				var hash = SingletoneMonoBehaviour<EffectManager>.instance.Play(MasterEnum.Effect.DragonRankupSaturated, false);
				SingletoneMonoBehaviour<EffectManager>.instance.SetSortingOrder(hash, 2);
				effHashes.Add(hash);
			}
			{
				var hash = SingletoneMonoBehaviour<EffectManager>.instance.Play(MasterEnum.Effect.Chip, false);
				SingletoneMonoBehaviour<EffectManager>.instance.SetSortingOrder(hash, 2);
				effHashes.Add(hash);
			}
			SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.Audience);
			SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.JingleAreanaRankUp);
			yield return new UnityEngine.WaitForSeconds(0.5f);
			// After the sounds start, a half-second pause comes before the wait for a touch.
			yield return new WaitForTouchDisplay();

			{
				var medalData = GameData.current.medalData;
				yield return medalData.CoCheckAchieve(
					MasterEnum.Medal.Medal_RankSS1,
					() => ResultCtrl.startParam._medalGetRankSS1);
				yield return medalData.CoCheckAchieve(
					MasterEnum.Medal.Medal_RankSS5,
					() => ResultCtrl.startParam._medalGetRankSS5);
				yield return medalData.CoCheckAchieve(
					MasterEnum.Medal.Medal_RankSS12,
					() => ResultCtrl.startParam._medalGetRankSS12);
				yield return medalData.CoCheckAchieve(
					MasterEnum.Medal.Medal_RankSS24,
					() => ResultCtrl.startParam._medalGetRankSS24);
				yield return medalData.CoCheckAchieve(
					MasterEnum.Medal.Medal_RankSSAll,
					() => ResultCtrl.startParam._medalGetRankSSAll);
				// The championship medal id is the dragon race category plus 100. For example,
				// category 4 gives medal 104.
				var medalID = (MasterEnum.Medal)(100 + GameData.current.currentDragon.raceData.category);
				yield return medalData.CoCheckAchieve(
					medalID,
					() => ResultCtrl.startParam._medalCompleteChampionship);
				yield return medalData.CoCheckAchieve(
					MasterEnum.Medal.Medal_ChampTurn30,
					() => ResultCtrl.startParam._medalChampionTurn30);
			}

			// フード制限の更新通知
			if (!ResultCtrl.startParam._mstWrapper.isExAreana) {
				// For rank 3, the limits at index 2 are compared with those at index 3. The dialog
				// opens only when IsDifferent reports a change.
				var prevRank = rank - 1;
				var prevLimits = Utility.SafeGetArrayElem(VarietyParam.instance.FoodConsumeLimits, prevRank);
				var nowLimits = Utility.SafeGetArrayElem(VarietyParam.instance.FoodConsumeLimits, rank);
				if (prevLimits.IsDifferent(nowLimits)) {
					yield return _foodLimitDialog.CoOpen((AreanaRank)rank, prevLimits, nowLimits);
				}
			}

			// The effects started above are stopped only after every dialog has closed.
			SingletoneMonoBehaviour<EffectManager>.instance.Stop(effHashes);
			resultCtrl.ChangeNextUI();
		}

		/// <summary>
		/// Wraps the food-limit dialog: its root, a separate black backdrop, a title text, an OK
		/// button and one row per limit level. Each row shows the old and the new limit.
		/// </summary>
		class FoodLimitDialog
		{
			UnityEngine.GameObject _root;
			UIAnimator _uiAnimator;
			UnityEngine.UI.Text _text;
			ButtonProxy _button;
			Item[] _items;
			UnityEngine.GameObject _blackPlane;

			public FoodLimitDialog(UnityEngine.Transform rootTrans)
			{
				_root = rootTrans.gameObject;

				_blackPlane = rootTrans.Find("RawImage").gameObject;
				_uiAnimator = rootTrans.GetComponent<UIAnimator>();
				_text = rootTrans.Find("Image/Text").GetComponent<UnityEngine.UI.Text>();
				_button = new ButtonProxy(rootTrans.Find("Image/Button"), null, LTX.Common_OK);

				var itemsTrans = rootTrans.Find("Image/Items");
				// Rows are read from children named "Item0", "Item1" and so on, with limit levels
				// 1, 2 and 3 in that order. CoOpen writes indices 0 to 2, so at least three
				// children are needed.
				_items = new Item[itemsTrans.childCount];
				for (int i = 0; i < itemsTrans.childCount; ++i) {
					_items[i] = new Item(itemsTrans.Find("Item" + i), i + 1);
				}
			}

			public void SetActive(bool active)
			{
				// The guard checks only the root's state, so the black plane is switched only when
				// the root's state changes.
				if (_root.activeSelf == active) return;
				_root.SetActive(active);
				_blackPlane.SetActive(active);
			}

			public System.Collections.IEnumerator CoOpen(AreanaRank rank, App.Garden.FoodConsumeLimit prevLimit, App.Garden.FoodConsumeLimit nowLimit)
			{
				// The backdrop appears first, and the dialog root follows one frame end later.
				_blackPlane.SetActive(true);
				yield return new UnityEngine.WaitForEndOfFrame();
				SetActive(true);
				// The rank's int value indexes AreanaRankTitle to get the title inserted into the
				// text.
				_text.text = string.Format(LTX.BattleResult_FoodLimitDialog_Ranup, AppConst.AreanaRankTitle[(int)rank]);
				_items[0].Set(prevLimit.normal, nowLimit.normal);
				_items[1].Set(prevLimit.rare, nowLimit.rare);
				_items[2].Set(prevLimit.king, nowLimit.king);
				SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.JingleFoodLimitDialog);
				_uiAnimator.Open();
				// The button is registered for the back key at SceneUIDialog priority only while
				// the dialog waits. It is unregistered before the dialog hides.
				_button._button.ObserveBackKey(BackKeyObserver.Priority.SceneUIDialog);
				yield return new WaitForClickButton(_button._button);
				_button._button.UnobserveBackKey();
				SetActive(false);
			}

			class Item
			{
				UnityEngine.UI.Text _label;
				UnityEngine.UI.Text _prev;
				UnityEngine.UI.Text _now;

				public Item(UnityEngine.Transform rootTrans, int limitLv)
				{
					_label = rootTrans.Find("Base/Text").GetComponent<UnityEngine.UI.Text>();
					_prev = rootTrans.Find("Prev").GetComponent<UnityEngine.UI.Text>();
					_now = rootTrans.Find("Now").GetComponent<UnityEngine.UI.Text>();

					// Level 1 and level 2 get their own labels. Any other level uses the level 3
					// label.
					if (limitLv == 1) {
						_label.text = LTX.Garden_Inventory_FoodLimitLv1;
					} else if (limitLv == 2) {
						_label.text = LTX.Garden_Inventory_FoodLimitLv2;
					} else {
						_label.text = LTX.Garden_Inventory_FoodLimitLv3;
					}
				}

				public void Set(int prev, int now)
				{
					_prev.text = prev.ToString();
					// The new value is wrapped in a yellow rich-text color tag, and the previous
					// value stays plain.
					_now.text = string.Format("<color=yellow>{0}</color>", now);
				}
			}
		}
	}
}
