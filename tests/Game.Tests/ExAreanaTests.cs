using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
	public class ExAreanaTests : IClassFixture<ExAreanaTests.Champion>
	{
		/// <summary>
		/// The first start, the contract, the tutorial adventure and the first arena battle (rank D)
		/// won at one blow in auto battle.
		/// </summary>
		static readonly string ToFirstWin =
			"tap Toggle\ntap NextButton\ntap Tab1\ntap NextButton\ntap NoButton\nwait 300\ntap MessageNextButton\nwait 300\ntouch\nwait 600\ntap MessageNextButton\nwait 300\n" +
			"tap NextButton\ntap Case0\ntap DecideButton\ntap YesButton\ntype InputField Rex\ntap DecideButton\ntap YesButton\ntap YesButton\nwait 300\n" +
			"tap TutorialCloseButton\nwait 300\ntap MessageNextButton\nwait 300\n" +
			"tap FooterAdventureButton\nwait 300\ntap MessageNextButton\nwait 300\ntap DestIcon_10\ntap Course0\ntap YesButton\nwait 300\ntap TutorialCloseButton\n" +
			"tap AdvanceButton\ntap YesButton\nwait 600\ntap Button\nwait 600\ntap GrowUPNextButton\nwait 300\ntap NextButton\nwait 300\ntap GrowUPNextButton\nwait 600\ntap MessageNextButton\nwait 300\n" +
			"tap TutorialCloseButton\n" + OneBlow +
			"tap FooterAreanaButton\nwait 300\ntap MessageNextButton\nwait 300\ntap TutorialCloseButton\ntap AutoBattleButton\n" + Battle("AreanaButton\ntap RankButton0", 0, true);

		/// <summary>The debug menu's player one-blow switch, on (it is not saved).</summary>
		const string OneBlow = "tap OpenButton\ntap BattlePlayerOneBlow\ntap OpenButton\n";

		/// <summary>
		/// Thirty Item_0071 (a turn each) through the debug menu's item add, used at once in the
		/// Garden: the contract's turns would end before the championship.
		/// </summary>
		const string TurnsMore =
			"tap FooterGardenButton\nwait 300\ntap OpenButton\ntap ItemAddButton\ntype Item0/ID 19\ntype Item0/Num 30\ntap ItemAddMenu/Panel/Button\ntap ItemAddMenu/Button\ntap OpenButton\n" +
			"tap item_button\ntap Item1\ntap BuyButton\ntap Figures/Item1/UpButton\ntap Figures/Item1/UpButton\ntap Figures/Item1/UpButton\ntap YesButton\nwait 300\ntap CloseButton\n";

		/// <summary>From the footer, Battle.</summary>
		static string Fight(string open, int item, bool rankUp = false)
		{
			return "tap FooterAreanaButton\nwait 300\n" + Battle(open, item, rankUp);
		}

		/// <summary>
		/// From the arena's menu (opened by the button given) to the opponent (its place in the list:
		/// three a page), the battle, the result's screens (the rank-up's touch and its medal and
		/// food limit dialogs if it ranks up) and back in the arena the dialogs that follow (the
		/// events a story episode opens, an unlock).
		/// </summary>
		static string Battle(string open, int item, bool rankUp)
		{
			var s = new StringBuilder("tap " + open + "\n");
			s.Append(string.Concat(Enumerable.Repeat("tap RightArrow\n", item / 3)));
			s.Append("tap Page1/Item" + item % 3 + "\ntap NextButton\ntap YesButton\nwait 300\ntap TutorialCloseButton\nwait 6000\n");
			s.Append("screen\ntap YesButton\ntap Button\ntap GrowUPNextButton\ntap GrowUPNextButton\ntap GrowUPNextButton\nwait 300\n");
			s.Append(rankUp ? "touch\nscreen\ntap Button\ntap Button\ntap Button\n" : "");
			s.Append("wait 600\ntap MessageNextButton\nwait 300\n" + string.Concat(Enumerable.Repeat("screen\ntap YesButton\nwait 300\n", 5)));
			return s.ToString();
		}

		/// <summary>
		/// One run from the first start: every normal arena rank won (C to SS: 2, 3, 3, 6 and 1
		/// opponents) opens the championship, whose three wins open the Ex arena.
		/// </summary>
		public sealed class Champion : IDisposable
		{
			public HostRun run { get; } = new HostRun();
			public string output { get; }

			public Champion()
			{
				var s = new StringBuilder(ToFirstWin + TurnsMore);
				int[] opponents = { 0, 2, 3, 3, 6, 1 };
				for (int rank = 1; rank < opponents.Length; ++rank)
				{
					for (int i = 0; i < opponents[rank]; ++i)
					{
						s.Append(Fight("AreanaButton\ntap RankButton" + rank, i, i == opponents[rank] - 1));
					}
				}
				s.Append("tap ChampionshipButton\nscreen\ntap CloseButton\n");
				s.Append(Fight("ChampionshipButton", 0));
				s.Append("tap FooterAreanaButton\nwait 300\ntap ChampionshipButton\nscreen\ntap CloseButton\n");
				s.Append(Fight("ChampionshipButton", 1));
				s.Append(Fight("ChampionshipButton", 2, true));
				output = run.Run(s.ToString());
			}

			public void Dispose()
			{
				run.Dispose();
			}
		}

		readonly Champion _champion;

		public ExAreanaTests(Champion champion)
		{
			_champion = champion;
		}

		static string[] Screens(string output)
		{
			return Regex.Split(output, "(?=---- screen)");
		}

		[Fact]
		public void ClearingEveryArenaRankOpensTheChampionshipWhoseWinsArePaidSavedAndOpenTheExArena()
		{
			string output = _champion.output;
			Assert.DoesNotContain("[Exception]", output);
			foreach (var rank in new[] { "D", "C", "B", "A", "S", "SS" })
			{
				Assert.Contains("[ResultCtrl] " + rank + " Rank All Clear", output);
			}
			Assert.Equal(19, Regex.Matches(output, @"ResultCtrl.OnStartScene: .*_won:True").Count);

			string[] screens = Screens(output);
			int unlock = Array.FindIndex(screens, x => x.Contains("Areana_UnlockChampionship"));
			Assert.True(unlock > 0);
			Assert.DoesNotContain(screens.Take(unlock), x => x.Contains("[ChampionshipButton]"));
			Assert.Contains(screens.Skip(unlock), x => x.Contains("[ChampionshipButton]") && !x.Contains("[ExAreanaButton]"));
			string[] lists = Array.FindAll(screens, x => x.Contains("Areana_EnemySelect_Progress"));
			Assert.Contains("Areana_EnemySelect_Progress 0 3", lists[0]);
			// The first-clear items are drawn by their rates (not each the first of the list); the first win pays the one offered and
			// keeps it: the opponent offers its repeat reward now.
			var firsts = Regex.Matches(lists[0], @"RewardLabel: Areana_EnemySelect_EnemyFirstReward\n  Text: Common_MoneyFormat 5000\n  Text: (Item_\d+)");
			Assert.Equal(3, firsts.Count);
			Assert.NotEqual(3, firsts.Cast<Match>().Count(x => x.Groups[1].Value == "Item_0013"));
			Assert.Contains("BattleResult_FirstRewardDialog Common_MoneyFormat 5000 " + firsts[0].Groups[1].Value, output);
			Assert.Contains("Areana_EnemySelect_Progress 1 3", lists[1]);
			Assert.Contains("RewardLabel: Areana_EnemySelect_EnemyReward\n  Text: Common_MoneyFormat 1000\n  Text: Item_0081\n  [Item1]", lists[1]);

			// The third win completes the championship: a medal, and the Ex arena opens at rank D.
			Assert.Contains("ExAreanaData.Initialize\nResetFirstRewardItemIndex:D\n============== Determine Result Finish", output);
			Assert.Contains("MedalGetDialog_Text1", output);
			int exUnlock = Array.FindIndex(screens, x => x.Contains("Areana_UnlockExAreana"));
			Assert.True(exUnlock > 0);
			Assert.DoesNotContain(screens.Take(exUnlock), x => x.Contains("[ExAreanaButton]"));
			Assert.Contains(screens.Skip(exUnlock), x => x.Contains("[ExAreanaButton]"));
		}

		[Fact]
		public void ExArenaBattlesTakeTheirFeeAndPayTheirFirstRewardAndClearingRankDOpensRankCAndIsSaved()
		{
			string battle = _champion.run.Run(OneBlow + "tap FooterAreanaButton\nwait 300\ntap ExAreanaButton\ntap RankButton0\nscreen\n"
				+ "tap Page1/Item0\ntap NextButton\nscreen\ntap YesButton\nwait 300\nwait 6000\nscreen\n"
				+ "tap YesButton\ntap GrowUPNextButton\ntap GrowUPNextButton\ntap GrowUPNextButton\nwait 900\ntap YesButton\nwait 300\ntap YesButton\nwait 300\n"
				+ Fight("ExAreanaButton\ntap RankButton0", 1) + Fight("ExAreanaButton\ntap RankButton0", 2, true));
			Assert.DoesNotContain("[Exception]", battle);
			string[] screens = Screens(battle);
			Assert.Contains("Areana_EnemySelect_Progress 0 3", screens[1]);
			Assert.Contains("RewardLabel: Areana_EnemySelect_EnemyFirstReward", screens[1]);
			Assert.Contains("Areana_EnemySelect_ExBattleConfirm", screens[2]);
			Assert.Contains("Common_MoneyFormat 5000\n  [YesButton]", screens[2]);
			int money = int.Parse(Regex.Match(screens[2], @"Text: Common_MoneyFormat (\d+)").Groups[1].Value);
			Assert.Matches(@"BattleResult_ExFirstRewardDialog \S+", screens[3]);
			Assert.Contains("Text: Common_MoneyFormat " + (money - 5000), screens[3]);
			Assert.Equal(3, Regex.Matches(battle, @"ResultCtrl.OnStartScene: .*_won:True").Count);
			Assert.Contains("[ResultCtrl] D Rank All Clear\n[ResultCtrl] Mark Rank Complete\nResetFirstRewardItemIndex:C", battle);
			Assert.Contains("(sound) JingleAreanaRankUp", battle);

			// Saved: on the next start rank C is open, rank D's opponents are cleared and offer their
			// repeat reward, and the championship is still won.
			string saved = _champion.run.Run("tap FooterAreanaButton\nwait 300\ntap ExAreanaButton\nscreen\ntap RankButton0\nscreen\n"
				+ "tap CloseButton\ntap CloseButton\ntap ChampionshipButton\nscreen\n");
			screens = Screens(saved);
			Assert.Contains("[RankButton1]\n", screens[1]);
			Assert.Contains("[RankButton2 (off)]", screens[1]);
			Assert.Contains("Areana_EnemySelect_Progress 3 3", screens[2]);
			Assert.Matches(@"\[Item0\]\n  Name: .*\n  Round: .*\n  RewardLabel: Areana_EnemySelect_EnemyReward\n", screens[2]);
			Assert.Contains("Areana_EnemySelect_Progress 3 3", screens[3]);
			Assert.DoesNotContain("Areana_EnemySelect_EnemyFirstReward", screens[3]);
		}

		[Fact]
		public void AnExRankNotOpenedAndAFightWithoutAnOpponentAreRefused()
		{
			string output = _champion.run.Run("tap FooterAreanaButton\nwait 300\ntap ExAreanaButton\ntap RankButton2\nscreen\n"
				+ "tap RankButton0\ntap NextButton\nscreen\ntap YesButton\nscreen\n"
				+ "tap CloseButton\ntap CloseButton\ntap ChampionshipButton\ntap NextButton\nscreen\ntap YesButton\n");
			string[] screens = Screens(output);
			Assert.Contains("[RankButton0]\n", screens[1]);
			Assert.Contains("[RankButton2 (off)]", screens[1]);
			Assert.Contains("Areana_ExRankSelect_Title", screens[1]);
			Assert.Contains("Areana_EnemySelect_NotSelectedError", screens[2]);
			Assert.DoesNotContain("ChangeScene Areana ==> Battle", output);
			Assert.DoesNotContain("Areana_EnemySelect_NotSelectedError", screens[3]);
			Assert.Contains("Areana_EnemySelect_Progress", screens[3]);
			// The championship's list refuses it the same way.
			Assert.Contains("Areana_EnemySelect_NotSelectedError", screens[4]);
			Assert.Contains("Areana_EnemySelect_Progress 3 3", screens[4]);
		}
	}
}
