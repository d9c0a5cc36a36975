using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
	public class BattleTests
	{
		/// <summary>
		/// The first start into the Garden, the contract of the first dragon, and the tutorial
		/// adventure that opens the arena.
		/// </summary>
		const string ToArena =
			"tap Toggle\ntap NextButton\ntap Tab1\ntap NextButton\ntap NoButton\nwait 300\ntap MessageNextButton\nwait 300\ntouch\nwait 600\ntap MessageNextButton\nwait 300\n" +
			"tap NextButton\ntap Case0\ntap DecideButton\ntap YesButton\ntype InputField Rex\ntap DecideButton\ntap YesButton\ntap YesButton\nwait 300\n" +
			"tap TutorialCloseButton\nwait 300\ntap MessageNextButton\nwait 300\n" +
			"tap FooterAdventureButton\nwait 300\ntap MessageNextButton\nwait 300\ntap DestIcon_10\ntap Course0\ntap YesButton\nwait 300\ntap TutorialCloseButton\n" +
			"tap AdvanceButton\ntap YesButton\nwait 600\ntap Button\nwait 600\ntap GrowUPNextButton\nwait 300\ntap NextButton\nwait 300\ntap GrowUPNextButton\nwait 600\ntap MessageNextButton\nwait 300\n" +
			"tap TutorialCloseButton\n";

		/// <summary>The debug menu's switch of that name, on.</summary>
		static string DebugSwitch(string toggle)
		{
			return "tap OpenButton\ntap " + toggle + "\ntap OpenButton\n";
		}

		/// <summary>The arena's first opponent (rank D), from the footer to the battle.</summary>
		const string FightRankD = "tap FooterAreanaButton\nwait 300\ntap MessageNextButton\nwait 300\ntap TutorialCloseButton\ntap AreanaButton\ntap RankButton0\ntap Item0\ntap NextButton\ntap YesButton\nwait 300\ntap TutorialCloseButton\n";

		/// <summary>
		/// Through the result's screens back to the arena: the first-clear reward and a medal, the
		/// status growth, the breeder, the rank-up and its food limits.
		/// </summary>
		const string ThroughResult = "screen\ntap YesButton\ntap Button\ntap GrowUPNextButton\ntap GrowUPNextButton\ntap GrowUPNextButton\nwait 300\ntouch\nscreen\ntap Button\nwait 600\n";

		[Fact]
		public void TheFirstArenaBattleIsLostThenOneIsWonAndTheResultsAreSaved()
		{
			using (var run = new HostRun())
			{
				// The tutorial battle, lost to the debug menu's enemy one-blow; a pause stops the clock,
				// and retiring is refused in the tutorial.
				string pause = "wait 120\ntap Button_Pause\nscreen\nwait 300\nscreen\ntap NoButton\nscreen\ntap YesButton\n";
				string lost = run.Run(ToArena + DebugSwitch("BattleEnemyOneBlow") + FightRankD + pause + "wait 3000\n" + ThroughResult + "tap MessageNextButton\nwait 300\nscreen\n");
				Assert.Contains("PlayEpisode: Episode_Areana1", lost);
				Assert.Contains("[CheckBattleEnd] Player Dead", lost);
				Assert.Contains("ChangeScene Areana ==> Battle", lost);
				Assert.Contains("_won:False", lost);
				Assert.Contains("ChangeScene Result ==> Areana", lost);
				Assert.Contains("PlayEpisode: Episode_Areana2", lost);
				Assert.DoesNotContain("[Exception]", lost);
				var times = Regex.Matches(lost, @"^  Time: (\d+)$", RegexOptions.Multiline);
				Assert.Equal(times[0].Groups[1].Value, times[1].Groups[1].Value);
				Assert.Contains("Battle_RefuseRetireInTutorial", lost);
				// The first turn goes to the faster dragon (the shorter wait), the player on a tie: the
				// opponent's SPD is 50, the player's is the first value of the result's SPD row.
				int playerSPD = int.Parse(Regex.Match(lost, @"Common_StatusSPD\s+Value: (\d+) >").Groups[1].Value);
				string first = Regex.Match(lost, @"^(Left|Right): \[Begin Beat\]", RegexOptions.Multiline).Groups[1].Value;
				Assert.Equal(playerSPD < 50 ? "Right" : "Left", first);

				// The next start, in auto battle and with the debug menu's player one-blow: the battle is
				// won, the first-clear reward paid and the next rank opened.
				string won = run.Run(DebugSwitch("BattlePlayerOneBlow") + "tap FooterAreanaButton\nwait 300\ntap AutoBattleButton\nscreen\n" + FightRankD + "wait 3000\n" + ThroughResult + "tap AreanaButton\nscreen\n");
				Assert.Contains("[AutoBattleButton on]", won);
				Assert.Contains("[CheckBattleEnd] Enemy Dead", won);
				Assert.Contains("_won:True", won);
				Assert.Contains("[ResultCtrl] D Rank All Clear", won);
				Assert.Contains("BattleResult_FirstRewardDialog Common_MoneyFormat 100", won);
				Assert.Contains("BattleResult_FoodLimitDialog_Ranup Common_RankC", won);
				Assert.Contains("[RankButton1]", won);

				// Saved: rank C is open on the next start; retiring from its battle (out of the tutorial
				// now) loses it.
				string saved = run.Run("tap FooterAreanaButton\nwait 300\ntap AreanaButton\nscreen\ntap RankButton1\ntap Item0\ntap NextButton\ntap YesButton\nwait 300\ntap TutorialCloseButton\nwait 120\ntap Button_Pause\ntap NoButton\ntap YesButton\nwait 600\n");
				Assert.Contains("[RankButton1]", saved);
				Assert.DoesNotContain("[RankButton2]", saved);
				Assert.Contains("[CheckBattleEnd] Player Retired", saved);
				Assert.Contains("_won:False", saved);

				// The arena's battle prepare screen: its choice of the enemy's dragon fights, and the battle comes back to it.
				string prepared = run.Run(DebugSwitch("BattlePlayerOneBlow") + "tap FooterAreanaButton\nwait 300\ntap BattlePrepareButton\nwait 300\n"
					+ "type Enemy/DragonLabel/Dropdown1 DRAGON_0002\ntap Button\nwait 1200\nscreen\n");
				Assert.Contains("ChangeScene BattlePrepare ==> Battle", prepared);
				Assert.Contains("EnemyDragon[0]:Race_1201", prepared);
				Assert.Contains("ChangeScene Battle ==> BattlePrepare", prepared);
				Assert.Contains("<Enemy/DragonLabel/Dropdown1: DRAGON_0002", prepared);
			}
		}

		[Fact]
		public void TheDebugMenuOpensTheAutoBattleSceneWhoseBattlesAddTheirCRCsToTheTotalShown()
		{
			using (var run = new HostRun())
			{
				const string battle = "tap Panel/Button\nwait 3000\nscreen\n";
				string output = run.Run(ToArena.Substring(0, ToArena.IndexOf("tap FooterAdventureButton")) + "tap OpenButton\ntap AutoBattlePrepareButton\nwait 120\nscreen\n" + battle + battle);
				Assert.DoesNotContain("[Exception]", output);
				Assert.Equal(2, Regex.Matches(output, "ChangeScene Battle ==> AutoBattlePrepare").Count);
				var totals = Regex.Matches(output, @"CRC: CRC total: ([0-9A-F]{8})");
				Assert.Equal(3, totals.Count);
				Assert.Equal("00000000", totals[0].Groups[1].Value);
				uint first = System.Convert.ToUInt32(totals[1].Groups[1].Value, 16);
				Assert.NotEqual(0u, first);
				// The same battle again (the same dragons and seed): its CRC is added once more.
				Assert.Equal(unchecked(first * 2), System.Convert.ToUInt32(totals[2].Groups[1].Value, 16));
			}
		}

		[Fact]
		public void InAutoBattleTheAIPlansOfBothDragonsChooseTheirSpecials()
		{
			using (var run = new HostRun())
			{
				// An auto battle from the battle prepare screen with its fixed seed, without a debug switch: the
				// opponent's plans (its set) and the player's (its personality's set) pick a special once it is ready.
				string output = run.Run(ToArena + "tap FooterAreanaButton\nwait 300\ntap MessageNextButton\nwait 300\ntap TutorialCloseButton\ntap BattlePrepareButton\nwait 300\n"
					+ "tap AutoPlay\ntap FixedRandomSeed\ntype Player/DragonLabel/Dropdown DRAGON_0001\ntype Enemy/DragonLabel/Dropdown1 DRAGON_0001\ntap Button\nwait 3000\n");
				Assert.Contains("Right: [Use Special]", output);
				Assert.Contains("Left: [Use Special]", output);
			}
		}
	}
}
