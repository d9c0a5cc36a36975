/*
 * Runs the first step of the battle result screen as a coroutine started on open. The dragon
 * appears, then plays either a win pose with its voice or a dead pose with a landing effect, held
 * for BattleResultDragonPoseDuration. One reward branch follows, chosen by battle kind: PvP battle
 * points and reward, an arena or championship reward message, or an ex-arena item reward. Medal
 * checks then run for every battle kind, and ChangeNextUI hands over to the next result layer only
 * after every dialog has closed.
 */
namespace App.Result
{
	class UIResult_Default : UILayer
	{
		public UIResult_Default()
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
		}

		protected override void OnOpen()
		{
			StartCoroutine(CoUpdate());
		}

		System.Collections.IEnumerator CoUpdate()
		{
			var startParam = ResultCtrl.startParam;
			var resultCtrl = GetParentScene<ResultCtrl>();
			resultCtrl.AppearDragon();
			// A short pause after the dragon appears, before any pose is set.
			yield return new UnityEngine.WaitForSeconds(0.3f);

			if (startParam._won) {
				resultCtrl.SetDragonAnimation(SpriteAnim.AnimationName.Battle_Win);
				SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(resultCtrl.dragonRaceData.voice1);
				yield return new UnityEngine.WaitForSeconds(VarietyParam.instance.BattleResultDragonPoseDuration);
				// After a win, the dragon returns to idle once the pose has been held. After a
				// loss, the dead pose stays.
				resultCtrl.SetDragonAnimation(SpriteAnim.AnimationName.Battle_Idle);
			} else {
				resultCtrl.SetDragonAnimation(SpriteAnim.AnimationName.Battle_Dead);
				SingletoneMonoBehaviour<EffectManager>.instance.Play(MasterEnum.Effect.DragonLanding, resultCtrl.GetDragonFootPos());
				SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.DragonLanding);
				yield return new UnityEngine.WaitForSeconds(VarietyParam.instance.BattleResultDragonPoseDuration);
			}

			if (startParam._fromPvP) {
				// Battle points come from VarietyParam and are shown in a single OK dialog. They
				// are chosen by win or loss, for example BattleResultBattlePointWin after a win.
				var earnBP = startParam._won ? VarietyParam.instance.BattleResultBattlePointWin : VarietyParam.instance.BattleResultBattlePointLose;
				yield return DialogWindow.CoOpenYes(string.Format(LTX.BattleResult_EarnBattlePoint, earnBP), LTX.Common_OK);

				// A PvP reward is granted only when the reward id is not 0. The id is decrypted
				// before the master lookup.
				if (startParam._pvpRewardMasterID != 0) {
					UnityEngine.Debug.Log("_pvpRewardMasterID: " + startParam._pvpRewardMasterID);
					var mstReward = MasterData.PvPReward.Select((MasterEnum.PvPReward)startParam._pvpRewardMasterID.GetDecrypted());
					// An item reward shows its dialog first and is then added to the inventory. If
					// the item master lookup returns null, both steps are skipped. A gold reward
					// adds the money first and shows its dialog afterwards.
					if (mstReward.item != MasterEnum.Item.None) {
						var mstItem = MasterData.Item.Select(mstReward.item);
						if (mstItem != null) {
							yield return ItemGetDialog.CoOpen(mstItem, mstReward.itemNum);
							GameData.current.inventory.AddItem(mstReward.item, mstReward.itemNum);
						}
					} else {
						GameData.current.AddMoney(mstReward.gold, true);
						yield return ItemGetDialog.CoOpen(mstReward.gold);
					}
				}
			} else if (startParam._mstWrapper.isAreana || startParam._mstWrapper.isChampionship) {
				if (startParam._won) {
					var msg = string.Empty;
					if (startParam._firstClear) {
						if (startParam._mstWrapper.firstRwdItem != MasterEnum.Item.None) {
							var item = MasterData.Item.Select(startParam._mstWrapper.firstRwdItem);
							msg = string.Format(LTX.BattleResult_FirstRewardDialog, Utility.MakeMoneyText(startParam._mstWrapper.firstRwdMoney), item.name);
						}
					} else {
						if (startParam._mstWrapper.rewardItem == MasterEnum.Item.None) {
							msg = string.Format(LTX.BattleResult_RewardDialog, Utility.MakeMoneyText(startParam._mstWrapper.rewardMoney));
						} else {
							var item = MasterData.Item.Select(startParam._mstWrapper.rewardItem);
							msg = string.Format(LTX.BattleResult_RewardDialog2, Utility.MakeMoneyText(startParam._mstWrapper.rewardMoney), item.name);
						}
					}
					SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.JingleGetItemUI);
					yield return DialogWindow.CoOpenYesNo(msg, LTX.Common_OK, null, null, null, false);
					// The footer money display is refreshed after the reward dialog closes.
					SingletoneMonoBehaviour<FooterUICtrl>.instance.UpdateMoneyDisplay(true);
				}
			} else if (startParam._mstWrapper.isExAreana) {
				if (startParam._won) {
					// The ex-arena reward item id is decrypted. A value of None skips the message
					// and the footer refresh entirely.
					var itemID = (MasterEnum.Item)startParam._exAreanaRewardItem.GetDecrypted();
					if (itemID != MasterEnum.Item.None) {
						var itemNum = startParam._exAreanaRewardItemNum;
						var msg = startParam._firstClear ? LTX.BattleResult_ExFirstRewardDialog : LTX.BattleResult_RewardDialog;
						MasterData.Item gotItem = null;
						{
							string rewardText;
							// Item_0501 is shown through MakeMoneyText and Item_0502 through
							// MakeDPText. Any other item is shown as its name and count, for
							// example "name x3", and only that kind is kept in gotItem.
							if (itemID == MasterEnum.Item.Item_0501) {
								rewardText = Utility.MakeMoneyText(itemNum);
							} else if (itemID == MasterEnum.Item.Item_0502) {
								rewardText = Utility.MakeDPText(itemNum);
							} else {
								var item = MasterData.Item.Select(itemID);
								rewardText = string.Format("{0} x{1}", item.name, itemNum);
								gotItem = item;
							}
							// The chosen template, first-clear or normal, has one placeholder,
							// which receives rewardText.
							msg = string.Format(msg, rewardText);
							SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.JingleGetItemUI);
							yield return DialogWindow.CoOpenYesNo(msg, LTX.Common_OK, null, null, null, false);
						}
						SingletoneMonoBehaviour<FooterUICtrl>.instance.UpdateMoneyDisplay(true);

						// Only contract-category items get an extra ItemGetDialog after the
						// message.
						if (gotItem != null && gotItem.category == MasterEnum.ItemCategory.ItemCategory_Contract) {
							yield return ItemGetDialog.CoOpen(gotItem, itemNum);
						}
					}
				}
			}

			var medalData = GameData.current.medalData;
			// Medal checks run in order, each awaited. The Win1000 check reads a flag that was
			// precomputed in startParam.
			yield return medalData.CoCheckAchieve(
				MasterEnum.Medal.Medal_Win1000,
				() => ResultCtrl.startParam._medalTotalWin1000);
			yield return medalData.CoCheckAchieve(
				MasterEnum.Medal.Medal_HugeDamage,
				(mstMedal) => Battle.BattleCtrl.LastMaxGaveDamage >= mstMedal.numParam);

			resultCtrl.ChangeNextUI();
		}
	}
}
