/*
 * Feeds HostRun scripted input (taps, waits, touches, screen dumps) and checks its text output for
 * the first start: privacy agreement, language choice, prologue, then the Garden. A second Run on
 * the same HostRun shows the first start's progress is kept.
 */
using Xunit;

namespace Game.Tests
{
	public class StartTests
	{
		/// <summary>
		/// Its tap Tab1 is the language choice that the Japanese test swaps for Tab0.
		/// </summary>
		const string FirstStart = "screen\ntap Toggle\ntap NextButton\ntap Tab1\ntap NextButton\ntap NoButton\nwait 300\ntap MessageNextButton\nwait 300\ntouch\nwait 600\ntap MessageNextButton\nwait 300\nscreen\n";

		[Fact]
		public void FirstStartGoesThroughPrivacyLanguageAndPrologueToGardenAndTheNextStartGoesStraightThere()
		{
			using (var run = new HostRun())
			{
				string first = run.Run(FirstStart);
				Assert.Contains("Done system setup", first);
				Assert.Contains("PrivacyPolicy_Message", first);
				Assert.Contains("ChangeScene None ==> Prologue", first);
				Assert.Contains("StartScene: Garden", first);

				// An empty script only restarts the game, so any skipped screens come from the
				// first run's state.
				string second = run.Run(string.Empty);
				Assert.Contains("ChangeScene None ==> Garden", second);
				Assert.DoesNotContain("Prologue", second);
				Assert.DoesNotContain("PrivacyPolicy_Message", second);
			}
		}

		[Fact]
		public void AFirstStartInJapaneseShowsTheFootersLabelsInJapanese()
		{
			using (var run = new HostRun())
			{
				string output = run.Run(FirstStart.Replace("tap Tab1", "tap Tab0"));
				Assert.Contains("Text: JP:Footer_Garden", output);
				Assert.Contains("Text: JP:Footer_MISC", output);
				Assert.DoesNotContain("Text: Footer_Garden", output);
			}
		}

		[Fact]
		public void NextStaysOffUntilThePrivacyPolicyIsAgreedTo()
		{
			using (var run = new HostRun())
			{
				// Without the Toggle tap the agreement is not given, so Next stays disabled and
				// the language screen never appears.
				string output = run.Run("tap NextButton\nscreen\n");
				Assert.Contains("[NextButton (off)]", output);
				Assert.DoesNotContain("Please select your language", output);
			}
		}
	}
}
