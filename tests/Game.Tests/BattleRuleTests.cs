using System;
using System.Reflection;
using App;
using App.Battle;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The battle's own rules, called as the battle calls them: a hit's damage (DragonCtrl.CalcDamage)
	/// and the wait before a dragon's next turn, which its speed shortens.
	/// </summary>
	public class BattleRuleTests
	{
		static readonly object Gate = new object();
		static bool _sceneLoaded;

		/// <summary>Two dragons facing each other, with the debug menu the battle reads (all off).</summary>
		static DragonCtrl[] Dragons(float attackerPOW, float defenderDEF)
		{
			if (!_sceneLoaded)
			{
				Player.RegisterScene("BattleRules", new RootSpec("DebugMenu", typeof(DebugMenu)));
				SceneManager.LoadSceneAsync("BattleRules", LoadSceneMode.Single);
				Player.Step();
				_sceneLoaded = true;
			}
			var left = new GameObject("Left").AddComponent<DragonCtrl>();
			var right = new GameObject("Right").AddComponent<DragonCtrl>();
			Face(left, right, Side.Left);
			Face(right, left, Side.Right);
			left.status.POW = attackerPOW;
			right.status.DEF = defenderDEF;
			return new[] { left, right };
		}

		static void Face(DragonCtrl dragon, DragonCtrl enemy, Side side)
		{
			Set(dragon, "_dragonData", DragonData.CreateFromEnemy(App.MasterEnum.Enemy.Enemy_0111));
			Set(dragon, "_enemy", enemy);
			Set(dragon, "_side", side);
			Set(dragon, "_status", new DragonStatus(dragon, null));
		}

		static void Set(object target, string field, object value)
		{
			target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
		}

		/// <summary>The damage of one hit, with the battle's random numbers started from the seed.</summary>
		static int Hit(DragonCtrl attacker, int seed, bool critical, float attackRate, int hitCount)
		{
			BattleRandom.Initialize(seed, 0, false);
			return attacker.CalcDamage(critical, attackRate, hitCount);
		}

		/// <summary>The roll of 0.9 to 1.1 that the damage draws first from that seed.</summary>
		static float Roll(int seed)
		{
			BattleRandom.Initialize(seed, 0, false);
			return BattleRandom.Range(0.9f, 1.1f);
		}

		[Fact]
		public void DamageIsPowerTimesTheDefenceRateTheAttackRateTheRollAndTheComboRate()
		{
			lock (Gate)
			{
				var dragons = Dragons(60f, 140f);
				const int seed = 12345;
				float roll = Roll(seed);
				// POW 60 x 0.25; DEF 140 is under 150, so 0.88; a strong beat 0.8; one hit 1.0.
				Assert.Equal((int)Math.Round(60f * 0.25f * 0.88f * 0.8f * roll), Hit(dragons[0], seed, false, 0.8f, 1));
				// The third hit of a combo deals 1.15 times, a combo beat 0.6.
				Assert.Equal((int)Math.Round(60f * 0.25f * 0.88f * 0.6f * roll * 1.15f), Hit(dragons[0], seed, false, 0.6f, 3));
				// A critical hit ignores the defence and deals 3 times.
				Assert.Equal((int)Math.Round(60f * 0.25f * 1f * 3f * 0.8f * roll), Hit(dragons[0], seed, true, 0.8f, 1));
			}
		}

		[Fact]
		public void MoreDefenceTakesLessDamageAndEveryHitDealsAtLeastOne()
		{
			lock (Gate)
			{
				const int seed = 777;
				int soft = Hit(Dragons(200f, 40f)[0], seed, false, 0.8f, 1);
				int hard = Hit(Dragons(200f, 960f)[0], seed, false, 0.8f, 1);
				// DEF 40 is under 50 (0.96), DEF 960 under 999 (0.48).
				Assert.Equal(2 * hard, soft, 1.0);
				Assert.Equal(1, Hit(Dragons(1f, 5000f)[0], seed, false, 0.6f, 1));
			}
		}

		[Fact]
		public void AFasterDragonWaitsLessForItsTurn()
		{
			lock (Gate)
			{
				var dragons = Dragons(60f, 50f);
				dragons[0].status.SPD = 40f;
				dragons[1].status.SPD = 520f;
				float slow = Wait(dragons[0]);
				float fast = Wait(dragons[1]);
				// The base wait is 3 s; SPD 40 is under 50 (1.0), SPD 520 under 550 (0.75).
				Assert.Equal(3f, slow, 3);
				Assert.Equal(2.25f, fast, 3);
			}
		}

		/// <summary>The wait before the dragon's next beat, as it is reset after a beat.</summary>
		static float Wait(DragonCtrl dragon)
		{
			var type = typeof(DragonCtrl).GetNestedType("WaitTime", BindingFlags.NonPublic);
			var wait = Activator.CreateInstance(type, new object[] { dragon });
			type.GetMethod("Reset").Invoke(wait, null);
			return (float)type.GetProperty("remain").GetValue(wait);
		}
	}
}
