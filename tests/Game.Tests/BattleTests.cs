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
			"tap Toggle\ntap NextButton\ntap Tab1\ntap NextButton\ntap NoButton\nwait 300\ntouch\nwait 600\n" +
			"tap NextButton\ntap Case0\ntap DecideButton\ntap YesButton\ntype InputField Rex\ntap DecideButton\ntap YesButton\ntap YesButton\ntap TutorialCloseButton\nwait 300\n" +
			"tap FooterAdventureButton\nwait 300\ntap DestIcon_10\ntap Course0\ntap YesButton\nwait 300\ntap TutorialCloseButton\nwait 11000\n";

		/// <summary>The arena's first opponent (rank D), from the footer to the battle.</summary>
		const string FightRankD = "tap FooterAreanaButton\nwait 300\ntap TutorialCloseButton\ntap AreanaButton\ntap RankButton0\ntap Item0\ntap NextButton\ntap YesButton\nwait 300\ntap TutorialCloseButton\n";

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
				// The tutorial battle: the dragon fights on its own (no special tapped) and loses.
				string lost = run.Run(ToArena + FightRankD + "wait 7200\n" + ThroughResult + "screen\n");
				Assert.Contains("ChangeScene Areana ==> Battle", lost);
				Assert.Contains("_won:False", lost);
				Assert.Contains("ChangeScene Result ==> Areana", lost);
				Assert.DoesNotContain("[Exception]", lost);
				// The first turn goes to the faster dragon (the shorter wait), the player on a tie: the
				// opponent's SPD is 50, the player's is the first value of the result's SPD row.
				int playerSPD = int.Parse(Regex.Match(lost, @"Common_StatusSPD\s+Value: (\d+) >").Groups[1].Value);
				string first = Regex.Match(lost, @"^(Left|Right): \[Begin Beat\]", RegexOptions.Multiline).Groups[1].Value;
				Assert.Equal(playerSPD < 50 ? "Right" : "Left", first);

				// The next start, with the debug menu's one-blow: the battle is won, the first-clear reward
				// paid and the next rank opened, and all of it is saved.
				string won = run.Run("tap OpenButton\ntap BattlePlayerOneBlow\ntap OpenButton\n" + FightRankD + "wait 3000\n" + ThroughResult + "tap AreanaButton\nscreen\n");
				Assert.Contains("[CheckBattleEnd] Enemy Dead", won);
				Assert.Contains("_won:True", won);
				Assert.Contains("[ResultCtrl] D Rank All Clear", won);
				Assert.Contains("BattleResult_FirstRewardDialog Common_MoneyFormat 100", won);
				Assert.Contains("BattleResult_FoodLimitDialog_Ranup Common_RankC", won);
				Assert.Contains("[RankButton1]", won);

				string saved = run.Run("tap FooterAreanaButton\nwait 300\ntap AreanaButton\nscreen\n");
				Assert.Contains("[RankButton1]", saved);
				Assert.DoesNotContain("[RankButton2]", saved);
			}
		}
	}
}
