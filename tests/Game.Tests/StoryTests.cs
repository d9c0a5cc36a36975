using Xunit;

namespace Game.Tests
{
	public class StoryTests
	{
		/// <summary>
		/// The first start, the contract, the tutorial adventure and the tutorial battle (won at once with the
		/// debug menu's battle skip), to the arena after Episode_Areana2.
		/// </summary>
		const string ThroughTutorial =
			"tap Toggle\ntap NextButton\ntap Tab1\ntap NextButton\ntap NoButton\nwait 300\ntouch\nwait 600\n" +
			"tap NextButton\ntap Case0\ntap DecideButton\ntap YesButton\ntype InputField Rex\ntap DecideButton\ntap YesButton\ntap YesButton\nwait 300\n" +
			"tap TutorialCloseButton\nwait 300\n" +
			"tap FooterAdventureButton\nwait 300\ntap DestIcon_10\ntap Course0\ntap YesButton\nwait 300\ntap TutorialCloseButton\n" +
			"tap AdvanceButton\ntap YesButton\nwait 600\ntap Button\nwait 600\ntap GrowUPNextButton\nwait 300\ntap NextButton\nwait 300\ntap GrowUPNextButton\nwait 600\n" +
			"tap TutorialCloseButton\n" + BattleSkip +
			"tap FooterAreanaButton\nwait 300\ntap TutorialCloseButton\ntap AreanaButton\ntap RankButton0\ntap Item0\ntap NextButton\ntap YesButton\nwait 300\ntap TutorialCloseButton\nwait 1200\n" +
			ThroughResult;

		const string BattleSkip = "tap OpenButton\ntap BattleSkip\ntap OpenButton\n";

		/// <summary>The result's screens, then the episode that follows and the events it opens.</summary>
		const string ThroughResult = "tap YesButton\ntap Button\ntap GrowUPNextButton\ntap GrowUPNextButton\ntap GrowUPNextButton\nwait 300\ntouch\ntap Button\nwait 600\n" +
			"screen\ntap YesButton\nwait 300\ntap YesButton\nwait 300\n";

		/// <summary>A won arena battle (battle skip) against the opponent of that rank and slot.</summary>
		static string Win(int rank, int item)
		{
			return "tap FooterAreanaButton\nwait 300\ntap AreanaButton\ntap RankButton" + rank + "\ntap Item" + item + "\ntap NextButton\ntap YesButton\nwait 300\n" +
				"tap TutorialCloseButton\nwait 1200\n" + ThroughResult;
		}

		[Fact]
		public void ArenaWinsPlayTheChaptersWhoseEventsOpenAndRun()
		{
			using (var run = new HostRun())
			{
				// Chapter 2 follows the first and second wins at rank C: the growth event (a drug taken) opens.
				string chapter2 = run.Run(ThroughTutorial + Win(1, 0)
					+ "tap FooterGardenButton\nwait 300\ntouch\nwait 300\nscreen\ntap YesButton\nwait 300\n"
					+ "tap GrowUPNextButton\nwait 300\ntap GrowUPNextButton\nwait 300\ntap GrowUPNextButton\nwait 300\ntap GrowUPNextButton\nwait 300\ntap GrowUPNextButton\nwait 600\n"
					// The story battle in the arena asks for a dragon kept from an earlier contract: none yet, so it is called off.
					+ Win(1, 1) + "touch\nwait 300\nscreen\ntap YesButton\nwait 300\nscreen\ntap DragonSelectCancelButton\nwait 60\ntap YesButton\nwait 300\n"
					// The sub story in the Garden.
					+ "tap FooterGardenButton\nwait 300\ntouch\nwait 600\n");
				Assert.DoesNotContain("[Exception]", chapter2);
				Assert.Contains("PlayEpisode: Episode_Areana2", chapter2);
				Assert.Contains("PlayEpisode: Episode_Chapter2_1", chapter2);
				Assert.Contains("Event_OpenEvent", chapter2);
				Assert.Contains("EventContextGrowDragon.Initialize", chapter2);
				Assert.Contains("Text: Event_GrowthDragon_Drug", chapter2);
				Assert.Contains("Lottery result. goodEffectNum:", chapter2);
				Assert.Contains("PlayEpisode: Episode_Chapter2_2", chapter2);
				Assert.Contains("EventContextBattle.Initialize", chapter2);
				Assert.Contains("Text: Event_Battle_Confirm", chapter2);
				Assert.Contains("Text: Event_Battle_ChoseDragon", chapter2);
				Assert.Contains("[DragonSelectDecideButton (off)]", chapter2);
				Assert.Contains("Episode_Blue1): id:Blue1_02", chapter2);
				Assert.Contains("PlayEpisode: Episode_SunnyStory1", chapter2);

				// Chapter 3 follows the wins at rank B: the item event in the World (drawn again after the second win),
				// then the daily battle, which opens the DP shop.
				string chapter3 = run.Run(BattleSkip + Win(2, 0)
					+ "tap FooterAdventureButton\nwait 300\ntouch\nwait 300\ntap OKButton\nwait 300\n"
					+ Win(2, 1) + "tap FooterAdventureButton\nwait 300\ntap TutorialCloseButton\nscreen\ntouch\nwait 300\ntap OKButton\nwait 300\ntouch\nwait 300\nscreen\n"
					+ "tap YesButton\nwait 300\nscreen\ntap DragonSelectCancelButton\nwait 60\ntap YesButton\nwait 300\n");
				Assert.DoesNotContain("[Exception]", chapter3);
				Assert.Contains("PlayEpisode: Episode_Chapter3_1", chapter3);
				Assert.Contains("EventContextGetItem.Initialize", chapter3);
				Assert.Contains("PlayEpisode: Episode_Chapter3_2", chapter3);
				Assert.Contains("[DPShop]", chapter3);
				Assert.Contains("EventContextDailyBattle.Initialize", chapter3);
				Assert.Contains("Text: Event_Battle_ChoseDragon", chapter3);
			}
		}
	}
}
