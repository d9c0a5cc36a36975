/*
 * Adapts a ChampionShip master record to the MatchMasterWrapper interface, returning null for the
 * other three master accessors so only isChampionship is true. Stats, money, experience and the
 * repeat reward item come from the record, while the rank is fixed to AC. The chosen first-clear
 * item and the cleared flag live in saved state in GameData.current.championshipData, looked up by
 * the record's id. It does not override ApplyClearRewards, so unlike the arena wrapper no rank
 * progress is reported after a win.
 */
using UnityEngine;

namespace App.Result
{
	/// <summary>
	/// Generate Result, Championship
	/// </summary>
	public class ChampionMatchMasterWrapper : MatchMasterWrapper
	{
		/// <summary>
		/// The wrapped record; most getters read through it.
		/// </summary>
		public MasterData.ChampionShip _mstChampionship;

		public ChampionMatchMasterWrapper(MasterData.ChampionShip mstChampionship)
		{
			_mstChampionship = mstChampionship;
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
				return _mstChampionship;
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
				return null;
			}
		}

		public override string name
		{
			get
			{
				return (string)_mstChampionship.name;
			}
		}

		public override string chara
		{
			get
			{
				return _mstChampionship.chara;
			}
		}

		public override MasterEnum.Person person
		{
			get
			{
				return _mstChampionship.person;
			}
		}

		public override AreanaRank rank
		{
			get
			{
				// The rank is always AC here and is not read from the record, whichever
				// championship is wrapped.
				return AreanaRank.AC;
			}
		}

		public override MasterEnum.Rod rod
		{
			get
			{
				return _mstChampionship.rod;
			}
		}
		public override MasterEnum.Enemy[] rounds
		{
			get
			{
				return _mstChampionship.rounds;
			}
		}

		public override float HPAdjust
		{
			get
			{
				return _mstChampionship.HPAdjust;
			}
		}

		public override float POWAdjust
		{
			get
			{
				return _mstChampionship.POWAdjust;
			}
		}

		public override float HITAdjust
		{
			get
			{
				return _mstChampionship.HITAdjust;
			}
		}

		public override float DEFAdjust
		{
			get
			{
				return _mstChampionship.DEFAdjust;
			}
		}

		public override float AVOAdjust
		{
			get
			{
				return _mstChampionship.AVOAdjust;
			}
		}

		public override float SPDAdjust
		{
			get
			{
				return _mstChampionship.SPDAdjust;
			}
		}

		public override float SPLvUpRate
		{
			get
			{
				return _mstChampionship.SPLvUpRate;
			}
		}

		public override float ABILvUpRate
		{
			get
			{
				return _mstChampionship.ABILvUpRate;
			}
		}

		public override MasterEnum.Item firstRwdItem
		{
			get
			{
				// The saved battle state for this id supplies firstRwdItemIndex, which picks the
				// entry of _firstRewardItems given on first clear.
				ChampionshipData.Battle battle = GameData.current.championshipData.GetOrAddBattle(_mstChampionship.id);
				return Utility.SafeGetArrayElem(_mstChampionship._firstRewardItems, battle.firstRwdItemIndex);
			}
		}

		public override int firstRwdItemNum
		{
			get
			{
				// One first-clear item is given.
				return 1;
			}
		}

		public override int firstRwdMoney
		{
			get
			{
				return _mstChampionship.firstRwdMoney;
			}
		}

		public override MasterEnum.Item rewardItem
		{
			get
			{
				// On repeat clears the record's rewardItem is given; if it is Item.None,
				// ApplyClearRewards adds no item even though rewardItemNum is 1.
				return _mstChampionship.rewardItem;
			}
		}

		public override int rewardItemNum
		{
			get
			{
				// One repeat-clear item is given, whatever the record holds.
				return 1;
			}
		}

		public override int rewardMoney
		{
			get
			{
				return _mstChampionship.rewardMoney;
			}
		}

		public override int winExp
		{
			get
			{
				return _mstChampionship.winExp;
			}
		}

		public override int loseExp
		{
			get
			{
				return _mstChampionship.loseExp;
			}
		}

		public override int fee
		{
			get
			{
				// Championship matches carry no fee.
				return 0;
			}
		}

		public override string helpText
		{
			get
			{
				return (string)_mstChampionship.help;
			}
		}

		protected override bool IsCleared()
		{
			// Shares the saved battle entry with SetCleared, so the first-clear rewards are chosen
			// only once per championship id.
			return GameData.current.championshipData.GetOrAddBattle(_mstChampionship.id).cleared;
		}

		protected override void SetCleared()
		{
			GameData.current.championshipData.GetOrAddBattle(_mstChampionship.id).cleared = true;
		}
	}
}
