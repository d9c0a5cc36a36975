using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
	public class StoryTests
	{
		const string BattleSkip = "tap OpenButton\ntap BattleSkip\ntap OpenButton\n";

		/// <summary>
		/// The first start, the contract, the tutorial adventure and the tutorial battle (won at once with the
		/// debug menu's battle skip), to the arena after Episode_Areana2.
		/// </summary>
		const string ThroughTutorial =
			"tap Toggle\ntap NextButton\ntap Tab1\ntap NextButton\ntap NoButton\nwait 300\ntap MessageNextButton\nwait 300\ntouch\nwait 600\ntap MessageNextButton\nwait 300\n" +
			"tap NextButton\ntap Case0\ntap DecideButton\ntap YesButton\ntype InputField Rex\ntap DecideButton\ntap YesButton\ntap YesButton\nwait 300\n" +
			"tap TutorialCloseButton\nwait 300\ntap MessageNextButton\nwait 300\n" +
			"tap FooterAdventureButton\nwait 300\ntap MessageNextButton\nwait 300\ntap DestIcon_10\ntap Course0\ntap YesButton\nwait 300\ntap TutorialCloseButton\n" +
			"tap AdvanceButton\ntap YesButton\nwait 600\ntap Button\nwait 600\ntap GrowUPNextButton\nwait 300\ntap NextButton\nwait 300\ntap GrowUPNextButton\nwait 600\ntap MessageNextButton\nwait 300\n" +
			"tap TutorialCloseButton\n" + BattleSkip +
			"tap FooterAreanaButton\nwait 300\ntap MessageNextButton\nwait 300\ntap TutorialCloseButton\ntap AreanaButton\ntap RankButton0\ntap Item0\ntap NextButton\ntap YesButton\nwait 300\ntap TutorialCloseButton\nwait 1200\n" +
			ThroughResult;

		/// <summary>The result's screens (a rank-up's too), then the episode that follows and the events it opens.</summary>
		const string ThroughResult = "tap YesButton\ntap Button\ntap GrowUPNextButton\ntap GrowUPNextButton\ntap GrowUPNextButton\nwait 300\ntouch\ntap Button\nwait 600\ntap MessageNextButton\nwait 300\n" +
			"screen\ntap YesButton\nwait 300\ntap YesButton\nwait 300\ntap YesButton\nwait 300\n";

		/// <summary>The farewell of the dragon whose contract is over (its photo, gifts and PvP entry), then the next contract.</summary>
		static readonly string FarewellAndContract =
			"tap Mover/Button\nwait 120\ntap YesButton\nwait 120\ntap TutorialCloseButton\nwait 120\ntap ButtonYesNo/YesButton\nwait 120\n" +
			"tap ShutterButton\ntap NoButton\ntap CloseButton\nwait 900\n" +
			string.Concat(Enumerable.Repeat("tap Mover/Button\nwait 120\ntap YesButton\nwait 120\ntap GrowUPNextButton\nwait 120\ntap Button\nwait 300\n", 4)) +
			"screen\ntap NextButton\ntap Case0\ntap DecideButton\ntap YesButton\ntype InputField Pip\ntap DecideButton\ntap YesButton\ntap YesButton\nwait 300\n";

		/// <summary>The daily battle in the World: Magos touched (at P7), the battle taken (paid for after the first of the day) with the dragon kept from the farewell.</summary>
		const string DailyBattle = "touch 1040 120\nwait 300\nscreen\ntap YesButton\nwait 300\ntap DragonSelectDecideButton\nwait 300\ntap TutorialCloseButton\nwait 1200\n" +
			"tap YesButton\ntap Button\ntap GrowUPNextButton\nwait 300\ntap Button\nwait 600\nscreen\ntap YesButton\nwait 300\n";

		/// <summary>
		/// A won arena battle (battle skip) against the opponent of that rank and slot; without a rank-up,
		/// no touch (it would touch a character standing in the arena).
		/// </summary>
		static string Win(int rank, string item, bool rankUp = true)
		{
			return "tap FooterAreanaButton\nwait 300\ntap AreanaButton\ntap RankButton" + rank + "\ntap " + item + "\ntap NextButton\ntap YesButton\nwait 300\n" +
				"tap TutorialCloseButton\nwait 1200\n" + (rankUp ? ThroughResult : ThroughResult.Replace("touch\n", ""));
		}

		/// <summary>Won battles against the rank D opponent (no rank-up, no episode) until the contract's turns are over.</summary>
		static string WinsUntilTheContractEnds(string output)
		{
			int turns = int.Parse(Regex.Matches(output, @"Common_RemainTurn (\d+)").Last().Groups[1].Value);
			var script = new StringBuilder(BattleSkip);
			for (int i = 0; i < turns; i++)
			{
				script.Append("tap FooterAreanaButton\nwait 300\ntap AreanaButton\ntap RankButton0\ntap Item0\ntap NextButton\ntap YesButton\nwait 1500\n"
					+ "tap YesButton\ntap Button\ntap GrowUPNextButton\ntap GrowUPNextButton\ntap GrowUPNextButton\nwait 300\ntap Button\nwait 600\n");
			}
			return script + "screen\n";
		}

		static string Play(HostRun run, string script)
		{
			string output = run.Run(script);
			Assert.DoesNotContain("[Exception]", output);
			return output;
		}

		[Fact]
		public void ArenaWinsPlayChaptersTwoAndThreeWhoseEventsRun()
		{
			using (var run = new HostRun())
			{
				// Chapter 2_1 follows the first win at rank C and opens the growth event: its drug is taken.
				string chapter2 = Play(run, ThroughTutorial + Win(1, "Item0")
					+ "tap FooterGardenButton\nwait 300\ntouch 720 360\nwait 300\nscreen\ntap YesButton\nwait 300\n"
					+ string.Concat(Enumerable.Repeat("tap GrowUPNextButton\nwait 300\n", 5)) + "screen\n");
				Assert.Contains("PlayEpisode: Episode_Areana2", chapter2);
				Assert.Contains("PlayEpisode: Episode_Chapter2_1", chapter2);
				Assert.DoesNotContain("PlayEpisode: Episode_Chapter2_2", chapter2);
				Assert.Contains("Event_OpenEvent", chapter2);
				Assert.Contains("EventContextGrowDragon.Initialize", chapter2);
				Assert.Contains("Text: Event_GrowthDragon_Drug", chapter2);
				Assert.Contains("Lottery result. goodEffectNum:", chapter2);

				// The contract runs out on rank D; the farewell keeps the dragon for the story battles.
				string over = Play(run, WinsUntilTheContractEnds(chapter2));
				Assert.Contains("Garden_Bye_ContractOver Rex", over);

				// The next dragon climbs again: chapter 2_2 follows the second win at rank C. Its story battle is
				// fought with Rex and its episode after the battle pays the reward; the sub story plays in the Garden.
				string battle = Play(run, FarewellAndContract + BattleSkip + Win(0, "Item0") + Win(1, "Item0") + Win(1, "Item1")
					+ "touch 1040 360\nwait 300\nscreen\ntap YesButton\nwait 300\nscreen\ntap DragonSelectDecideButton\nwait 300\ntap TutorialCloseButton\nwait 1200\n"
					+ "tap YesButton\ntap Button\ntap GrowUPNextButton\nwait 300\ntap Button\nwait 600\nscreen\ntap YesButton\nwait 300\ntap OKButton\nwait 300\n"
					+ "tap FooterGardenButton\nwait 300\ntouch 80 120\nwait 600\ntap MessageNextButton\nwait 300\n");
				Assert.Contains("Text: Garden_Contract_Intro", battle);
				Assert.Contains("PlayEpisode: Episode_Chapter2_2", battle);
				Assert.Contains("EventContextBattle.Initialize", battle);
				Assert.Contains("Text: Event_Battle_Confirm", battle);
				Assert.Contains("Text: Event_Battle_ChoseDragon", battle);
				Assert.Contains("_won:True, _fromPvP:False, _pvpMemberDragon:True", battle);
				Assert.Contains("PlayEpisode: Episode_Blue2", battle);
				Assert.Contains("ItemGetDialog_GetMoney", battle);
				Assert.Contains("PlayEpisode: Episode_SunnyStory1", battle);

				// Chapter 3 follows the wins at rank B: the item event in the World (drawn again after the second
				// win), then the daily battle, which opens the DP shop; its points don't buy an item yet.
				string chapter3 = Play(run, BattleSkip + Win(2, "Item0")
					+ "tap FooterAdventureButton\nwait 300\ntouch 1200 120\nwait 300\nscreen\ntap OKButton\nwait 300\n"
					+ Win(2, "Item1") + "tap FooterAdventureButton\nwait 300\ntap TutorialCloseButton\nscreen\ntouch 1200 120\nwait 300\ntap OKButton\nwait 300\n"
					+ DailyBattle + "tap DPShop\nwait 120\ntap Item0\ntap BuyButton\nwait 60\nscreen\n");
				Assert.Contains("PlayEpisode: Episode_Chapter3_1", chapter3);
				Assert.Equal(2, Regex.Matches(chapter3, "EventContextGetItem.Initialize").Count);
				// The item dialog names the item given.
				Assert.Matches(@"Text: ItemGetDialog_Get(Some)?Item Item_\d{4}", chapter3);
				Assert.Contains("PlayEpisode: Episode_Chapter3_2", chapter3);
				Assert.Contains("[DPShop]", chapter3);
				Assert.Contains("EventContextDailyBattle.Initialize", chapter3);
				Assert.Contains("PlayEpisode: Episode_Magos2", chapter3);
				Assert.Contains("Text: Event_Battle_GetDailyPoint 10", chapter3);
				Assert.Contains("Text: World_DPShop_PointNotEnough", chapter3);
			}
		}

		[Fact]
		public void TheLastChapterOpensTheTreasureLotteryAndTheRodSmithAndDailyPointsBuyInTheDPShop()
		{
			using (var run = new HostRun())
			{
				// Every opponent from rank C to SS (rank S on two pages; SS adds a medal): chapter 6_1 follows and opens five events.
				var climb = new StringBuilder(ThroughTutorial);
				climb.Append(Win(1, "Item0", false) + Win(1, "Item1"));
				for (int rank = 2; rank <= 3; rank++)
				{
					for (int i = 0; i < 3; i++)
					{
						climb.Append(Win(rank, "Item" + i, i == 2));
					}
				}
				for (int page = 1; page <= 2; page++)
				{
					for (int i = 0; i < 3; i++)
					{
						climb.Append(Win(4, "Page" + page + "/Item" + i, page == 2 && i == 2));
					}
				}
				climb.Append(Win(5, "Item0").Replace("tap Button\nwait 600\n", "tap Button\nwait 600\ntap Button\nwait 600\n") + "tap YesButton\nwait 300\ntap YesButton\nwait 300\n");
				// The treasure lottery in the Garden (its first draw free; gold short for another), the first medal story in the arena, then (a turn later) the rod
				// smith, whose rod costs more gold than there is.
				string chapter6 = Play(run, climb + "tap FooterGardenButton\nwait 300\ntouch 720 600\nwait 600\nscreen\ntap NextButton\nwait 120\nscreen\ntap YesButton\nwait 600\n"
					+ "tap FooterAreanaButton\nwait 300\ntouch 880 600\nwait 600\ntap MessageNextButton\nwait 300\ntap YesButton\nwait 300\ntap YesButton\nwait 300\ntap YesButton\nwait 300\n"
					+ "tap AreanaButton\ntap RankButton0\ntap Item0\ntap NextButton\ntap YesButton\nwait 1500\n"
					+ "tap YesButton\ntap Button\ntap GrowUPNextButton\ntap GrowUPNextButton\ntap GrowUPNextButton\nwait 300\ntap Button\nwait 600\n"
					+ "tap FooterGardenButton\nwait 300\ntouch 880 360\nwait 600\nscreen\ntap MessageNextButton\nwait 300\ntap YesButton\nwait 300\ntouch 720 600\nwait 600\n");
				for (int i = 1; i <= 6; i++)
				{
					Assert.Contains("PlayEpisode: Episode_Chapter" + (i < 6 ? "5_" + i : "6_1"), chapter6);
				}
				Assert.Contains("[ResultCtrl] SS Rank All Clear", chapter6);
				Assert.Contains("EventContextTreasureLot.Initialize", chapter6);
				Assert.Contains("ChangeScene Garden ==> TreasureLot", chapter6);
				Assert.Contains("Num: Event_TreasureLot_PossessNum", chapter6);
				Assert.Contains("Text: Event_TreasureLot_NotEnoughMoney", chapter6);
				Assert.Contains("PlayEpisode: Episode_MedalStory1", chapter6);
				Assert.DoesNotContain("[Error] Open Event is not include any Episode", chapter6);
				Assert.Contains("EventContextRodSmith.Initialize", chapter6);
				Assert.Contains("RodSmithProgress:0", chapter6);
				Assert.Contains("Episode_Usank1): id:Usank1_04", chapter6);
				// Its refusal names the rod's cost.
				Assert.Contains("Text: Usank1_09 Common_MoneyFormat 500000", chapter6);
				// The treasure lottery's girl is touched at her own place while the rod smith stands in the Garden.
				Assert.Equal(2, Regex.Matches(chapter6, "EventContextTreasureLot.Initialize").Count);

				// After the farewell of the dragon that won SS, it wins two daily battles (the second paid for):
				// enough points for the DP shop.
				string over = Play(run, WinsUntilTheContractEnds(chapter6));
				Assert.Contains("Garden_Bye_ContractOver Rex", over);
				string shop = Play(run, FarewellAndContract + BattleSkip + "tap FooterAdventureButton\nwait 300\ntap TutorialCloseButton\n"
					+ DailyBattle + DailyBattle.Replace("screen\ntap YesButton\nwait 300\ntap Dragon", "screen\ntap MessageNextButton\nwait 300\nscreen\ntap YesButton\nwait 300\ntap Dragon") + "tap DPShop\nwait 120\ntap Item0\ntap BuyButton\nwait 60\ntap YesButton\nwait 120\nscreen\n");
				// The retry's message names its fee and the tries left today, then the fee is asked.
				Assert.Contains("Text: Magos1_06 Common_MoneyFormat 10000 2", shop);
				Assert.Contains("Text: Event_Battle_ConfirmPayMoney", shop);
				Assert.Equal(2, Regex.Matches(shop, "PlayEpisode: Episode_Magos2").Count);
				Assert.Contains("Text: World_DPShop_ThankYou", shop);
			}
		}
	}
}
