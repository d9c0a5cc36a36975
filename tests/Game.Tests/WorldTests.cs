using Xunit;

namespace Game.Tests
{
	public class WorldTests
	{
		// The first start into the Garden, the contract of the first dragon and the Garden's tutorial.
		const string Contracted =
			"tap Toggle\ntap NextButton\ntap Tab1\ntap NextButton\ntap NoButton\nwait 300\ntap MessageNextButton\nwait 300\ntouch\nwait 600\ntap MessageNextButton\nwait 300\n" +
			"tap NextButton\ntap Case0\ntap DecideButton\ntap YesButton\ntype InputField Rex\ntap DecideButton\ntap YesButton\ntap YesButton\nwait 300\n" +
			"tap TutorialCloseButton\nwait 300\ntap MessageNextButton\nwait 300\n";

		// The tutorial's course on the first island, its time bought off, and its result (its items hold a map, and with seed 603 a present box, whose gold
		// a video pays).
		const string TutorialAdventure =
			"tap FooterAdventureButton\nwait 300\ntap MessageNextButton\nwait 300\ntap DestIcon_10\ntap Course0\ntap YesButton\nwait 300\ntap TutorialCloseButton\n" +
			"tap AdvanceButton\ntap YesButton\nwait 600\ntap Button\nwait 600\ntap GrowUPNextButton\nwait 300\ntap NextButton\nwait 300\ntap YesButton\nwait 300\ntap GrowUPNextButton\nwait 600\ntap MessageNextButton\nwait 300\n" +
			"tap TutorialCloseButton\n";

		[Fact]
		public void TheTutorialCourseBringsAMapAndUsingItStartsAnAdventureThatTeachesItsAbilities()
		{
			using (var run = new HostRun())
			{
				// The course in a start of its own: its map is drawn from the start's random sequence, which with seed 603 gives a
				// map of abilities and a present box.
				run.environment["GAME_RANDOM_SEED"] = "603";
				run.Run(Contracted);
				string first = run.Run(TutorialAdventure + "screen\n");
				Assert.Contains("ChangeScene World ==> ADV", first);
				Assert.Contains("Click ADV Advance by money:300", first);
				Assert.Contains("mapData:(Map UID:", first);
				Assert.Contains("PlayEpisode: Episode_Adventure2", first);
				Assert.Contains("VideoShow: maoxian", first);
				Assert.Contains("[Use]", first);

				string second = run.Run("tap FooterAdventureButton\nwait 300\ntap Use\ntap Button\ntap UseButton\ntap YesButton\nwait 300\nscreen\n" +
					"tap AdvanceButton\ntap YesButton\nwait 600\ntap Button\nwait 600\nscreen\n");
				Assert.Contains("RemainTime: 30:00", second);
				Assert.Contains("Determine Adventure Result (Map)", second);
				Assert.Contains("Message: LeanAbility_Lean", second);
			}
		}

		[Fact]
		public void TheAdventureCountsTapsDropsABalloonAndListsItsDestination()
		{
			using (var run = new HostRun())
			{
				// The balloon (all rare, debug menu) falls from the scene's spawn point (x 0) to about the screen's 640 260; the first touch
				// on it opens its offer.
				string output = run.Run(Contracted + "tap OpenButton\ntap AlwaysRareBalloon\ntap OpenButton\n" +
					"tap FooterAdventureButton\nwait 300\ntap MessageNextButton\nwait 300\ntap DestIcon_10\ntap Course0\ntap YesButton\nwait 300\ntap TutorialCloseButton\n" +
					"touch 100 600\ntouch 100 600\nscreen\nwait 900\ntouch 640 360\ntouch 640 260\ntouch 640 160\ntap YesButton\nwait 300\nscreen\n" +
					"tap ItemButton\ntap ItemButton\ntap StatusButton\nscreen\ntap CloseButton\ntap CancelButton\nscreen\n");
				Assert.Contains("StartScene: ADV", output);
				Assert.Contains("> touch\n(sound) ADVTap\n---- screen", output);
				Assert.DoesNotContain("RemainTime: 3:00", output);
				Assert.Contains("(sound) BalloonAppear", output);
				Assert.Contains("Tap Balloon! 0", output);
				Assert.Contains("VideoShow: qiqiu", output);
				Assert.Contains("(sound) ADVBalloonBurst", output);
				// The destination's button is back after the item window is opened and closed.
				Assert.Contains("ADV_DestWin_CourseHelp Adventure_0701 3", output);
				// The tutorial's trip can't be called off.
				Assert.Contains("ADV_CancelInTutorial", output);
				// The end of the input closes the application: the trip is saved.
				Assert.Contains("ADVCtrl.OnApplicationQuit\nSave:", output);
			}
		}

		[Fact]
		public void AMultiExpeditionGoesThroughEachStopAndShowsTheirResultsInTurn()
		{
			using (var run = new HostRun())
			{
				// Seed 1: the tutorial course brings a map.
				run.environment["GAME_RANDOM_SEED"] = "1";
				string output = run.Run(Contracted + TutorialAdventure +
					"tap Multi\ntap Item0\ntap SelectButton\ntap Item2\ntap SelectButton\ntap Tab1\ntap Item0\n" +
					"tap SelectButton\ntap SelectButton\ntap SelectButton\ntap SelectButton\nscreen\ntap CancelButton\ntap CancelButton\n" +
					"tap DecideButton\nscreen\ntap YesButton\nwait 300\n" +
					"tap StatusButton\nscreen\ntap CloseButton\n" +
					"tap AdvanceButton\ntap YesButton\nwait 600\ntap AdvanceButton\ntap YesButton\nwait 600\ntap AdvanceButton\ntap YesButton\nwait 600\n" +
					"tap Button\nwait 600\nscreen\n");
				// The map is good for three trips: a fourth pick of it is not taken.
				Assert.Contains("World_Multi_SelectStatus1 5 96", output);
				Assert.Contains("Number: 3 4 5\n", output);
				Assert.Contains("World_Multi_Confirm Common_MoneyFormat 200 36", output);
				Assert.Contains("ChangeScene ADV ==> Blank", output);
				Assert.Contains("SyncToProperTime: 0, 1800, 1800", output);
				Assert.Contains("Title: Adventure_0101 1/3", output);
				Assert.DoesNotContain("[Exception]", output);
			}
		}

		[Fact]
		public void ADiscardedMapIsGoneAndTheMapListAndALockedCourseAreRefused()
		{
			using (var run = new HostRun())
			{
				// Seed 1: the tutorial course brings a map.
				run.environment["GAME_RANDOM_SEED"] = "1";
				string output = run.Run(Contracted + TutorialAdventure +
					"tap Use\ntap Button\ntap DiscardButton\ntap YesButton\nscreen\ntap YesButton\ntap CloseButton\ntap Use\nscreen\ntap YesButton\n" +
					"tap DestIcon_01\ntap Course2\nscreen\n");
				Assert.Contains("World_UseMap_DoneDrop", output);
				Assert.Contains("World_DontHaveMap", output);
				// The island's third course waits for a higher breeder level.
				Assert.Contains("World_DestDetail_BlvNotEnough", output);
				Assert.Single(System.Text.RegularExpressions.Regex.Matches(output, "ChangeScene World ==> ADV"));
			}
		}

		[Fact]
		public void TheDebugMenuMakesMapsAndACaveMapsEncounterIsFoughtAndItsResultTakenBack()
		{
			using (var run = new HostRun())
			{
				string output = run.Run(Contracted + TutorialAdventure +
					"tap OpenButton\ntap MapMakeButton\ntap MapMakeMenu/Panel/Button\n" +
					"tap Cave\ntype MasterID0 1001\ntype MasterID1 1002\ntype MasterID2 1001\ntype MasterID3 1001\ntap MapMakeMenu/Panel/Button\n" +
					"tap Cave\ntap Special\ntype MasterID0 1001\ntype MasterID1 1002\ntype MasterID2 1003\ntap MapMakeMenu/Panel/Button\ntap MapMakeMenu/Button\ntap OpenButton\n" +
					"tap Use\ntap Page0/Item0/Button\nscreen\ntap Page0/Item1/Button\ntap UseButton\ntap YesButton\nwait 300\ntap AdvanceButton\ntap YesButton\nwait 600\n" +
					"tap Button\nwait 1200\nscreen\ntap NextButton\nwait 24000\nscreen\n");
				// No category chosen: refused, nothing made.
				Assert.Contains("[Error] 地図カテゴリが選択されていません", output);
				// The newest map first: the special map, then the cave map, then the tutorial's.
				Assert.Contains("Text: Special_0021\n  Text: Special_0031\n  Text: Special_0041", output);
				Assert.Contains("mapDataCopy:(Map UID:", output);
				Assert.Contains(", Cave, Lv:Level1, usable:3)", output);
				Assert.Contains("Text: World_Result_EncountAtCave", output);
				Assert.Contains("ChangeScene World ==> Battle", output);
				Assert.Contains("ChangeScene Battle ==> World", output);
				Assert.Matches("battleResult:(Win|Lose)", output);
				Assert.Contains("SKIP Initialize result", output);
				Assert.DoesNotContain("[Exception]", output);
			}
		}

		[Fact]
		public void DebugAddedAutoTapItemsTapForAHeldFingerUntilTheirExpiryAndDoNotStack()
		{
			using (var run = new HostRun())
			{
				string output = run.Run(Contracted + TutorialAdventure +
					"tap OpenButton\ntap ItemAddButton\ntype Item0/ID 30\ntype Item1/ID 31\ntype Item1/Num 2\ntap ItemAddMenu/Panel/Button\ntap ItemAddMenu/Button\ntap OpenButton\n" +
					"tap DestIcon_01\ntap Course0\ntap YesButton\nwait 300\ntap ItemButton\nscreen\ntap Item3\ntap YesButton\ntap Item4\nscreen\n" +
					"touch 100 600\ntouch 100 600 600\n");
				Assert.Contains("[Item3]\n  Text: x1\n  [Item4]\n  Text: x2", output);
				Assert.Contains("Use AutoTap1. ExpireDate set to", output);
				Assert.Contains("World_AutoTapStat 0 59 5", output);
				// A second auto-tap item is not taken while one runs.
				Assert.Contains("[Item3]\n  Text: x0\n  [Item4]\n  Text: x2", output);
				Assert.DoesNotContain("ItemAutoTap2", output);
				// A plain touch keeps a finger down for two frames, no tap at five a second; one held for 600 frames
				// (ten seconds) taps about fifty times.
				Assert.InRange(System.Text.RegularExpressions.Regex.Matches(output, @"\(sound\) ADVTap").Count, 45, 55);
			}
		}
	}
}
