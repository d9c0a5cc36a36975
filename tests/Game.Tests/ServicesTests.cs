/*
 * End-to-end tests of the services a copy reaches outside itself: save upload and restore through
 * a bucket folder, two copies meeting over a shared air folder for a versus battle, the purchase
 * file upload, and rewarded videos. Each test points the environment of one or two HostRun
 * instances at a SharedFolder and runs script constants that take a new save through the first
 * start, the contract and the tutorial. Screens then splits the output into printed screens for
 * the assertions. Two HostRuns on one folder act as separate copies, and calling Run again on one
 * starts that copy anew on its own data.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Game.Tests
{
	public class ServicesTests
	{
		/// <summary>
		/// The same first start as in MiscTests, choosing Tab1 on the language page.
		/// </summary>
		const string FirstStart = "tap Toggle\ntap NextButton\ntap Tab1\ntap NextButton\ntap NoButton\nwait 300\ntap MessageNextButton\nwait 300\ntouch\nwait 600\ntap MessageNextButton\nwait 300\n";

		// The rest of the tutorial after the contract: the first adventure (its start, then its end), then the first arena
		// battle, won at one blow (debug menu), and its result.
		const string TutorialAdventure =
			"tap OpenButton\ntap BattlePlayerOneBlow\ntap OpenButton\n" +
			"tap FooterAdventureButton\nwait 300\ntap MessageNextButton\nwait 300\ntap DestIcon_10\ntap Course0\ntap YesButton\nwait 300\ntap TutorialCloseButton\n";
		/// <summary>
		/// The adventure's end, the arena's tutorial battle won through TutorialAdventure's
		/// one-blow switch, and its result pages; the rewarded video test puts its balloon steps
		/// between the two parts.
		/// </summary>
		const string TutorialRest =
			"tap AdvanceButton\ntap YesButton\nwait 600\ntap Button\nwait 600\ntap GrowUPNextButton\nwait 300\ntap NextButton\nwait 300\ntap GrowUPNextButton\nwait 600\ntap MessageNextButton\nwait 300\ntap TutorialCloseButton\n" +
			"tap FooterAreanaButton\nwait 300\ntap MessageNextButton\nwait 300\ntap TutorialCloseButton\ntap AreanaButton\ntap RankButton0\ntap Item0\ntap NextButton\ntap YesButton\nwait 300\ntap TutorialCloseButton\nwait 3000\n" +
			"tap YesButton\ntap Button\ntap GrowUPNextButton\ntap GrowUPNextButton\ntap GrowUPNextButton\nwait 300\ntouch\ntap Button\nwait 600\ntap MessageNextButton\nwait 300\n";
		const string Tutorial = TutorialAdventure + TutorialRest;
		/// <summary>
		/// From the arena footer into versus mode, with the first dragon chosen.
		/// </summary>
		const string ToVsMode = "tap FooterAreanaButton\nwait 300\ntap PvPButton\nwait 120\ntap TutorialCloseButton\nwait 120\ntap DragonSelectDecideButton\n";
		/// <summary>
		/// The backup from the MISC menu: a password typed, a screen with the new code printed, the
		/// code copied, and the dialog closed and printed again.
		/// </summary>
		const string UploadWithPassword = "tap FooterMISCButton\ntap Button2\ntap ConfirmButton\ntap DecideButton\ntype PasswdField pass1234\ntap YesButton\nwait 120\nscreen\ntap CopyButton\ntap CloseButton\nscreen\n";
		/// <summary>
		/// A new copy's first start that answers yes to restoring, which leads to the code and
		/// password fields.
		/// </summary>
		const string OfferRestore = "tap Toggle\ntap NextButton\ntap Tab1\ntap NextButton\ntap YesButton\n";

		/// <summary>The contract of the first dragon, under that name.</summary>
		static string Contract(string name)
		{
			// The name goes into InputField, so each copy's dragon can be told apart in the other
			// copy's screens.
			return "tap NextButton\ntap Case0\ntap DecideButton\ntap YesButton\ntype InputField " + name + "\ntap DecideButton\ntap YesButton\ntap YesButton\ntap TutorialCloseButton\nwait 300\ntap MessageNextButton\nwait 300\n";
		}

		/// <summary>The printed screens of a run's output, in order (the first holds what came before them).</summary>
		static string[] Screens(string output)
		{
			// The lookahead splits before each marker and keeps it: "a---- screen b---- screen c"
			// gives "a", "---- screen b" and "---- screen c", so screens[1] is the first printed
			// screen, together with the log lines up to the next screen.
			return Regex.Split(output, "(?=---- screen)");
		}

		/// <summary>The money a printed screen shows.</summary>
		static int Money(string screen)
		{
			// Takes the first money figure in the screen; int.Parse throws if none is printed.
			return int.Parse(Regex.Match(screen, @"Common_MoneyFormat (\d+)").Groups[1].Value);
		}

		/// <summary>A folder shared by two copies of the program, removed at the end.</summary>
		sealed class SharedFolder : IDisposable
		{
			/// <summary>
			/// A fresh name per instance, so tests running in parallel never share a folder.
			/// </summary>
			public string path { get; } = Path.Combine(Path.GetTempPath(), "game-tests-shared-" + Guid.NewGuid().ToString("N"));

			public void Dispose()
			{
				if (Directory.Exists(path))
				{
					Directory.Delete(path, true);
				}
			}
		}

		[Fact]
		public void SaveDataUploadedWithACodeIsRestoredByThatCodeOnAnotherCopyAndAWrongCodeIsRefused()
		{
			using (var bucket = new SharedFolder())
			using (var first = new HostRun())
			using (var second = new HostRun())
			{
				// Both copies point the bucket variable at one folder, so the first copy's upload
				// can be seen by the second.
				first.environment["GAME_S3_PATH"] = bucket.path;
				second.environment["GAME_S3_PATH"] = bucket.path;

				string upload = first.Run(FirstStart + Contract("Pochi") + UploadWithPassword);
				// The code is read from the printed screen and must be eight hex capitals; the
				// object's key joins it with the password.
				string userID = Regex.Match(upload, @"UserIDLabel: MISC_DataBackup_UserIDLabel\s+Code: (\w+)").Groups[1].Value;
				Assert.Matches("^[0-9A-F]{8}$", userID);
				Assert.Contains("object a/" + userID + "-pass1234 posted", upload);
				Assert.Contains("Set Text At AndroidBoard: UserID:" + userID, upload);
				Assert.Contains("(java) jp.ne.donuts.uniclipboard.Clipboard.setText", upload);
				// The last screen, after the dialog has closed, still offers the backup button.
				Assert.Contains("[Button2]", Screens(upload).Last());

				string again = first.Run("tap FooterMISCButton\ntap Button2\nscreen\n");
				// A second visit shows the code and password as already backed up.
				Assert.Contains("MISC_DataBackup_AlreadyBackedUp " + userID + " pass1234", again);

				// First a wrong password, whose failure is dismissed with YesButton, then the
				// right one, and a final YesButton after the success.
				string restore = second.Run(OfferRestore + "type UserIDField " + userID + "\ntype PasswdField wrong999\ntap NextButton\nwait 900\nscreen\n"
					+ "tap YesButton\ntype PasswdField pass1234\ntap NextButton\nwait 300\nscreen\ntap YesButton\nwait 600\n");
				Assert.Contains("Retry:10", restore);
				Assert.Contains("DataRestore_Fail DownloadError", restore);
				// The restore copies the object from the a/ prefix to b/, and the test later finds
				// the a/ object gone from the bucket.
				Assert.Contains("object a/" + userID + "-pass1234 copy to b/" + userID + "-pass1234", restore);
				Assert.Contains("Text: DataRestore_Success", restore);
				// After the quit log, the copy neither starts a scene nor saves.
				string afterQuit = restore.Substring(restore.IndexOf("OnApplicationQuit"));
				Assert.DoesNotContain("StartScene", afterQuit);
				Assert.DoesNotContain("Save:", afterQuit);

				// The restored copy's next start goes straight to the Garden with the uploaded
				// dragon's name.
				string restored = second.Run("tap st_button\nscreen\n");
				Assert.Contains("ChangeScene None ==> Garden", restored);
				Assert.Contains("Name: Pochi", restored);
				Assert.False(File.Exists(Path.Combine(bucket.path, "com.examplestudio.dragonlife.gamedata", "a", userID + "-pass1234")));
			}
		}

		[Fact]
		public void TwoCopiesFindEachOtherOverTheAirExchangeTheirDragonsAndFightTheSameBattle()
		{
			using (var air = new SharedFolder())
			using (var host = new HostRun())
			using (var guest = new HostRun())
			{
				host.environment["GAME_BLE_PATH"] = air.path;
				guest.environment["GAME_BLE_PATH"] = air.path;
				// Both setups run at once on separate data folders; Result waits for each of them.
				var setups = new[] { Task.Run(() => host.Run(FirstStart + Contract("Pochi") + Tutorial)), Task.Run(() => guest.Run(FirstStart + Contract("Taro") + Tutorial)) };
				Assert.All(setups, setup => Assert.Contains("PlayEpisode: Episode_Areana2", setup.Result));

				// While the radio is on, frames take their real time: the guest joins (tapping the room until it is listed)
				// within the host's wait.
				var hosting = Task.Run(() => host.Run(ToVsMode + "tap CreateRoomButton\ntap NextButton\nwait 600\nscreen\ntap NextButton\nwait 3600\n"));
				var joining = Task.Run(() => guest.Run(ToVsMode + "tap SearchRoomButton\ntap NextButton\nwait 120\ntap Room0\ntap Room0\ntap Room0\nscreen\nwait 3600\n"));
				Assert.True(Task.WaitAll(new Task[] { hosting, joining }, TimeSpan.FromMinutes(2)));
				string hostOutput = hosting.Result;
				string guestOutput = joining.Result;

				Assert.Contains("Text: Areana_PvP_Room_JoinGuest", hostOutput);
				// [^-]* stops at the next screen's dashes, so both names must appear on one
				// screen.
				Assert.Matches(@"Name: Pochi[^-]*Name: Taro", hostOutput);
				Assert.Matches(@"Text: Areana_PvP_Room_GuestWaitBattle[^-]*Name: Pochi[^-]*Name: Taro", guestOutput);
				Assert.Contains("VsRoom: GotoBattle sequence got finish with: True", hostOutput);

				// Both fight the same battle from the host's seed, each on its own side.
				string seed = Regex.Match(hostOutput, @"BattleRandom seed: (\d+)").Groups[1].Value;
				Assert.NotEmpty(seed);
				Assert.Contains("BattleRandom seed: " + seed, guestOutput);
				string end = Regex.Match(hostOutput, @"\[CheckBattleEnd\].*").Value;
				Assert.NotEmpty(end);
				Assert.Contains(end, guestOutput);
				// Exactly one of the two sides logs a PvP win.
				bool hostWon = hostOutput.Contains("_won:True, _fromPvP:True");
				Assert.Equal(!hostWon, guestOutput.Contains("_won:True, _fromPvP:True"));
				Assert.Contains("StartScene: Result", guestOutput);
			}
		}

		[Fact]
		public void ARoomThatNobodyJoinsKeepsItsFightButtonOffAndClosingItTakesItOffTheAir()
		{
			using (var air = new SharedFolder())
			using (var run = new HostRun())
			{
				run.environment["GAME_BLE_PATH"] = air.path;
				run.Run(FirstStart + Contract("Pochi") + Tutorial);
				// screens[0] holds what came before the first screen, so the open room is
				// screens[1] and the screen after closing is screens[2].
				string[] screens = Screens(run.Run(ToVsMode + "tap CreateRoomButton\ntap NextButton\nwait 60\nscreen\ntap CloseButton\nscreen\n"));
				Assert.Contains("VsRoom: readyToAcceptJoin", screens[0]);
				Assert.Contains("LeftTitle: Areana_PvP_Room_Me", screens[1]);
				Assert.Contains("[NextButton (off)]", screens[1]);
				Assert.Contains("[CreateRoomButton]", screens[2]);
				// Once the room is closed, the air folder holds no entries at all.
				Assert.Empty(Directory.GetFileSystemEntries(air.path));
			}
		}

		[Fact]
		public void ThePurchaseFileIsSavedEncryptedAndUploadedAtTheCreditsTenthTapAndTheNextStartReadsItBack()
		{
			using (var bucket = new SharedFolder())
			using (var run = new HostRun())
			{
				run.environment["GAME_S3_PATH"] = bucket.path;
				// Nine taps on the credits' Button leave the screen without the offer; the tenth
				// brings it, and the screen after YesButton shows 5000.
				string taps = string.Concat(Enumerable.Repeat("tap Button\n", 9));
				string output = run.Run(FirstStart + Contract("Pochi") + "tap FooterMISCButton\ntap Button6\n" + taps + "screen\ntap Button\nscreen\ntap YesButton\nwait 60\nscreen\n");
				Assert.Contains("PurchaseData.Initialize", output);
				string[] screens = Screens(output);
				Assert.DoesNotContain("MISC_PurchaseLogUpdaload1", screens[1]);
				Assert.Contains("MISC_PurchaseLogUpdaload1", screens[2]);
				Assert.Contains("Common_MoneyFormat 5000", screens[3]);

				// The uploaded object's key comes from the log; its bytes must equal Tarion.sd in
				// the data folder, and purchaseLog must not be readable in them.
				string uuid = Regex.Match(output, @"object p/(\S+) posted").Groups[1].Value;
				Assert.NotEmpty(uuid);
				byte[] uploaded = File.ReadAllBytes(Path.Combine(bucket.path, "com.examplestudio.dragonlife.gamedata", "p", uuid));
				Assert.Equal(File.ReadAllBytes(Path.Combine(run.dataPath, "Tarion.sd")), uploaded);
				Assert.DoesNotContain("purchaseLog", Encoding.UTF8.GetString(uploaded));

				// An empty script just starts the copy again, which loads the purchase file
				// instead of initializing it.
				string next = run.Run(string.Empty);
				Assert.Contains("PurchaseData.OnLoad", next);
				Assert.DoesNotContain("PurchaseData.Initialize", next);
			}
		}

		[Fact]
		public void RewardedVideosPlayOnTheAdStandInBeforeTheRewardsOfABalloonTheHeaderAndTheGardensBoxAndTheHeaderRefusesASecondWithinFiveMinutes()
		{
			using (var run = new HostRun())
			{
				// Seed 1: the tutorial course brings no present box, whose offer the script would meet.
				run.environment["GAME_RANDOM_SEED"] = "1";
				// A rare balloon (the adventure's first; all are rare, debug menu) falls after two taps and lands at about the screen's
				// 640 260.
				string rare = "tap OpenButton\ntap AlwaysRareBalloon\ntap OpenButton\n";
				// Two touches at 100 600, then a touch where the balloon lands, a screen, the
				// video offer accepted, and a screen after the reward; these are screens[1] and
				// screens[2].
				string balloon = "touch 100 600\ntouch 100 600\nwait 600\ntouch 640 260\nscreen\ntap YesButton\nwait 300\nscreen\n";
				// The header's purchase button is tapped twice: the first tap is accepted between
				// screens[3] and screens[4], and the second is refused in screens[5].
				string header = "screen\ntap purchase_button\ntap YesButton\nwait 60\nscreen\ntap purchase_button\nscreen\n";
				string output = run.Run(FirstStart + Contract("Pochi") + rare + TutorialAdventure + balloon + TutorialRest + header);
				string[] screens = Screens(output);
				// Each reward must be one of these amounts; for example, money going from 3000 to
				// 23000 passes as 20000.
				int[] rewards = { 10000, 20000, 50000, 100000 };

				Assert.Contains("Text: 是否观看广告获取金币", screens[1]);
				string ad = screens[1].Substring(screens[1].IndexOf("VideoShow: qiqiu"));
				Assert.Matches(@"ApplovinAdModule: Show\s+#### onAppLovinEventReceived: REWARDAPPROVEDINFO", ad);
				Assert.Contains(Money(screens[2]) - Money(screens[1]), rewards);
				Assert.Contains("(sound) ADVBalloonBurst", ad);

				Assert.Contains("VideoShow: jinbi", screens[3]);
				Assert.Contains(Money(screens[4]) - Money(screens[3]), rewards);
				Assert.Contains("Text: 观看视频广告请不要频繁点击", screens[5]);
				// The refused second video leaves the money unchanged.
				Assert.Equal(Money(screens[4]), Money(screens[5]));


				// The next start's Garden shows the time treasure box, which opens after its video, with the box's gold.
				string[] garden = Screens(run.Run("screen\ntouch 1000 360\ntap YesButton\nwait 600\nscreen\n"));
				// garden[1] is the new start's first screen, whose money equals the amount at the
				// end of the previous run.
				Assert.Equal(Money(screens[4]), Money(garden[1]));
				Assert.Matches(@"VideoShow: baoxiang[^-]*ApplovinAdModule: Show", garden[1]);
				Assert.Equal(Money(garden[1]) + 10000, Money(garden[2]));
				Assert.Contains("Text: Garden_TimeTreasureBox_Open3", garden[2]);
			}
		}
	}
}
