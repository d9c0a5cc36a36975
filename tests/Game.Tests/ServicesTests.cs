using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
	public class ServicesTests
	{
		const string FirstStart = "tap Toggle\ntap NextButton\ntap Tab1\ntap NextButton\ntap NoButton\nwait 300\ntouch\nwait 600\n";
		const string Contract = "tap NextButton\ntap Case0\ntap DecideButton\ntap YesButton\ntype InputField Pochi\ntap DecideButton\ntap YesButton\ntap YesButton\ntap TutorialCloseButton\nwait 300\n";
		const string UploadWithPassword = "tap FooterMISCButton\ntap Button2\ntap ConfirmButton\ntap DecideButton\ntype PasswdField pass1234\ntap YesButton\nwait 120\nscreen\n";
		const string OfferRestore = "tap Toggle\ntap NextButton\ntap Tab1\ntap NextButton\ntap YesButton\n";

		/// <summary>A folder shared by two copies of the program, removed at the end.</summary>
		sealed class SharedFolder : IDisposable
		{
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
				first.environment["GAME_S3_PATH"] = bucket.path;
				second.environment["GAME_S3_PATH"] = bucket.path;

				string upload = first.Run(FirstStart + Contract + UploadWithPassword);
				string userID = Regex.Match(upload, @"UserIDLabel: MISC_DataBackup_UserIDLabel\s+Code: (\w+)").Groups[1].Value;
				Assert.Matches("^[0-9A-F]{8}$", userID);
				Assert.Contains("object a/" + userID + "-pass1234 posted", upload);

				string again = first.Run("tap FooterMISCButton\ntap Button2\nscreen\n");
				Assert.Contains("MISC_DataBackup_AlreadyBackedUp " + userID + " pass1234", again);

				string restore = second.Run(OfferRestore + "type UserIDField " + userID + "\ntype PasswdField wrong999\ntap NextButton\nwait 900\nscreen\n"
					+ "tap YesButton\ntype PasswdField pass1234\ntap NextButton\nwait 300\nscreen\ntap YesButton\nwait 600\n");
				Assert.Contains("Retry:10", restore);
				Assert.Contains("DataRestore_Fail DownloadError", restore);
				Assert.Contains("object a/" + userID + "-pass1234 copy to b/" + userID + "-pass1234", restore);
				Assert.Contains("Text: DataRestore_Success", restore);
				string afterQuit = restore.Substring(restore.IndexOf("OnApplicationQuit"));
				Assert.DoesNotContain("StartScene", afterQuit);
				Assert.DoesNotContain("Save:", afterQuit);

				string restored = second.Run("tap st_button\nscreen\n");
				Assert.Contains("ChangeScene None ==> Garden", restored);
				Assert.Contains("Name: Pochi", restored);
				Assert.False(File.Exists(Path.Combine(bucket.path, "com.examplestudio.dragonlife.gamedata", "a", userID + "-pass1234")));
			}
		}
	}
}
