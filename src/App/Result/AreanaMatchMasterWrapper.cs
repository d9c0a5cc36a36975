/*
 * Adapts an Areana master record to the MatchMasterWrapper interface that describes a match and
 * its result. Most stats and rewards are read straight from the record, and the other three master
 * accessors return null, so only isAreana is true. The first-clear item and the cleared flag come
 * from saved per-battle state in GameData.current.areanaData, looked up by the record's id. After
 * a win it also reports rank progress on top of the base reward logic.
 */
using UnityEngine;

namespace App.Result
{
	/// <summary>
	/// Generate Result, Areana
	/// </summary>
	public class AreanaMatchMasterWrapper : MatchMasterWrapper
	{
		/// <summary>
		/// The wrapped record; most getters read through it, so they depend on it being set in the
		/// constructor.
		/// </summary>
		public MasterData.Areana _mstAreana;

		public AreanaMatchMasterWrapper(MasterData.Areana mstAreana)
		{
			_mstAreana = mstAreana;
		}

		public override MasterData.Areana mstAreana
		{
			get
			{
				return _mstAreana;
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
				return null;
			}
		}

		public override string name
		{
			get
			{
				return (string)_mstAreana.name;
			}
		}

		public override string chara
		{
			get
			{
				return _mstAreana.chara;
			}
		}

		public override AreanaRank rank
		{
			get
			{
				return (AreanaRank)_mstAreana.rank;
			}
		}

		public override MasterEnum.Person person
		{
			get
			{
				return _mstAreana.person;
			}
		}

		public override MasterEnum.Rod rod
		{
			get
			{
				return _mstAreana.rod;
			}
		}

		public override MasterEnum.Enemy[] rounds
		{
			get
			{
				return _mstAreana.rounds;
			}
		}

		public override float HPAdjust
		{
			get
			{
				return _mstAreana.HPAdjust;
			}
		}

		public override float POWAdjust
		{
			get
			{
				return _mstAreana.POWAdjust;
			}
		}

		public override float HITAdjust
		{
			get
			{
				return _mstAreana.HITAdjust;
			}
		}

		public override float DEFAdjust
		{
			get
			{
				return _mstAreana.DEFAdjust;
			}
		}

		public override float AVOAdjust
		{
			get
			{
				return _mstAreana.AVOAdjust;
			}
		}

		public override float SPDAdjust
		{
			get
			{
				return _mstAreana.SPDAdjust;
			}
		}

		public override float SPLvUpRate
		{
			get
			{
				return _mstAreana.SPLvUpRate;
			}
		}

		public override float ABILvUpRate
		{
			get
			{
				return _mstAreana.ABILvUpRate;
			}
		}

		public override MasterEnum.Item firstRwdItem
		{
			get
			{
				// The saved battle state for this record's id holds firstRwdItemIndex, which picks
				// the entry of _firstRewardItems given on first clear.
				AreanaData.Battle battle = GameData.current.areanaData.GetOrAddBattle(_mstAreana.id);
				return Utility.SafeGetArrayElem(_mstAreana._firstRewardItems, battle.firstRwdItemIndex);
			}
		}

		public override int firstRwdItemNum
		{
			get
			{
				// One first-clear item is given, whatever the record holds.
				return 1;
			}
		}

		public override int firstRwdMoney
		{
			get
			{
				return _mstAreana.firstRwdMoney;
			}
		}

		public override MasterEnum.Item rewardItem
		{
			get
			{
				// No repeat-clear item in this mode, so later wins in ApplyClearRewards give only
				// rewardMoney.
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
				return _mstAreana.rewardMoney;
			}
		}

		public override int winExp
		{
			get
			{
				return _mstAreana.winExp;
			}
		}

		public override int loseExp
		{
			get
			{
				return _mstAreana.loseExp;
			}
		}

		public override int fee
		{
			get
			{
				// Arena matches carry no fee.
				return 0;
			}
		}

		public override string helpText
		{
			get
			{
				return (string)_mstAreana.help;
			}
		}

		protected override bool IsCleared()
		{
			// Reads the same saved battle entry that SetCleared writes, so ApplyClearRewards sees
			// a first clear once and a repeat clear after that.
			return GameData.current.areanaData.GetOrAddBattle(_mstAreana.id).cleared;
		}

		protected override void SetCleared()
		{
			GameData.current.areanaData.GetOrAddBattle(_mstAreana.id).cleared = true;
		}

		public override void ApplyClearRewards(out bool firstClear)
		{
			// The base grants rewards and marks the battle cleared first; rank progress for this
			// record's rank is then reported on every win, not just the first.
			base.ApplyClearRewards(out firstClear);
			AchievementUtil.RankProgress(_mstAreana.rank);
		}
	}
}
