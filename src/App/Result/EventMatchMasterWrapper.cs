/*
 * Adapts an EventBattle master record to the MatchMasterWrapper interface, returning null for the
 * other master accessors so only isEvent is true. Only chara, rod, rounds and the win and loss
 * experience come from the record. Everything else is constant: an empty name and help text, no
 * person, rank D, zero adjustments and no rewards. Since the battle is never marked cleared, each
 * win goes through the first-clear path of ApplyClearRewards and grants nothing beyond the
 * achievement updates.
 */
using UnityEngine;

namespace App.Result
{
	/// <summary>
	/// Generate Result, Event
	/// </summary>
	public class EventMatchMasterWrapper : MatchMasterWrapper
	{
		/// <summary>
		/// The wrapped record, read only by chara, rod, rounds, winExp and loseExp.
		/// </summary>
		public MasterData.EventBattle _mstEventBattle;

		public EventMatchMasterWrapper(MasterData.EventBattle mstEventBattle)
		{
			_mstEventBattle = mstEventBattle;
		}

		public override MasterData.Areana mstAreana
		{
			get
			{
				return null;
			}
		}

		public override MasterData.ChampionShip mstChampionShip
		{
			get
			{
				return null;
			}
		}

		public override MasterData.ExAreana mstExAreana
		{
			get
			{
				return null;
			}
		}

		public override MasterData.EventBattle mstEventBattle
		{
			get
			{
				return _mstEventBattle;
			}
		}

		public override string name
		{
			get
			{
				return string.Empty;
			}
		}

		public override string chara
		{
			get
			{
				return _mstEventBattle.chara;
			}
		}

		public override MasterEnum.Person person
		{
			get
			{
				return MasterEnum.Person.None;
			}
		}

		public override AreanaRank rank
		{
			get
			{
				return AreanaRank.D;
			}
		}

		public override MasterEnum.Rod rod
		{
			get
			{
				return _mstEventBattle.rod;
			}
		}

		public override MasterEnum.Enemy[] rounds
		{
			get
			{
				return _mstEventBattle.rounds;
			}
		}

		public override float HPAdjust
		{
			get
			{
				// All six stat adjustments are 0 and both level-up rates are 0, so GetAdjustValues
				// returns six zeros for events.
				return 0;
			}
		}

		public override float POWAdjust
		{
			get
			{
				return 0;
			}
		}

		public override float HITAdjust
		{
			get
			{
				return 0;
			}
		}

		public override float DEFAdjust
		{
			get
			{
				return 0;
			}
		}

		public override float AVOAdjust
		{
			get
			{
				return 0;
			}
		}

		public override float SPDAdjust
		{
			get
			{
				return 0;
			}
		}

		public override float SPLvUpRate
		{
			get
			{
				return 0;
			}
		}

		public override float ABILvUpRate
		{
			get
			{
				return 0;
			}
		}

		public override MasterEnum.Item firstRwdItem
		{
			get
			{
				// ApplyClearRewards reads the first-clear values here because IsCleared is false,
				// and with Item.None and 0 money nothing is granted.
				return MasterEnum.Item.None;
			}
		}

		public override int firstRwdItemNum
		{
			get
			{
				return 0;
			}
		}

		public override int firstRwdMoney
		{
			get
			{
				return 0;
			}
		}

		public override MasterEnum.Item rewardItem
		{
			get
			{
				return MasterEnum.Item.None;
			}
		}

		public override int rewardItemNum
		{
			get
			{
				return 0;
			}
		}

		public override int rewardMoney
		{
			get
			{
				return 0;
			}
		}

		public override int winExp
		{
			get
			{
				return _mstEventBattle.winExp;
			}
		}

		public override int loseExp
		{
			get
			{
				return _mstEventBattle.loseExp;
			}
		}

		public override int fee
		{
			get
			{
				return 0;
			}
		}

		public override string helpText
		{
			get
			{
				return string.Empty;
			}
		}

		protected override bool IsCleared()
		{
			// Never cleared, so ApplyClearRewards sets firstClear to true on every win.
			return false;
		}

		/// <summary>
		/// No saved state is kept for event battles.
		/// </summary>
		protected override void SetCleared()
		{
		}
	}
}
