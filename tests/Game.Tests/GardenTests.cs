/*
 * Tests that drive the game through HostRun with text scripts (tap, wait, touch, type, back,
 * screen) and check the log and printed screens each run returns. A HostRun keeps its saved data
 * between Run calls, so most tests first call StartWithPuff and then chain Play calls that
 * continue from that save. Screens splits a run's output at each printed screen, so tests can
 * check what one screen showed rather than the whole log. Play fails the test as soon as any run
 * logs an exception, so every step inside a test must run cleanly.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Game.Tests
{
	public class GardenTests
	{
		/// <summary>
		/// FirstStart stops just before the contract, so the contract test can add its own refused
		/// names; Contract picks Case1 and names the dragon Puff.
		/// </summary>
		const string FirstStart = "tap Toggle\ntap NextButton\ntap Tab1\ntap NextButton\ntap NoButton\nwait 300\ntap MessageNextButton\nwait 300\ntouch\nwait 600\ntap MessageNextButton\nwait 300\n";
		const string Contract = "tap NextButton\ntap Case1\ntap DecideButton\ntap YesButton\ntype InputField Puff\ntap DecideButton\ntap YesButton\ntap YesButton\ntap TutorialCloseButton\ntap MessageNextButton\nwait 300\n";

		/// <summary>Starts the program for the first time and contracts the first dragon, Puff.</summary>
		static void StartWithPuff(HostRun run)
		{
			// The save is checked here because every later Play on the same HostRun starts from
			// it; without it, the tests would start over from the first screen.
			Assert.Contains("Save:", Play(run, FirstStart + Contract));
		}

		/// <summary>Runs the tap script on the saved data; the scripts may throw nothing on the way.</summary>
		static string Play(HostRun run, string script)
		{
			string output = run.Run(script);
			Assert.DoesNotContain("[Exception]", output);
			return output;
		}

		/// <summary>The printed screens of a run's output, in order.</summary>
		static string[] Screens(string output)
		{
			// The lookahead keeps each "---- screen" marker at the start of its piece, and piece 0
			// is whatever was logged before the first screen command, so a script's first printed
			// screen is index 1.
			return Regex.Split(output, "(?=---- screen)");
		}

		/// <summary>A status value as a status screen prints it.</summary>
		static int Status(string screen, string name)
		{
			// Only the first number after "Value:" is read, so on a growth line such as "Value:
			// 120 > 130" this returns 120, the value before the growth; if the status is missing,
			// int.Parse of the empty group throws and fails the test.
			return int.Parse(Regex.Match(screen, "Name: Common_Status" + name + @"\s+Value: (\d+)").Groups[1].Value);
		}

		[Fact]
		public void TheFirstDragonIsContractedAfterAnEmptyAndATooLongNameAreRefused()
		{
			using (var run = new HostRun())
			{
				// Screen 1 shows the cases before one is chosen, screen 2 follows Decide with no
				// name typed, screen 3 follows a twenty-character name, and screen 4 shows the
				// Garden after Puff is accepted.
				string output = Play(run, FirstStart + "tap NextButton\nscreen\ntap Case1\ntap DecideButton\ntap YesButton\n"
					+ "tap DecideButton\nscreen\ntap YesButton\ntype InputField PuffPuffPuffPuffPuff\ntap DecideButton\nscreen\ntap YesButton\n"
					+ "type InputField Puff\ntap DecideButton\ntap YesButton\ntap YesButton\nscreen\n");
				string[] screens = Screens(output);
				Assert.Contains("Case0: Race_", screens[1]);
				Assert.Contains("[DecideButton (off)]", screens[1]);
				Assert.Contains("Text: Garden_Contract_InputName", screens[2]);
				Assert.Contains("Text: Garden_Contract_NameLenOver 8 16", screens[3]);
				Assert.Contains("[st_button]", screens[4]);
				// A new contract starts with 20 remaining turns, and none is spent by the refused
				// names.
				Assert.Contains("Common_RemainTurn 20", screens[4]);
				Assert.DoesNotContain("Garden_Contract_InputName", screens[4]);

				// This second run resumes from the save made during the first run, so the
				// contracted dragon's status comes from saved data.
				string next = Play(run, "tap MessageNextButton\nwait 300\ntap st_button\nscreen\n");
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
				// The touch comes first so that its sound follows the echoed "> touch" line
				// directly; the status screen and the home after CloseButton are screens 1 and 2.
				string output = Play(run, "touch\ntap st_button\nscreen\ntap CloseButton\nscreen\n");
				Assert.Contains("AddTouchRect:Garden/GardenDragon", output);
				// Removing "\r" lets the "\n" in the expected text match whichever line ending the
				// log uses.
				Assert.Contains("> touch\n(sound) Decide", output.Replace("\r", ""));
				string[] screens = Screens(output);
				Assert.Contains("Name: Puff", screens[1]);
				Assert.Contains("Turn: Common_TurnProgress 0 20", screens[1]);
				Assert.Contains("Special0: Special_", screens[1]);
				// Any positive HP is accepted because the starting status is not fixed by the
				// script.
				Assert.True(Status(screens[1], "HP") > 0);
				Assert.Contains("[st_button]", screens[2]);
			}
		}

		[Fact]
		public void TheStatusScreenShowsTheCommentThatFitsTheDragon()
		{
			using (var run = new HostRun())
			{
				StartWithPuff(run);
				// A new dragon (rank 1, no turn, win or prize yet) fits the first comment of each of those categories.
				Assert.Matches(new Regex(@"Comment: StComment_000[1-4]\n"), Play(run, "tap st_button\nscreen\n").Replace("\r", ""));
			}
		}

		[Fact]
		public void FoodIsUsedUpAndGrowsTheStatusAndAFoodPastItsDailyLimitIsRefused()
		{
			using (var run = new HostRun())
			{
				StartWithPuff(run);
				// Two of Item_0011 (HP), one Item_0021 (POW), one Item_0013 (a king food: none a day at rank 1) and,
				// on the shop's second page, one Item_0071 (a turn more).
				string output = Play(run, "tap st_button\nscreen\ntap CloseButton\n"
					+ "tap shop_button\ntap Tab1\ntap Item0\ntap BuyButton\ntap Figures/Item0/UpButton\ntap YesButton\n"
					+ "tap Item3\ntap BuyButton\ntap YesButton\ntap Item2\ntap BuyButton\ntap YesButton\n"
					+ "tap RightArrow\ntap Item6\ntap BuyButton\ntap YesButton\ntap CloseButton\n"
					+ "tap item_button\ntap Item0\ntap BuyButton\ntap YesButton\nwait 120\nscreen\ntap GrowUPNextButton\n"
					+ "tap Item1\ntap BuyButton\nscreen\n"
					+ "tap Item2\ntap BuyButton\ntap YesButton\nwait 120\ntap GrowUPNextButton\nscreen\n"
					+ "tap Item2\ntap BuyButton\ntap YesButton\nwait 360\nscreen\n");
				// Screen 1 is the status before any food; screens 2 to 5 follow the HP food, the
				// refused king food, the POW food, and the turn item.
				string[] screens = Screens(output);
				int hp = Status(screens[1], "HP");
				int pow = Status(screens[1], "POW");
				// With a starting HP of 120, the growth screen must show "Value: 120 > 130": one
				// Item_0011 adds exactly 10.
				Assert.Contains("Value: " + hp + " > " + (hp + 10), screens[2]);
				Assert.Contains("Garden_Inventory_FoodLimitCantUse", screens[3]);
				// The refused tap leaves the other food's count at one of the two bought, so the
				// refused use consumed nothing.
				Assert.Contains("Num: x1\n", screens[3].Replace("\r", ""));
				Assert.DoesNotContain("Num: x2", screens[3]);
				Assert.DoesNotContain("Item3]", screens[4]);
				Assert.Contains("Common_RemainTurn 20", screens[4]);
				// Item_0071 adds a turn, so the remaining turns go from 20 to 21, and its slot
				// leaves the list.
				Assert.Contains("Common_RemainTurn 21", screens[5]);
				Assert.DoesNotContain("Item2]", screens[5]);

				string status = Play(run, "tap st_button\nscreen\n");
				// Only one HP food was used, so HP is exactly ten higher; the refused king food
				// added nothing.
				Assert.Equal(hp + 10, Status(status, "HP"));
				Assert.Equal(pow + 10, Status(status, "POW"));
			}
		}

		[Fact]
		public void AnAbilityItemAndASpecialItemAreLearnedAndAnAbilityKnownAlreadyIsRefused()
		{
			using (var run = new HostRun())
			{
				StartWithPuff(run);
				string start = Play(run, "tap st_button\nscreen\n");
				// The shop sells Special_0011 to Special_0041 in order; the one the dragon's race knows is left out.
				string special = start.Contains("Special0: Special_0011 ") ? "Item1" : "Item0";
				// UpButton raises the ability item to two, so the second one can be refused once
				// the dragon has learned the ability.
				string output = Play(run, "tap shop_button\ntap Tab2\ntap Item0\ntap BuyButton\ntap Figures/Item0/UpButton\ntap YesButton\n"
					+ "tap Tab3\ntap " + special + "\ntap BuyButton\ntap YesButton\ntap CloseButton\n"
					+ "tap item_button\ntap Tab1\ntap Item0\ntap BuyButton\ntap YesButton\nwait 120\nscreen\ntap GrowUPNextButton\n"
					+ "tap Item0\ntap BuyButton\ntap YesButton\nwait 120\nscreen\ntap GrowUPNextButton\nscreen\n"
					+ "tap Tab2\ntap Item0\ntap BuyButton\ntap YesButton\nwait 120\nscreen\ntap GrowUPNextButton\nscreen\n");
				// Screen 1 shows the ability learned, screen 2 the refusal of the same ability,
				// screen 3 the second item still held, screen 4 the special learned, and screen 5
				// the special tab with the item used up.
				string[] screens = Screens(output);
				Assert.Contains("Message: LeanAbility_Lean", screens[1]);
				Assert.Contains("Garden_UseItemAbilityRefuse", screens[2]);
				Assert.Contains("Num: x1", screens[3]);
				Assert.Contains("Message: LeanSpecial_Lean", screens[4]);
				Assert.DoesNotContain("[Item0]", screens[5]);

				string status = Play(run, "tap st_button\nscreen\n");
				Assert.Contains("Ability0: Ability_0421 Lv1", status);
				Assert.Contains("Special1: Special_00" + (special == "Item0" ? "1" : "2") + "1 Lv1", status);
			}
		}

		[Fact]
		public void TheShopTakesThePriceAndAddsTheItemsAndRefusesASoldRodAndTooLittleMoney()
		{
			using (var run = new HostRun())
			{
				StartWithPuff(run);
				// Rod_0002 (200), then 11 of Item_0011 (100 each), then as many of Item_0013 (300 each) as the money buys: 12.
				string output = Play(run, "tap shop_button\ntap Item0\ntap BuyButton\ntap YesButton\ntap Win/Button\ntap NoButton\n"
					+ "tap Item0\ntap BuyButton\nscreen\n"
					+ "tap Tab1\ntap Item0\ntap BuyButton\ntap Figures/Item1/UpButton\ntap YesButton\nscreen\n"
					+ "tap Item2\ntap BuyButton\ntap Figures/Item1/UpButton\ntap Figures/Item1/UpButton\ntap YesButton\n"
					+ "tap Item2\ntap BuyButton\nscreen\n");
				Assert.Contains("Buy Amount:1, Money:200", output);
				Assert.Contains("Buy Amount:11, Money:1100", output);
				Assert.Contains("Buy Amount:12, Money:3600", output);
				string[] screens = Screens(output);
				Assert.Contains("Garden_Shop_CannotBuyReason_Soldout", screens[1]);
				// The log's amounts trace the money: 3700 after 200 for the rod and 1100 for the
				// foods, then 3600 for twelve at 300 leaves 100, which is too little for another
				// Item_0013.
				Assert.Contains("Common_MoneyFormat 3700", screens[2]);
				Assert.Contains("Common_MoneyFormat 100", screens[3]);
				Assert.Contains("Garden_Shop_CannotBuyReason_Gold", screens[3]);
				// No purchase is logged after the last paid one, so the refusal for too little
				// money bought nothing.
				Assert.DoesNotContain("Buy Amount:", output.Substring(output.LastIndexOf("Money:3600")));

				string inventory = Play(run, "tap item_button\nscreen\nback\nscreen\n");
				Assert.Contains("Common_MoneyFormat 100", inventory);
				// The inventory shows both stacks, so the shop added every unit it charged for.
				Assert.Contains("Num: x11", inventory);
				Assert.Contains("Num: x12", inventory);
				// The back key closes the inventory.
				Assert.DoesNotContain("Num: x11", inventory.Substring(inventory.IndexOf("> back")));
			}
		}

		[Fact]
		public void RodsAndAccessoriesAreEquippedAndTheEquippedRodIsNotEquippedAgain()
		{
			using (var run = new HostRun())
			{
				StartWithPuff(run);
				// Rod_0002 from the shop, the accessory Item_0601 through the debug menu's item add.
				string output = Play(run, "tap shop_button\ntap Item0\ntap BuyButton\ntap YesButton\ntap Win/Button\ntap NoButton\ntap CloseButton\n"
					+ "tap OpenButton\ntap ItemAddButton\ntype ID 601\ntap ItemAddMenu/Panel/Button\ntap ItemAddMenu/Button\ntap OpenButton\n"
					+ "tap equ_button\ntap Item0/Button\ntap EquipButton\nscreen\ntap Item1/Button\ntap EquipButton\nscreen\n"
					+ "tap Tab1\ntap Item0/Button\ntap BoyButton\nscreen\ntap GirlButton\nscreen\ntap GirlButton\nscreen\ntap BoyButton\ntap CloseButton\n");
				// Screen 1 shows the starting rod already equipped, screen 2 Rod_0002 equipped,
				// and screens 3 to 5 the accessory going to Boy, then to Girl, then coming off
				// when Girl is tapped again.
				string[] screens = Screens(output);
				Assert.Contains("Garden_Equip_NowEquiped", screens[1]);
				Assert.Contains("Garden_Equip_DoneEquip Rod_0002", screens[2]);
				Assert.Contains("Garden_Equip_Equip Common_Boy Item_0601", screens[3]);
				Assert.Contains("Garden_Equip_Equip Common_Girl Item_0601", screens[4]);
				Assert.Contains("Garden_Equip_TakeOff", screens[5]);
				// The last BoyButton puts the accessory back on Boy, so the log holds the line
				// with Boy wearing it and Girl's slots empty.
				Assert.Contains("equiped:Boy:Accessory_0001, None, None | Girl:None, None, None", output);
				Assert.Contains("SetupBreederAccessory", output);

				// This run starts from the save, so Rod_0002 is already equipped and the accessory
				// already sits on Boy; tapping Boy again offers to take it off.
				string next = Play(run, "tap equ_button\ntap Item1/Button\ntap EquipButton\nscreen\ntap Tab1\ntap Item0/Button\ntap BoyButton\nscreen\n");
				Assert.Contains("Garden_Equip_NowEquiped", Screens(next)[1]);
				Assert.Contains("Garden_Equip_TakeOff", Screens(next)[2]);
			}
		}

		[Fact]
		public void APhotoOfTheDragonIsTakenAndShared()
		{
			using (var run = new HostRun())
			{
				StartWithPuff(run);
				string output = Play(run, "tap photo_button\nscreen\ntap ShutterButton\nscreen\ntap YesButton\ntap NoButton\ntap CloseButton\nscreen\n");
				string[] screens = Screens(output);
				Assert.Contains("[ShutterButton]", screens[1]);
				Assert.Contains("Text: Puff", screens[1]);
				Assert.Contains("Garden_Photo_ShareMsg", screens[2]);
				Assert.Contains("Date: ", screens[2]);
				Assert.Contains("NativeShare: ", output);
				// The shared photo is written under the run's data path, in cache/photo.png.
				Assert.True(System.IO.File.Exists(System.IO.Path.Combine(run.dataPath, "cache", "photo.png")));
				Assert.Contains("[photo_button]", screens[3]);

				// Leaving by the back key while the share prompt shows lets time run again: the adventure's story plays.
				string left = Play(run, "tap photo_button\ntap ShutterButton\nwait 120\nback\nwait 60\ntap FooterAdventureButton\nwait 300\n");
				Assert.Contains("UpdateEpisode(Episode_Adventure1)", left);
			}
		}

		[Fact]
		public void TheBreedersSkillsWaitForSkillPointsAndFarewellWaitsForTheTutorialsEnd()
		{
			using (var run = new HostRun())
			{
				StartWithPuff(run);
				// With zero skill points the first skill's Decide button is off; Item12 shows
				// Lv.MAX with no Decide button at all; the farewell is refused, and the turns stay
				// at 20.
				string output = Play(run, "tap breeder_button\ntap Item0\ntap DecideButton\nscreen\ntap Item12\nscreen\ntap CloseButton\n"
					+ "tap bye_button\nscreen\ntap YesButton\nscreen\n");
				string[] screens = Screens(output);
				Assert.Contains("SkillPoint: Garden_BreederWin_SkillPoint 0", screens[1]);
				Assert.Contains("Garden_BreederWin_NextSkillPoint 1", screens[1]);
				Assert.Contains("[DecideButton (off)]", screens[1]);
				Assert.DoesNotContain("Garden_BreederSkillDialog", screens[1]);
				Assert.Contains("Lv.MAX", screens[2]);
				Assert.DoesNotContain("DecideButton", screens[2]);
				Assert.Contains("Text: Garden_ByeRefuse2", screens[3]);
				Assert.Contains("[bye_button]", screens[4]);
				Assert.Contains("Common_RemainTurn 20", screens[4]);
			}
		}

		[Fact]
		public void TheInventoryPagesItsTabsAndSetsAContractItemButNotOneSetAlready()
		{
			using (var run = new HostRun())
			{
				StartWithPuff(run);
				// The harp Item_0701 comes set at the start; Item_0702 (through the debug menu's item add) takes its place.
				string output = Play(run, "tap OpenButton\ntap ItemAddButton\ntype ID 702\ntap ItemAddMenu/Panel/Button\ntap ItemAddMenu/Button\ntap OpenButton\n"
					+ "tap item_button\nscreen\ntap Tab3\ntap Item0\ntap BuyButton\nscreen\ntap Item1\ntap BuyButton\nscreen\ntap CloseButton\n"
					+ "tap shop_button\nscreen\ntap RightArrow\nscreen\n");
				// Screen 1 is the first tab with no item; screens 2 and 3 refuse the harp that is
				// already set and then set Item_0702; screens 4 and 5 are the shop's first two of
				// five pages, with a left arrow only on the second.
				string[] screens = Screens(output);
				Assert.Contains("[Tab0 on]", screens[1]);
				Assert.DoesNotContain("[Item0]", screens[1]);
				Assert.Contains("Garden_Item_CannotUseReason_AlreadySet", screens[2]);
				Assert.Contains("Garden_Item_ReportSet", screens[3]);
				Assert.Contains("PageIndex: 1/5", screens[4]);
				Assert.DoesNotContain("[LeftArrow]", screens[4]);
				Assert.Contains("PageIndex: 2/5", screens[5]);
				Assert.Contains("[LeftArrow]", screens[5]);

				// From the save, Item_0702 is now the one set, so it is refused, and the harp can
				// be set again.
				string next = Play(run, "tap item_button\ntap Tab3\ntap Item1\ntap BuyButton\nscreen\ntap Item0\ntap BuyButton\nscreen\n");
				Assert.Contains("Garden_Item_CannotUseReason_AlreadySet", Screens(next)[1]);
				Assert.Contains("Garden_Item_ReportSet", Screens(next)[2]);
			}
		}
	
		[Fact]
		public void AGrownDragonsFarewellLeavesGiftsAndItsAlbumEntryAndTheBreedersSkillPointsBuySkills()
		{
			using (var run = new HostRun())
			{
				// The tutorial's adventure and battle, then 18 won battles until the contract's 20 turns are over.
				var script = new System.Text.StringBuilder(FirstStart + Contract
					+ "wait 300\ntap FooterAdventureButton\nwait 300\ntap MessageNextButton\nwait 300\ntap DestIcon_10\ntap Course0\ntap YesButton\nwait 300\ntap TutorialCloseButton\n"
					+ "tap AdvanceButton\ntap YesButton\nwait 600\ntap Button\nwait 600\ntap GrowUPNextButton\nwait 300\ntap NextButton\nwait 300\n"
					+ "tap GrowUPNextButton\nwait 600\ntap MessageNextButton\nwait 300\ntap TutorialCloseButton\n"
					+ "tap FooterAreanaButton\nwait 300\ntap MessageNextButton\nwait 300\ntap TutorialCloseButton\ntap AreanaButton\ntap RankButton0\ntap Item0\ntap NextButton\ntap YesButton\n"
					+ "wait 300\ntap TutorialCloseButton\nwait 7200\ntap YesButton\ntap Button\ntap GrowUPNextButton\ntap GrowUPNextButton\ntap GrowUPNextButton\n"
					+ "wait 300\ntouch\ntap Button\nwait 600\ntap MessageNextButton\nwait 300\n"
					+ "tap OpenButton\ntap BattlePlayerOneBlow\ntap OpenButton\ntap FooterAreanaButton\nwait 300\ntap AutoBattleButton\n");
				// These 18 wins, plus the tutorial's adventure and battle, are counted to use up
				// the contract's 20 turns, so the check below expects 0 remaining; a different
				// count would break it.
				for (int i = 0; i < 18; i++)
				{
					script.Append("tap FooterAreanaButton\nwait 300\ntap AreanaButton\ntap RankButton0\ntap Item0\ntap NextButton\ntap YesButton\nwait 3000\n"
						+ "tap YesButton\ntap Button\ntap GrowUPNextButton\ntap GrowUPNextButton\ntap GrowUPNextButton\nwait 300\ntouch\ntap Button\nwait 600\n");
				}
				// The builder is turned to a string by the concatenation, so the whole script runs
				// as one run.
				string grown = Play(run, script + "screen\n");
				Assert.Contains("Common_RemainTurn 0", Screens(grown)[1]);
				Assert.Contains("Garden_Bye_ContractOver Puff", Screens(grown)[1]);

				// The farewell, with its photo, on the next start; then the next contract.
				string output = Play(run, "screen\ntap Mover/Button\nwait 120\ntap YesButton\nwait 120\ntap TutorialCloseButton\nwait 120\n"
					+ "tap ButtonYesNo/YesButton\nwait 120\ntap ShutterButton\ntap NoButton\ntap CloseButton\nwait 900\nscreen\n"
					+ "tap Mover/Button\nwait 120\nscreen\ntap Mover/Button\nwait 300\ntap YesButton\nwait 300\nscreen\ntap GrowUPNextButton\nwait 120\nscreen\n"
					+ "tap Mover/Button\nwait 120\nscreen\ntap Mover/Button\nwait 600\nscreen\n"
					+ "tap NextButton\ntap Case0\ntap DecideButton\ntap YesButton\ntype InputField Rex\ntap DecideButton\ntap YesButton\ntap YesButton\nwait 300\n"
					+ "tap breeder_button\ntap Item0\ntap DecideButton\nscreen\ntap Mover/YesButton\nscreen\ntap Item1\ntap DecideButton\ntap Mover/NoButton\nscreen\n"
					+ "tap CloseButton\ntap FooterMISCButton\nwait 300\ntap Button1\nwait 120\nscreen\n");
				// Screens 1 to 7 follow the farewell in order: contract over, gift, gift window,
				// breeder level-up, album notice, PvP registration, then the new contract's intro;
				// screens 8 to 10 are the breeder's skills, and 11 is the album.
				string[] screens = Screens(output);
				Assert.Contains("Garden_Bye_ContractOver Puff", screens[1]);
				Assert.Contains("ScreenShotPath: ", output);
				Assert.Contains("Garden_Bye_ReceiveGift Puff", screens[2]);
				Assert.Contains("title: Garden_Bye_GiftWinTitle", screens[3]);
				Assert.Contains("[Item0]", screens[3]);
				Assert.Contains("Message: BreederGrowUP_LevelUp", screens[4]);
				Assert.Contains("Garden_Bye_AlbumAttention", screens[5]);
				Assert.Contains("Garden_Bye_PvPRegistered", screens[6]);
				Assert.Contains("Garden_Contract_Intro", screens[7]);
				// The skill points are read rather than fixed; at least two are needed because the
				// first skill goes to level 2 for one point, leaving, for example, 3 − 1 = 2, and
				// declining the next skill on screen 10 must leave that count unchanged.
				int sp = int.Parse(Regex.Match(screens[8], @"SkillPoint: Garden_BreederWin_SkillPoint (\d+)").Groups[1].Value);
				Assert.True(sp >= 2);
				Assert.Contains("Garden_BreederSkillDialog_LvupConfirm Bskill_0101 2", screens[8]);
				Assert.Contains("SkillPoint: Garden_BreederWin_SkillPoint " + (sp - 1), screens[9]);
				Assert.Contains("Bskill_0102", screens[9]);
				Assert.Contains("SkillPoint: Garden_BreederWin_SkillPoint " + (sp - 1), screens[10]);
				Assert.Contains("title: MISC_Album_Top_Title", screens[11]);
				Assert.Contains("Name: Puff", screens[11]);
			}
		}
	}
}
