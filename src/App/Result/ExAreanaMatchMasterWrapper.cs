/*
 * Adapts an ExAreana master record to the MatchMasterWrapper interface, returning null for the
 * other master accessors so only isExAreana is true. Unlike the arena wrapper, it gives no money
 * on either clear and can charge a fee from the record. The first-clear item and its count are
 * picked from the record's _rateSet by an index kept in saved state in
 * GameData.current.exAreanaData. The repeat-clear item and its count come straight from the
 * record.
 */
using UnityEngine;

namespace App.Result
{
	/// <summary>
	/// Generate Result, Exアリーナ
	/// </summary>
	public class ExAreanaMatchMasterWrapper : MatchMasterWrapper
	{
		/// <summary>
		/// The wrapped ExAreana record, kept under the name _mstAreana; most getters read through
		/// it.
		/// </summary>
		public MasterData.ExAreana _mstAreana;
		public ExAreanaMatchMasterWrapper(MasterData.ExAreana mstAreana)
		{
			_mstAreana = mstAreana;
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
				return _mstAreana;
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
				ExAreanaData.Battle battle = GameData.current.exAreanaData.GetOrAddBattle(_mstAreana.id);
				// A negative saved index means no first-clear item, so both this getter and
				// firstRwdItemNum fall back to nothing to grant.
				if (battle.firstRwdItemIndex < 0)
				{
					return MasterEnum.Item.None;
				}
				// The same index selects from firstRwdItems here and from firstRwdItemNums below,
				// so the two arrays pair up by position. For example, index 2 gives
				// firstRwdItems[2] with a count of firstRwdItemNums[2].
				return Utility.SafeGetArrayElem(_mstAreana._rateSet.firstRwdItems, battle.firstRwdItemIndex);
			}
		}

		public override int firstRwdItemNum
		{
			get
			{
				ExAreanaData.Battle battle = GameData.current.exAreanaData.GetOrAddBattle(_mstAreana.id);
				if (battle.firstRwdItemIndex < 0)
				{
					return 0;
				}
				// With index -1 this returns 0, matching the Item.None from firstRwdItem.
				return Utility.SafeGetArrayElem(_mstAreana._rateSet.firstRwdItemNums, battle.firstRwdItemIndex);
			}
		}

		public override int firstRwdMoney
		{
			get
			{
				// No money on first clear, and rewardMoney below is also 0, so this mode rewards
				// items only.
				return 0;
			}
		}

		public override MasterEnum.Item rewardItem
		{
			get
			{
				return _mstAreana.rewardItem;
			}
		}

		public override int rewardItemNum
		{
			get
			{
				return _mstAreana.rewardItemNum;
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
				// The fee is the only one taken from master data; the other wrappers shown return
				// 0.
				return _mstAreana.fee;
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
			// Shares the saved battle entry with SetCleared, so the first-clear pick is granted
			// only once per record id.
			return GameData.current.exAreanaData.GetOrAddBattle(_mstAreana.id).cleared;
		}

		protected override void SetCleared()
		{
			GameData.current.exAreanaData.GetOrAddBattle(_mstAreana.id).cleared = true;
		}

		public override void ApplyClearRewards(out bool firstClear)
		{
			// Only calls the base and adds no rank progress, unlike the arena wrapper.
			base.ApplyClearRewards(out firstClear);
		}
	}
}
