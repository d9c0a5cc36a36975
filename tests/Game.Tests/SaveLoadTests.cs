/*
 * Checks that a first start writes the game data and the language to the data folder, and that a
 * second start on the same folder loads them instead of initializing afresh.
 */
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
	public class SaveLoadTests
	{
		[Fact]
		public void TheGameDataAndTheLanguageAreSavedEncryptedAndLoadedByTheNextStart()
		{
			using (var run = new HostRun())
			{
				string first = run.Run("tap Toggle\ntap NextButton\ntap Tab0\ntap NextButton\ntap NoButton\nwait 300\ntap MessageNextButton\nwait 300\ntouch\nwait 600\ntap MessageNextButton\nwait 300\n");
				Assert.Contains("GameData.Initialize", first);
				// An empty script starts the program once more only so that the load log gives the
				// save's uuid, which must not appear in the file's bytes read as UTF-8.
				string uuid = Regex.Match(run.Run(string.Empty), @"GameData\.OnLoad\. uuid:(\S+)").Groups[1].Value;
				Assert.NotEmpty(uuid);

				byte[] saved = File.ReadAllBytes(Path.Combine(run.dataPath, "Dera.sd"));
				Assert.DoesNotContain(uuid, Encoding.UTF8.GetString(saved));
				Assert.True(File.Exists(Path.Combine(run.dataPath, "Kiccho.sd")));

				string second = run.Run("screen\n");
				Assert.Contains("LanguageData.OnLoad", second);
				Assert.Contains("LocalizedText load from: Text/LocalizeText_JP", second);
				Assert.Contains("JP:Garden_SeqWin", second);
				Assert.DoesNotContain("GameData.Initialize", second);
			}
		}
	}
}
