/*
 * Chooses which special to push for a computer-controlled dragon. InitializeAI collects the plans
 * of one set sorted by subID, and Initialize sets the owner that UpdateInput reads. At each think
 * interval, UpdateInput takes the first plan whose conditions hold and draws a kind from its
 * weights with BattleRandom. It then returns the push command of the first castable slot whose
 * special has that kind.
 */
using System.Collections.Generic;

namespace App.Battle
{
	/// <summary>
	/// 操作の入力
	/// </summary>
	public enum InputCommandType
	{
		None,
		PushSpecial0,
		PushSpecial1,
		PushSpecial2,
	}

	/// <summary>
	/// AIプランに従って必殺技を選ぶ操作者。
	/// 思考間隔ごとに、条件を満たす最初のプラン（subID順）の確率で技の種類を抽選する。
	/// 乱数は BattleRandom なので、同じシードなら同じ選択になる。
	/// </summary>
	public class AIOperator : IBattleOperator
	{
		private const int SpecialSlotNum = 3;

		private DragonCtrl _owner;
		/// <summary>
		/// Empty until InitializeAI runs; until then UpdateInput returns None on every call.
		/// </summary>
		private MasterData.AIPlan[] _plans = new MasterData.AIPlan[0];
		private float _thinkTimer;

		public bool isHuman { get { return false; } }

		public MasterData.AIPlan lastSelectPlan { get; private set; }

		public void Initialize(DragonCtrl owner)
		{
			_owner = owner;
			_thinkTimer = 0f;
			lastSelectPlan = null;
		}

		public void InitializeAI(int aiSetID)
		{
			var plans = new List<MasterData.AIPlan>();
			var recoards = MasterData.AIPlan.recoards;
			for (int i = 0; i < recoards.Length; ++i)
			{
				if (recoards[i].setID == aiSetID)
				{
					plans.Add(recoards[i]);
				}
			}
			plans.Sort((a, b) => a.subID.CompareTo(b.subID));
			_plans = plans.ToArray();
		}

		/// <summary>
		/// 思考間隔ごとに押す技を決める
		/// </summary>
		public InputCommandType UpdateInput(float deltaTime)
		{
			if (_plans.Length == 0)
			{
				return InputCommandType.None;
			}

			_thinkTimer += deltaTime;
			// Uses the last chosen plan's interval, or the first plan's before any choice.
			// Example: an interval of 2 with deltaTime 0.5 fires on the fourth call, and the reset
			// below drops any overshoot.
			float interval = (lastSelectPlan != null) ? lastSelectPlan.thinkInterval : _plans[0].thinkInterval;
			if (_thinkTimer < interval)
			{
				return InputCommandType.None;
			}
			_thinkTimer = 0f;

			// No matching plan leaves lastSelectPlan null, so the next wait uses the first plan's
			// interval.
			lastSelectPlan = SelectPlan();
			if (lastSelectPlan == null)
			{
				return InputCommandType.None;
			}

			MasterEnum.SpecialKind kind = LotteryKind(lastSelectPlan);
			if (kind == MasterEnum.SpecialKind.None)
			{
				return InputCommandType.None;
			}

			for (int i = 0; i < SpecialSlotNum; ++i)
			{
				if (!_owner.specialCtrl.IsCastable(i))
				{
					continue;
				}
				MasterData.Special mstSpecial = _owner.dragonData.specials.GetData(i);
				if (mstSpecial != null && KindOf(mstSpecial.category) == kind)
				{
					// Relies on PushSpecial0 to PushSpecial2 being consecutive: slot 1 gives
					// PushSpecial1.
					return InputCommandType.PushSpecial0 + i;
				}
			}
			return InputCommandType.None;
		}

		private MasterData.AIPlan SelectPlan()
		{
			for (int i = 0; i < _plans.Length; ++i)
			{
				var plan = _plans[i];
				if (CheckConds(plan.cond1) && CheckConds(plan.cond2) && CheckConds(plan.cond3))
				{
					return plan;
				}
			}
			return null;
		}

		private MasterEnum.SpecialKind LotteryKind(MasterData.AIPlan plan)
		{
			int total = plan.spAttackRatio + plan.spHealRatio + plan.spBuffRatio + plan.noneRatio;
			if (total <= 0)
			{
				return MasterEnum.SpecialKind.None;
			}
			int lottery = BattleRandom.Range(0, total);
			// Example: ratios 50, 20, 10, 20 and a draw of 65. 65 - 50 = 15 is not below 0, but 15
			// - 20 = -5 is, so the kind is Heal.
			if ((lottery -= plan.spAttackRatio) < 0) return MasterEnum.SpecialKind.Attack;
			if ((lottery -= plan.spHealRatio) < 0) return MasterEnum.SpecialKind.Heal;
			if ((lottery -= plan.spBuffRatio) < 0) return MasterEnum.SpecialKind.Buff;
			return MasterEnum.SpecialKind.None;
		}

		private static MasterEnum.SpecialKind KindOf(MasterEnum.SpecialCategory category)
		{
			switch (category)
			{
			case MasterEnum.SpecialCategory.None:	return MasterEnum.SpecialKind.None;
			case MasterEnum.SpecialCategory.Heal:	return MasterEnum.SpecialKind.Heal;
			case MasterEnum.SpecialCategory.Buff:	return MasterEnum.SpecialKind.Buff;
			// Every other category counts as an attack.
			default:								return MasterEnum.SpecialKind.Attack;
			}
		}

		/// <summary>
		/// 条件なしは成立。next でつながった条件はどれか一つを満たせば成立。
		/// </summary>
		private bool CheckConds(MasterData.AICond cond)
		{
			if (cond == null)
			{
				return true;
			}
			// Links of one chain are ORed; SelectPlan ANDs the three chains.
			for (var c = cond; c != null; c = c.next)
			{
				if (CheckCond(c))
				{
					return true;
				}
			}
			return false;
		}

		private bool CheckCond(MasterData.AICond cond)
		{
			switch (cond.type)
			{
			case MasterEnum.AICondType.HP_RATIO:
				// HPRate is scaled to percent: a condition "< 30" holds at an HPRate of 0.25.
				return Compare(_owner.status.HPRate * 100f, cond.op, cond.value);
			default:
				// Unknown condition types hold.
				return true;
			}
		}

		private static bool Compare(float lhs, string op, float rhs)
		{
			switch (op)
			{
			case "<":	return lhs < rhs;
			case "<=":	return lhs <= rhs;
			case "==":	return lhs == rhs;
			case ">=":	return lhs >= rhs;
			case ">":	return lhs > rhs;
			// An unrecognised operator counts as a pass.
			default:	return true;
			}
		}
	}
}
