/*
 * End-to-end tests of the MISC menu and of the story, tutorial, achievement, album and records
 * flows. Each test drives a HostRun process with a tap script built from the shared script
 * constants and then asserts on the printed log. Scripts are joined in order: FirstStart and
 * Contract bring a new save to where the footer can be used, and ThroughTutorial plays the whole
 * tutorial. After cuts the output at a tapped line, so each assertion sees only what followed that
 * tap. A second Run on the same HostRun starts the program again on the same data folder, which is
 * how the tests check what persists across starts.
 */
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
	public class MiscTests
	{
		/// <summary>
		/// Reaches the game on a new save: the first start's pages with Tab1 chosen on the language
		/// page, which the language test shows to be English, and the story messages tapped
		/// through, with wait steps between scenes.
		/// </summary>
		const string FirstStart = "tap Toggle\ntap NextButton\ntap Tab1\ntap NextButton\ntap NoButton\nwait 300\ntap MessageNextButton\nwait 300\ntouch\nwait 600\ntap MessageNextButton\nwait 300\n";
		/// <summary>
		/// The first dragon's contract, named Rex, stopping at the tutorial page it opens, so the
		/// tutorial test can look at that page before it is closed.
		/// </summary>
		const string ContractOnly = "tap NextButton\ntap Case0\ntap DecideButton\ntap YesButton\ntype InputField Rex\ntap DecideButton\ntap YesButton\ntap YesButton\n";
		/// <summary>
		/// Contract goes on to close that tutorial page and the message after it, so later scripts
		/// can start from the footer.
		/// </summary>
		const string Contract = ContractOnly + "tap TutorialCloseButton\nwait 300\ntap MessageNextButton\nwait 300\n";
		/// <summary>
		/// Opens the MISC menu, whose buttons the tests tap by number: Button6 credits, Button4
		/// language, Button5 and Button8 sound, Button1 album, Button0 records and Button3 tips, as
		/// the assertions show.
		/// </summary>
		const string ToMisc = "tap FooterMISCButton\nwait 200\n";

		/// <summary>
		/// The tutorial to its end: the first adventure, the first arena battle (lost) and its result,
		/// after which the header's buttons and the album are open.
		/// </summary>
		const string ThroughTutorial = FirstStart + Contract +
			"tap FooterAdventureButton\nwait 300\ntap MessageNextButton\nwait 300\ntap DestIcon_10\ntap Course0\ntap YesButton\nwait 300\ntap TutorialCloseButton\n" +
			"tap AdvanceButton\ntap YesButton\nwait 600\ntap Button\nwait 600\ntap GrowUPNextButton\nwait 300\ntap NextButton\nwait 300\ntap GrowUPNextButton\nwait 600\ntap MessageNextButton\nwait 300\ntap TutorialCloseButton\n" +
			FightRankD + "wait 7200\n" + ThroughResult + "tap MessageNextButton\nwait 300\n";
		/// <summary>
		/// The rank D arena battle against the first opponent (RankButton0, Item0) up to its start;
		/// ThroughTutorial can use it even though it is declared below, because C# constants may
		/// refer to later ones.
		/// </summary>
		const string FightRankD = "tap FooterAreanaButton\nwait 300\ntap MessageNextButton\nwait 300\ntap TutorialCloseButton\ntap AreanaButton\ntap RankButton0\ntap Item0\ntap NextButton\ntap YesButton\nwait 300\ntap TutorialCloseButton\n";
		/// <summary>
		/// Steps through a battle's result pages; the rank C test drops its final touch and tap for
		/// its second battle.
		/// </summary>
		const string ThroughResult = "tap YesButton\ntap Button\ntap GrowUPNextButton\ntap GrowUPNextButton\ntap GrowUPNextButton\nwait 300\ntouch\ntap Button\nwait 600\n";

		/// <summary>The output from the last line that starts with the given text.</summary>
		static string After(string output, string line)
		{
			// LastIndexOf finds the last occurrence anywhere in the text, not only at a line
			// start, so with two Item0 taps the slice begins at the second tap and runs to the end
			// of the output; Assert.True reports the missing text instead of letting Substring
			// throw on -1.
			int at = output.LastIndexOf(line);
			Assert.True(at >= 0, "missing: " + line);
			return output.Substring(at);
		}

		/// <summary>
		/// Credits open with the first tab on, ignore a tap on the tab already shown, replace the
		/// credit text when the second tab is chosen, and return to the menu's list when closed.
		/// </summary>
		[Fact]
		public void CreditsShowTheCreditAndRightsTabsAndCloseBackToTheMenu()
		{
			using (var run = new HostRun())
			{
				string output = run.Run(FirstStart + Contract + ToMisc + "tap Button6\nscreen\ntap Tab0\ntap Tab1\nscreen\ntap CloseButton\nscreen\n");
				string credit = After(output, "> tap Button6");
				Assert.Contains("title: MISC_Credit_Title", credit);
				Assert.Contains("Text: MISC_Credit_Content", credit);
				Assert.Contains("Version: VER ", credit);
				Assert.Contains("[Tab0 on]", credit);

				// Tapping the tab already shown changes nothing: no sound, no reopening.
				string again = After(output, "> tap Tab0");
				// The slice ends at the Tab1 tap, so only the repeated Tab0 tap is judged.
				Assert.DoesNotContain("(sound)", again.Substring(0, again.IndexOf("> tap Tab1")));

				string rights = After(output, "> tap Tab1");
				Assert.Contains("[Tab1 on]", rights);
				// Cut at the close tap, because the menu shown after closing is checked
				// separately.
				Assert.DoesNotContain("MISC_Credit_Content", rights.Substring(0, rights.IndexOf("> tap CloseButton")));

				string menu = After(output, "> tap CloseButton");
				Assert.Contains("Button6: MISC_MenuItemCredit", menu);
				Assert.Contains("Button4: MISC_MenuItemLanguage", menu);
			}
		}

		[Fact]
		public void SwitchingLanguageChangesTextsAndMasterDataNamesAndIsKept()
		{
			using (var run = new HostRun())
			{
				string output = run.Run(FirstStart + Contract + ToMisc + "tap Button4\nwait 200\nscreen\ntap Tab0\ntap NextButton\nwait 300\ntap st_button\nscreen\n");
				// FirstStart chose Tab1, so the language screen opens with Tab1 on; the script
				// then taps Tab0 and decides, and every line after that decision carries the JP:
				// prefix on both the localized texts and the master data names such as races.
				string select = After(output, "> tap Button4");
				Assert.Contains("ChangeScene MISC ==> SwitchLanguage", select);
				Assert.Contains("[Tab1 on]", select);
				Assert.Contains("NextButton: Enter", select);

				string japanese = After(output, "> tap NextButton");
				Assert.Contains("LocalizedText load from: Text/LocalizeText_JP", japanese);
				Assert.Contains("ChangeScene SwitchLanguage ==> Garden", japanese);
				Assert.Contains("title: JP:Garden_StatusWinTitle", japanese);
				Assert.Matches(new Regex(@"Race: JP:Race_\d+"), japanese);

				// A second Run starts the program again on the same data folder, so the Japanese
				// choice must come from the saved data.
				string next = run.Run("tap st_button\nscreen\n");
				Assert.Contains("LocalizedText load from: Text/LocalizeText_JP", next);
				Assert.Matches(new Regex(@"Race: JP:Race_\d+"), next);

				// Back to English; deciding on the language already in use writes nothing.
				string english = run.Run(ToMisc + "tap Button4\nwait 200\ntap Tab1\ntap NextButton\nwait 300\ntap st_button\nscreen\n" + ToMisc + "tap Button4\nwait 200\ntap NextButton\nwait 300\n");
				string back = After(english, "> tap st_button");
				Assert.Contains("title: Garden_StatusWinTitle", back);
				Assert.Matches(new Regex(@"Race: Race_\d+"), back);
				// After returns from the last Button4 tap, so only the repeated decision is
				// checked, not the switch back to English before it.
				string same = After(english, "> tap Button4");
				Assert.Contains("SwitchLanguage to EN", same);
				Assert.DoesNotContain("Kiccho.sd", same);
			}
		}

		[Fact]
		public void MutingBgmAndSeSilencesTheSpeakerAndIsKeptWithTheSaveData()
		{
			using (var run = new HostRun())
			{
				// Button8 turns SE off, Button6 then opens the credits and CloseButton closes
				// them, Button5 turns BGM off, and the adventure footer afterwards checks that no
				// music starts.
				string first = run.Run(FirstStart + Contract + ToMisc + "tap Button8\ntap Button6\ntap CloseButton\ntap Button5\nscreen\ntap FooterAdventureButton\nwait 300\ntap MessageNextButton\nwait 300\n");
				Assert.Contains("(sound) ADV", first);
				// Taps before Button8 still play the Decide sound, which ties the later silence to
				// the setting.
				Assert.Contains("(sound) Decide", first.Substring(0, first.IndexOf("> tap Button8")));
				string muted = After(first, "> tap Button6");
				Assert.DoesNotContain("(sound)", muted);
				Assert.Contains("Button5: BGM / off", muted);
				Assert.Contains("Button8: SE / off", muted);

				// Started again on the same data folder, the menu must still show both sounds off
				// and print no sound line.
				string second = run.Run(ToMisc + "screen\n");
				Assert.DoesNotContain("(sound)", second);
				Assert.Contains("Button5: BGM / off", second);
				Assert.Contains("Button8: SE / off", second);

				// Sound on again: the taps are heard.
				string third = run.Run(ToMisc + "tap Button8\ntap Button6\n");
				Assert.Contains("(sound) Decide", After(third, "> tap Button6"));
			}
		}

		[Fact]
		public void TutorialPagesShowOnceWhereTheGameStartsThemAndTheGardensCloseStartsTheNextEpisode()
		{
			using (var run = new HostRun())
			{
				// ContractOnly leaves the tutorial page open, so the screen after its last
				// YesButton shows the page and its close button; closing it starts the next
				// episode.
				string output = run.Run(FirstStart + ContractOnly + "screen\ntap TutorialCloseButton\nscreen\ntap MessageNextButton\nwait 300\n");
				string shown = After(output, "> tap YesButton");
				Assert.Contains("[TutorialCloseButton]", shown);
				Assert.Contains("L1: ", shown);
				string closed = After(output, "> tap TutorialCloseButton");
				Assert.Contains("PlayEpisode: Episode_Contract2", closed);
				Assert.DoesNotContain("[TutorialCloseButton]", closed);

				// The page's title is kept for comparison with the adventure's page; an empty
				// capture means the screen printed no Title line.
				string garden = Regex.Match(shown, @"Title: (.+)").Groups[1].Value;
				Assert.NotEqual("", garden);

				// The next start shows it no more; the first adventure shows its own page.
				string next = run.Run("screen\ntap FooterAdventureButton\nwait 300\ntap MessageNextButton\nwait 300\ntap DestIcon_10\ntap Course0\ntap YesButton\nwait 300\nscreen\ntap TutorialCloseButton\nscreen\n");
				// On the second start the episode is logged as already played, and the screen
				// printed before the footer tap shows no tutorial page.
				Assert.Contains("CanPlayEpisode: Episode(Episode_Contract2) has already played", next);
				Assert.DoesNotContain("[TutorialCloseButton]", next.Substring(0, next.IndexOf("> tap FooterAdventureButton")));
				string adventure = After(next, "> tap YesButton");
				Assert.Contains("[TutorialCloseButton]", adventure);
				string page = Regex.Match(adventure, @"Title: (.+)").Groups[1].Value;
				Assert.NotEqual("", page);
				// Different titles show that the adventure brings its own page, not the garden's
				// page again.
				Assert.NotEqual(garden, page);
				Assert.DoesNotContain("[TutorialCloseButton]", After(next, "> tap TutorialCloseButton"));
			}
		}

		[Fact]
		public void TheStoryEpisodesPlayInOrderWhereTheGameStartsThemAndOnlyOnce()
		{
			using (var run = new HostRun())
			{
				string output = run.Run(FirstStart + Contract + "tap FooterAdventureButton\nwait 300\ntap MessageNextButton\nwait 300\n");
				int prologue = output.IndexOf("PlayEpisode: Episode_Prologue");
				int contract1 = output.IndexOf("PlayEpisode: Episode_Contract1");
				int contract2 = output.IndexOf("PlayEpisode: Episode_Contract2");
				int adventure1 = output.IndexOf("PlayEpisode: Episode_Adventure1");
				// IndexOf gives -1 for an episode that did not play, which breaks the chain of
				// less-than checks, so this one condition checks both that each episode played and
				// their order; the output serves as the failure message.
				Assert.True(prologue >= 0 && prologue < contract1 && contract1 < contract2 && contract2 < adventure1, output);
				// The adventure episode plays only after the scene has changed from Garden to
				// World.
				Assert.True(output.IndexOf("ChangeScene Garden ==> World") < adventure1);

				string next = run.Run("tap FooterAdventureButton\nwait 300\n");
				Assert.Contains("CanPlayEpisode: Episode(Episode_Contract2) has already played", next);
				Assert.Contains("CanPlayEpisode: Episode(Episode_Adventure1) has already played", next);
				// Removing the CanPlayEpisode text leaves only the play lines, and on the second
				// start there must be none.
				Assert.DoesNotContain("PlayEpisode: Episode_", next.Replace("CanPlayEpisode: Episode", ""));
			}
		}

		[Fact]
		public void AfterTheTutorialAchievementsPayTheirGoldAndTheAlbumReplaysTheStoryEpisodes()
		{
			using (var run = new HostRun())
			{
				// The tutorial's battle surely lost (its seed is the clock's).
				string tutorial = run.Run(ThroughTutorial.Replace(FightRankD, "tap OpenButton\ntap BattleEnemyOneBlow\ntap OpenButton\n" + FightRankD));
				Assert.Contains("PlayEpisode: Episode_Areana2", tutorial);
				Assert.DoesNotContain("[Exception]", tutorial);

				string output = run.Run("tap achievement_button\nwait 60\nscreen\ntap Item2\ntap GetButton\nscreen\ntap YesButton\ntap Item0\ntap GetButton\ntap YesButton\ntap Item0\ntap GetButton\nscreen\ntap YesButton\n" +
					"tap GetAllButton\nscreen\ntap YesButton\ntap GetAllButton\nscreen\ntap YesButton\ntap CloseButton\nwait 200\n" +
					ToMisc + "tap Button1\ntap Tab2\nscreen\ntap Item0\ntap DecideButton\nscreen\ntap Item0\ntap DecideButton\nscreen\ntap CloseButton\ntap Item1\ntap DecideButton\nscreen\ntap CloseButton\ntap CloseButton\nscreen\n");
				// Cut before the MISC footer tap, because the album part taps Item0 and
				// CloseButton again and After would land there; carriage returns are dropped so
				// the multi-line expectations joined with \n match.
				string achievements = output.Substring(0, output.IndexOf("> tap FooterMISCButton")).Replace("\r", "");
				string list = After(achievements, "> tap achievement_button");
				Assert.Contains("title: AchievementUI_Title", list);
				Assert.Contains("PageIndex: 1/3", list);

				// One achieved level received: its gold is paid and saved.
				int money = int.Parse(Regex.Match(list, @"Text: Common_MoneyFormat (\d+)").Groups[1].Value);
				string one = After(achievements, "> tap Item2");
				Assert.Contains("Text: AchievementUI_GetReward Common_MoneyFormat 100", one);
				Assert.Contains("Text: Common_MoneyFormat " + (money + 100), one);
				// Before a win the rank and fast clear achievements' first levels are not reached, and are refused.
				Assert.Contains("LevelText: Achievement_1501\n  Explain: Achievement_1501\n  ProgressText: 0/1", list);
				Assert.Contains("LevelText: Achievement_0101\n  Explain: Achievement_0101\n  ProgressText: 0/1", list);
				// The last Item0 tap in the achievements part is the third one, and its GetButton
				// and refusal follow it.
				Assert.Contains("Text: AchievementUI_CantReceive\n  [YesButton]", After(achievements, "> tap Item0"));
				// The rest at once, and then nothing is left to receive.
				string all = achievements.Substring(achievements.IndexOf("> tap GetAllButton"));
				Assert.Contains("Text: AchievementUI_GetRewardAtOnce Common_MoneyFormat ", all);
				Assert.Contains("Text: AchievementUI_NoAchieved\n  [YesButton]", After(achievements, "> tap GetAllButton"));

				// The album's stories: the main story's read episodes, replayed one by one.
				string events = After(output, "> tap Tab2");
				Assert.Contains("[Tab2 on]", events);
				Assert.Contains("Text: " + "\u9f99\u4e4b\u7f81\u7eca", events);
				// Searched from the Tab2 tap so the list's sixth episode title is found; the last
				// Item0 tap, the last Item1 tap and the last CloseButton tap then show episodes 1
				// and 2 and finally the album's top.
				string episodes = output.Substring(output.IndexOf("> tap Tab2"));
				Assert.Contains("Text: MISC_Album_Story_EpisodeTitle 6", episodes);
				Assert.Contains("title: MISC_Album_Story_EpisodeTitle 1", After(output, "> tap Item0"));
				Assert.Contains("title: MISC_Album_Story_EpisodeTitle 2", After(output, "> tap Item1"));
				Assert.Contains("title: MISC_Album_Top_Title", After(output, "> tap CloseButton"));
			}
		}

		[Fact]
		public void TheAlbumShowsTheDragonThatLeftWithItsStatusAndKeepsItAsAFavourite()
		{
			using (var run = new HostRun())
			{
				// The tutorial, then won battles until the contract's 20 turns are over, the farewell and the next contract.
				var script = new StringBuilder(ThroughTutorial + "tap OpenButton\ntap BattlePlayerOneBlow\ntap OpenButton\ntap FooterAreanaButton\nwait 300\ntap AutoBattleButton\n");
				// These 18 rank D battles, each with its wait and its result steps, come after the
				// tutorial's battle.
				for (int i = 0; i < 18; i++)
				{
					script.Append("tap FooterAreanaButton\nwait 300\ntap AreanaButton\ntap RankButton0\ntap Item0\ntap NextButton\ntap YesButton\nwait 3000\n" + ThroughResult);
				}
				// This run's output is not checked; the run only builds the save the next start
				// uses.
				run.Run(script.ToString());
				// The second start goes through the farewell, a new contract named Max
				// (ContractOnly with its name replaced), and then the album: the top, a choice
				// marked as favourite, its status page and the way back.
				string output = run.Run("tap Mover/Button\nwait 120\ntap YesButton\nwait 120\ntap TutorialCloseButton\nwait 120\n"
					+ "tap ButtonYesNo/YesButton\nwait 120\ntap ShutterButton\ntap NoButton\ntap CloseButton\nwait 900\n"
					+ "tap Mover/Button\nwait 120\ntap Mover/Button\nwait 300\ntap NoButton\nwait 120\ntap GrowUPNextButton\nwait 120\ntap Mover/Button\nwait 120\ntap Mover/Button\nwait 600\n"
					+ ContractOnly.Replace("Rex", "Max") + "wait 300\n"
					+ ToMisc + "tap Button1\nwait 120\ntap DecideButton\nscreen\ntap Item0\ntap FavoButton\ntap DecideButton\nscreen\ntap status_button\nscreen\ntap CloseButton\ntap back_button\nscreen\n");
				string top = After(output, "> tap Button1");
				Assert.Contains("title: MISC_Album_Top_Title", top);
				Assert.Contains("Name: Rex", top);
				Assert.Contains("Number: No.1", top);
				Assert.DoesNotContain("Name: Max", top);
				// Nothing chosen yet: deciding opens nothing.
				Assert.DoesNotContain("MISC_Album_View_Title", top.Substring(0, top.IndexOf("> tap Item0")));

				// After the last DecideButton, the view of the chosen dragon offers the status
				// button.
				Assert.Contains("[status_button]", After(output, "> tap DecideButton"));
				string status = After(output, "> tap status_button");
				Assert.Contains("title: MISC_Album_Status_WinTitle", status);
				Assert.Contains("Name: Rex", status);
				// Each side must be a two-digit count from 10 to 19; the exact numbers are not
				// fixed.
				Assert.Matches(new Regex(@"BattleResult: StatusView_BattleResult 1\d/1\d"), status);
				Assert.Contains("[UnfavoButton]", status);
				Assert.Contains("FavoNum: 1/10", status);
				Assert.Contains("Name: Rex", After(output, "> tap back_button"));

				// A third start shows the favourite still set.
				string next = run.Run(ToMisc + "tap Button1\nwait 120\ntap Item0\nscreen\n");
				Assert.Contains("[UnfavoButton]", After(next, "> tap Item0"));
				Assert.Contains("FavoNum: 1/10", After(next, "> tap Item0"));
			}
		}

		[Fact]
		public void AMedalWonInTheArenaIsShownAndListedInTheRecords()
		{
			using (var run = new HostRun())
			{
				run.Run(ThroughTutorial);
				string output = run.Run("tap OpenButton\ntap BattlePlayerOneBlow\ntap OpenButton\ntap FooterAreanaButton\nwait 300\ntap AutoBattleButton\n" + FightRankD + "wait 3000\n" +
					"tap YesButton\nscreen\ntap Button\ntap GrowUPNextButton\ntap GrowUPNextButton\ntap GrowUPNextButton\nwait 300\ntouch\ntap Button\nwait 600\n" +
					ToMisc + "tap Button0\nscreen\ntap Tab1\nscreen\n");
				// Starts at the last medal jingle, so the dialog's first text line names the medal
				// just won.
				string dialog = After(output, "(sound) JingleMedalGet");
				var medal = Regex.Match(dialog, @"Text1: MedalGetDialog_Text1 (.+)");
				Assert.True(medal.Success, dialog);
				string name = medal.Groups[1].Value.Trim();
				// The records' first tab, between the Button0 and Tab1 taps, must not list the
				// medal by name.
				Assert.DoesNotContain(name, After(output, "> tap Button0").Substring(0, After(output, "> tap Button0").IndexOf("> tap Tab1")));
				string medals = After(output, "> tap Tab1");
				Assert.Contains("[Tab1 on]", medals);
				// The medal tab shows the won medal in yellow colour tags and shows ??? as well.
				Assert.Contains("<color=yellow>" + name + "</color>", medals);
				Assert.Contains("???", medals);
			}
		}

		[Fact]
		public void TheTipsFourthTabListsItsTips()
		{
			using (var run = new HostRun())
			{
				// Opening the fourth tab (Tab3) must log no exception.
				string output = run.Run(FirstStart + Contract + ToMisc + "tap Button3\ntap Tab3\nscreen\n");
				Assert.DoesNotContain("[Exception]", output);
				string tips = After(output, "> tap Tab3");
				Assert.Contains("[Tab3 on]", tips);
				Assert.Contains("Body: Tips_0301", tips);
			}
		}

		[Fact]
		public void AWinAtRankCAndALearnedAbilityAdvanceTheirAchievementsWhichPay()
		{
			using (var run = new HostRun())
			{
				// This run only builds the save; the next run's output is the one examined.
				run.Run(ThroughTutorial);
				// Rank D won (the rank and fast clear achievements' first level) and rank C's first opponent (the rank
				// achievement's second level), and an ability learned from the shop's first ability item.
				string output = run.Run("tap OpenButton\ntap BattlePlayerOneBlow\ntap OpenButton\ntap FooterAreanaButton\nwait 300\ntap AutoBattleButton\n"
					+ "tap AreanaButton\ntap RankButton0\ntap Item0\ntap NextButton\ntap YesButton\nwait 3000\n" + ThroughResult
					+ "tap FooterAreanaButton\nwait 300\ntap AreanaButton\ntap RankButton1\ntap Item0\ntap NextButton\ntap YesButton\nwait 300\ntap TutorialCloseButton\nwait 3000\n"
					+ ThroughResult.Replace("touch\ntap Button\n", "") + "tap YesButton\nwait 300\n"
					+ "tap FooterGardenButton\nwait 300\ntap shop_button\ntap Tab2\ntap Item0\ntap BuyButton\ntap YesButton\ntap CloseButton\n"
					+ "tap item_button\ntap Tab1\ntap Item0\ntap BuyButton\ntap YesButton\nwait 120\ntap GrowUPNextButton\ntap CloseButton\n"
					+ "tap achievement_button\nwait 60\nscreen\ntap Item1\ntap GetButton\ntap YesButton\ntap Item1\ntap GetButton\nscreen\ntap YesButton\n"
					+ "tap RightArrow\ntap RightArrow\nscreen\ntap Item0\ntap GetButton\nscreen\n").Replace("\r", "");
				// The list as first opened shows the first levels reached by the rank D win.
				string list = After(output, "> tap achievement_button");
				Assert.Contains("LevelText: Achievement_1501\n  Explain: Achievement_1501\n  ProgressText: 1/1", list);
				Assert.Contains("LevelText: Achievement_0101\n  Explain: Achievement_0101\n  ProgressText: 1/1", list);
				// The last Item1 tap is the second one; its GetButton pays 200 gold, and the rank
				// achievement then shows its next level at 2/3.
				string rank = After(output, "> tap Item1");
				Assert.Contains("Text: AchievementUI_GetReward Common_MoneyFormat 200", rank);
				Assert.Contains("LevelText: Achievement_0103\n  Explain: Achievement_0103\n  ProgressText: 2/3", rank);
				// Two RightArrow taps move to the page that holds the ability achievement; After
				// finds the second tap.
				Assert.Contains("LevelText: Achievement_1001\n  Explain: Achievement_1001\n  ProgressText: 1/1", After(output, "> tap RightArrow"));
				Assert.Contains("Text: AchievementUI_GetReward Common_MoneyFormat 100", After(output, "> tap Item0"));
			}
		}

		[Fact]
		public void TheAlbumAndRecordsAreRefusedDuringTheTutorial()
		{
			using (var run = new HostRun())
			{
				// During the tutorial, both the album (Button1) and the records (Button0) answer
				// with the tutorial message, and the album's top never appears.
				string output = run.Run(FirstStart + Contract + ToMisc + "tap Button1\nscreen\ntap YesButton\ntap Button0\nscreen\n");
				Assert.Contains("Text: MISC_ClickInTutorial", After(output, "> tap Button1"));
				Assert.DoesNotContain("MISC_Album_Top_Title", output);
				Assert.Contains("Text: MISC_ClickInTutorial", After(output, "> tap Button0"));
			}
		}
	}
}
