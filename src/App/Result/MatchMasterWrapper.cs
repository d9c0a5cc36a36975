/*
 * Abstract description of one match, built from master data. Subclasses supply the stats, rewards
 * and cleared state. The base class works out the match type from whichever master accessor is
 * non-null and packs the six stat adjustments in a fixed order. ApplyClearRewards uses IsCleared
 * to choose first-clear or repeat rewards, grants them, marks the battle cleared through
 * SetCleared and updates the win and prize achievements.
 */
using UnityEngine;

namespace App.Result
{		
	public abstract class MatchMasterWrapper
	{
		/// <summary>
		/// In each of the four wrappers shown, exactly one of these accessors is non-null, and the
		/// is* flags below rely on that.
		/// </summary>
		public abstract MasterData.Areana mstAreana { get; }
		public abstract MasterData.ChampionShip mstChampionShip { get; }
		public abstract MasterData.ExAreana mstExAreana { get; }
		public abstract MasterData.EventBattle mstEventBattle { get; }

		public abstract string name { get; }
		public abstract string chara { get; }

		public abstract MasterEnum.Person person { get; }
		public abstract AreanaRank rank { get; }
		public abstract MasterEnum.Rod rod { get; }
		public abstract MasterEnum.Enemy[] rounds { get; }

		public abstract float HPAdjust { get; }
		public abstract float POWAdjust { get; }
		public abstract float HITAdjust { get; }
		public abstract float DEFAdjust { get; }
		public abstract float AVOAdjust { get; }
		public abstract float SPDAdjust { get; }
		public abstract float SPLvUpRate { get; }
		public abstract float ABILvUpRate { get; }

		public abstract MasterEnum.Item firstRwdItem { get; }
		public abstract int firstRwdItemNum { get; }
		public abstract int firstRwdMoney { get; }
		public abstract MasterEnum.Item rewardItem { get; }
		public abstract int rewardItemNum { get; }
		public abstract int rewardMoney { get; }

		public abstract int winExp { get; }
		public abstract int loseExp { get; }
		public abstract int fee { get; }

		public abstract string helpText { get; }

		protected MatchMasterWrapper()
		{}

		public bool isAreana
		{
			get
			{
				return mstAreana != null;
			}
		}

		public bool isChampionship
		{
			get
			{
				return mstChampionShip != null;
			}
		}

		public bool isExAreana
		{
			get
			{
				return mstExAreana != null;
			}
		}

		public bool isEvent
		{
			get
			{
				return mstEventBattle != null;
			}
		}
		
		public float[] GetAdjustValues()
		{
			// The order is fixed: index 0 is HP, then POW, HIT, DEF, AVO, and index 5 is SPD.
			return new float[]{
				HPAdjust,
				POWAdjust,
				HITAdjust,
				DEFAdjust,
				AVOAdjust,
				SPDAdjust
			};
		}

		public virtual void ApplyClearRewards(out bool firstClear)
		{
			// 初回クリアかどうか
			firstClear = false;
			// 賞金
			bool cleared = IsCleared();
			// IsCleared is read before SetCleared runs, which picks the reward set: on the first
			// win the first-clear money, item and count are used, and on later wins the repeat
			// ones.
			int money = cleared ? rewardMoney : firstRwdMoney;
			MasterEnum.Item item = cleared ? this.rewardItem : this.firstRwdItem;
			int itemNum = cleared ? this.rewardItemNum : this.firstRwdItemNum;
			int totalMoney = 0;
			int dp = 0;
			{
				totalMoney = money;
				if (item != MasterEnum.Item.None)
				{
					// This item is turned into money: itemNum is added to totalMoney instead of being
					// put in the inventory.
					if(item == MasterEnum.Item.Item_0501){
						totalMoney += itemNum;
					}
					else if(item == MasterEnum.Item.Item_0502){
						// This item's count is collected as dp and granted through AddDP, not
						// added to the inventory.
						dp += itemNum;
					}
					else{
						// Any other item is looked up in the item master and added to the
						// inventory by its id, with itemNum as the count.
						MasterData.Item itemInfo = MasterData.Item.Select(item);
						GameData.current.inventory.AddItem(itemInfo.id, itemNum);
					}
				}
			}
			// The battle is marked cleared only after the rewards are chosen, so the first-clear
			// set is given once; a subclass whose SetCleared keeps nothing takes this branch on
			// every win.
			if (!cleared)
			{
				firstClear = true;
				SetCleared();
			}
			if (totalMoney > 0)
			{
				// The money is also added to the current dragon's prize total, which then feeds
				// the Prize achievement; a total of 0 skips both.
				GameData.current.AddMoney(totalMoney, false);
				GameData.current.currentDragon.prize += totalMoney;
			}
			if (dp > 0)
			{
				GameData.current.AddDP(dp);
			}
			// A win is counted on every call, first clear or not.
			AchievementUtil.AddProgress(MasterEnum.AchievementKind.Win, 1);
			AchievementUtil.SetProgress(MasterEnum.AchievementKind.Prize, GameData.current.currentDragon.prize);
		}

		protected abstract bool IsCleared();
		protected abstract void SetCleared();
	}
}
