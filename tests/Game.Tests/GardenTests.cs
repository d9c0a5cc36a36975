using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
	public class GardenTests
	{
		const string FirstStart = "tap Toggle\ntap NextButton\ntap Tab1\ntap NextButton\ntap NoButton\nwait 300\ntouch\nwait 600\n";
		const string Contract = "tap NextButton\ntap Case1\ntap DecideButton\ntap YesButton\ntype InputField Puff\ntap DecideButton\ntap YesButton\ntap YesButton\ntap TutorialCloseButton\n";

		/// <summary>Starts the program for the first time and contracts the first dragon, Puff.</summary>
		static void StartWithPuff(HostRun run)
		{
			Assert.Contains("Save:", run.Run(FirstStart + Contract));
		}

		/// <summary>The printed screens of a run's output, in order.</summary>
		static string[] Screens(string output)
		{
			return Regex.Split(output, "(?=---- screen)");
		}

		/// <summary>A status value as a status screen prints it.</summary>
		static int Status(string screen, string name)
		{
			return int.Parse(Regex.Match(screen, "Name: Common_Status" + name + @"\s+Value: (\d+)").Groups[1].Value);
		}

		[Fact]
		public void TheFirstDragonIsContractedAfterAnEmptyAndATooLongNameAreRefused()
		{
			using (var run = new HostRun())
			{
				string output = run.Run(FirstStart + "tap NextButton\nscreen\ntap Case1\ntap DecideButton\ntap YesButton\n"
					+ "tap DecideButton\nscreen\ntap YesButton\ntype InputField PuffPuffPuffPuffPuff\ntap DecideButton\nscreen\ntap YesButton\n"
					+ "type InputField Puff\ntap DecideButton\ntap YesButton\ntap YesButton\nscreen\n");
				string[] screens = Screens(output);
				Assert.Contains("Case0: Race_", screens[1]);
				Assert.Contains("[DecideButton (off)]", screens[1]);
				Assert.Contains("Text: Garden_Contract_InputName", screens[2]);
				Assert.Contains("Text: Garden_Contract_NameLenOver 8 16", screens[3]);
				Assert.Contains("[st_button]", screens[4]);
				Assert.Contains("Common_RemainTurn 20", screens[4]);

				string next = run.Run("tap st_button\nscreen\n");
				Assert.Contains("Dargon under contract", next);
				Assert.Contains("Name: Puff", next);
			}
		}

		[Fact]
		public void TheHomeShowsTheDragonWhichAnswersATouchAndItsStatus()
		{
			using (var run = new HostRun())
			{
				StartWithPuff(run);
				string output = run.Run("touch\ntap st_button\nscreen\ntap CloseButton\nscreen\n");
				Assert.Contains("AddTouchRect:GardenDragon/TouchRect", output);
				Assert.Contains("> touch\n(sound) Decide", output.Replace("\r", ""));
				string[] screens = Screens(output);
				Assert.Contains("Name: Puff", screens[1]);
				Assert.Contains("Turn: Common_TurnProgress 0 20", screens[1]);
				Assert.Contains("Special0: Special_", screens[1]);
				Assert.True(Status(screens[1], "HP") > 0);
				Assert.Contains("[st_button]", screens[2]);
			}
		}

		[Fact]
		public void FoodIsUsedUpAndGrowsTheStatusAndAFoodPastItsDailyLimitIsRefused()
		{
			using (var run = new HostRun())
			{
				StartWithPuff(run);
				// Two of Item_0011 (HP), one Item_0021 (POW), one Item_0013 (a king food: none a day at rank 1).
				string output = run.Run("tap st_button\nscreen\ntap CloseButton\n"
					+ "tap shop_button\ntap Tab1\ntap Item0\ntap BuyButton\ntap Figures/Item0/UpButton\ntap YesButton\n"
					+ "tap Item3\ntap BuyButton\ntap YesButton\ntap Item2\ntap BuyButton\ntap YesButton\ntap CloseButton\n"
					+ "tap item_button\ntap Item0\ntap BuyButton\ntap YesButton\nwait 120\nscreen\ntap GrowUPNextButton\n"
					+ "tap Item1\ntap BuyButton\nscreen\n"
					+ "tap Item2\ntap BuyButton\ntap YesButton\nwait 120\ntap GrowUPNextButton\nscreen\n");
				string[] screens = Screens(output);
				int hp = Status(screens[1], "HP");
				int pow = Status(screens[1], "POW");
				Assert.Contains("Value: " + hp + " > " + (hp + 10), screens[2]);
				Assert.Contains("Garden_Inventory_FoodLimitCantUse", screens[3]);
				Assert.Contains("Num: x1\n", screens[3].Replace("\r", ""));
				Assert.DoesNotContain("Num: x2", screens[3]);
				Assert.DoesNotContain("Item2]", screens[4]);

				string status = run.Run("tap st_button\nscreen\n");
				Assert.Equal(hp + 10, Status(status, "HP"));
				Assert.Equal(pow + 10, Status(status, "POW"));
			}
		}
	}
}
