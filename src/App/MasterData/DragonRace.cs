/*
 * Keeps a fixed table of dragon races, built in static initializers, with two lookups. The lookup
 * by enum id goes through _keymap and works as soon as the type is used. The lookup by seqNumber
 * goes through a dictionary that only Preprocess fills; until it runs, SelectBySeqNumber finds
 * nothing and maxSeqNum and num read 0. Before the first scene loads, a Unity hook registers
 * SetLanguage with MasterDataExtension, and SetLanguage switches the name of every row.
 * GetFavoredLevel hands one of a row's statusRates to Utility to get a level.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Dragon races: base status, growth rates, the status rates that decide a favored status, and the first abilities and specials. seqNumber counts the races from 1 as their treasure items do (Item_0401 on).
	/// </summary>
	public class DragonRace
	{
		/// <summary>
		/// Set by the load hook on its first run, so a second run returns early instead of
		/// registering SetLanguage again.
		/// </summary>
		private static bool _RuntimeInitializeOnLoadMethod = false;
		/// <summary>
		/// Empty until Preprocess fills it. Preprocess clears and refills it and skips None, so key
		/// 0 never appears here.
		/// </summary>
		static readonly Dictionary<int, DragonRace> _recoardsBySeqNumber = new Dictionary<int, DragonRace>();
		/// <summary>
		/// Largest seqNumber seen by Preprocess, 0 before it runs; with the table below it ends at
		/// 33. It equals num only while the seqNumbers run 1 to n with no gaps or repeats.
		/// </summary>
		public static int maxSeqNum { get; private set; }
		/// <summary>
		/// Count of rows other than None, set by Preprocess; 33 with the table below. Rows that
		/// repeat a seqNumber would each still be counted here, though only one of them stays in
		/// the dictionary.
		/// </summary>
		public static int num { get; private set; }

		/// <summary>
		/// Stores every argument as given. The three arrays are kept by reference, so the row and
		/// the code that built it share the same array objects.
		/// </summary>
		public DragonRace(global::App.MasterEnum.DragonRace id, int value, Lstring name, int seqNumber, int category, global::App.MasterEnum.DragonClass klass, int HP, int POW, int HIT, int DEF, int AVO, int SPD, float HPRate, float POWRate, float HITRate, float DEFRate, float AVORate, float SPDRate, int[] statusRates, int randomRate, int contractPeriod, global::App.MasterEnum.Ability[] abilities, global::App.MasterEnum.Special[] specials, global::App.MasterEnum.SoundEffect voice1, global::App.MasterEnum.SoundEffect voice2)
		{
			this.id = id;
			this.value = value;
			this.name = name;
			this.seqNumber = seqNumber;
			this.category = category;
			this.klass = klass;
			this.HP = HP;
			this.POW = POW;
			this.HIT = HIT;
			this.DEF = DEF;
			this.AVO = AVO;
			this.SPD = SPD;
			this.HPRate = HPRate;
			this.POWRate = POWRate;
			this.HITRate = HITRate;
			this.DEFRate = DEFRate;
			this.AVORate = AVORate;
			this.SPDRate = SPDRate;
			// GetFavoredLevel indexes this array by status, so it needs at least as many entries
			// as the StatusElement values passed there; every row here has six.
			this.statusRates = statusRates;
			this.randomRate = randomRate;
			this.contractPeriod = contractPeriod;
			this.abilities = abilities;
			this.specials = specials;
			this.voice1 = voice1;
			this.voice2 = voice2;
		}

		/// <summary>
		/// Built once by the type's static initializer. Index 0 is None, and rows 1 to 33 follow
		/// seqNumber order. This initializer must stay above _keymap, because C# runs static
		/// initializers in textual order and _keymap indexes into this array; moved below, it would
		/// read null and the type initializer would throw. A new race needs a row here, a RIDX
		/// member for its index, and a _keymap entry keyed by its value.
		/// </summary>
		static readonly DragonRace[] _recoards = new DragonRace[]
		{
			new DragonRace(global::App.MasterEnum.DragonRace.None, 0, new Lstring("", ""), 0, 0, global::App.MasterEnum.DragonClass.None, 0, 0, 0, 0, 0, 0, 0f, 0f, 0f, 0f, 0f, 0f, new int[] { 0, 0, 0, 0, 0, 0 }, 0, 0, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.None, global::App.MasterEnum.SoundEffect.None),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0101, 101, new Lstring("JP:Race_0101", "Race_0101"), 1, 1, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0011, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0101_1, global::App.MasterEnum.SoundEffect.Voice_0101_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0102, 102, new Lstring("JP:Race_0102", "Race_0102"), 2, 1, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0021, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0102_1, global::App.MasterEnum.SoundEffect.Voice_0102_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0103, 103, new Lstring("JP:Race_0103", "Race_0103"), 3, 1, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0031, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0103_1, global::App.MasterEnum.SoundEffect.Voice_0103_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0201, 201, new Lstring("JP:Race_0201", "Race_0201"), 4, 2, global::App.MasterEnum.DragonClass.Flying, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0041, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0201_1, global::App.MasterEnum.SoundEffect.Voice_0201_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0202, 202, new Lstring("JP:Race_0202", "Race_0202"), 5, 2, global::App.MasterEnum.DragonClass.Flying, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0051, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0202_1, global::App.MasterEnum.SoundEffect.Voice_0202_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0203, 203, new Lstring("JP:Race_0203", "Race_0203"), 6, 2, global::App.MasterEnum.DragonClass.Flying, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0061, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0203_1, global::App.MasterEnum.SoundEffect.Voice_0203_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0503, 503, new Lstring("JP:Race_0503", "Race_0503"), 7, 5, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0071, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0503_1, global::App.MasterEnum.SoundEffect.Voice_0503_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0502, 502, new Lstring("JP:Race_0502", "Race_0502"), 8, 5, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0081, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0502_1, global::App.MasterEnum.SoundEffect.Voice_0502_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0501, 501, new Lstring("JP:Race_0501", "Race_0501"), 9, 5, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0091, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0501_1, global::App.MasterEnum.SoundEffect.Voice_0501_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0601, 601, new Lstring("JP:Race_0601", "Race_0601"), 10, 6, global::App.MasterEnum.DragonClass.Flying, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0101, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0601_1, global::App.MasterEnum.SoundEffect.Voice_0601_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0602, 602, new Lstring("JP:Race_0602", "Race_0602"), 11, 6, global::App.MasterEnum.DragonClass.Flying, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0111, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0602_1, global::App.MasterEnum.SoundEffect.Voice_0602_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0603, 603, new Lstring("JP:Race_0603", "Race_0603"), 12, 6, global::App.MasterEnum.DragonClass.Flying, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0121, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0603_1, global::App.MasterEnum.SoundEffect.Voice_0603_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0701, 701, new Lstring("JP:Race_0701", "Race_0701"), 13, 7, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0131, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0701_1, global::App.MasterEnum.SoundEffect.Voice_0701_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0702, 702, new Lstring("JP:Race_0702", "Race_0702"), 14, 7, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0141, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0702_1, global::App.MasterEnum.SoundEffect.Voice_0702_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0703, 703, new Lstring("JP:Race_0703", "Race_0703"), 15, 7, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0151, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0703_1, global::App.MasterEnum.SoundEffect.Voice_0703_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0901, 901, new Lstring("JP:Race_0901", "Race_0901"), 16, 9, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0161, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0901_1, global::App.MasterEnum.SoundEffect.Voice_0901_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0902, 902, new Lstring("JP:Race_0902", "Race_0902"), 17, 9, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0171, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0902_1, global::App.MasterEnum.SoundEffect.Voice_0902_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0903, 903, new Lstring("JP:Race_0903", "Race_0903"), 18, 9, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0181, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0903_1, global::App.MasterEnum.SoundEffect.Voice_0903_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1001, 1001, new Lstring("JP:Race_1001", "Race_1001"), 19, 10, global::App.MasterEnum.DragonClass.Flying, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0191, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_1001_1, global::App.MasterEnum.SoundEffect.Voice_1001_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1002, 1002, new Lstring("JP:Race_1002", "Race_1002"), 20, 10, global::App.MasterEnum.DragonClass.Flying, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0201, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_1002_1, global::App.MasterEnum.SoundEffect.Voice_1002_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1003, 1003, new Lstring("JP:Race_1003", "Race_1003"), 21, 10, global::App.MasterEnum.DragonClass.Flying, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0211, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_1003_1, global::App.MasterEnum.SoundEffect.Voice_1003_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1101, 1101, new Lstring("JP:Race_1101", "Race_1101"), 22, 11, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0221, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_1101_1, global::App.MasterEnum.SoundEffect.Voice_1101_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1102, 1102, new Lstring("JP:Race_1102", "Race_1102"), 23, 11, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0231, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_1102_1, global::App.MasterEnum.SoundEffect.Voice_1102_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1103, 1103, new Lstring("JP:Race_1103", "Race_1103"), 24, 11, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0241, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_1103_1, global::App.MasterEnum.SoundEffect.Voice_1103_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0301, 301, new Lstring("JP:Race_0301", "Race_0301"), 25, 3, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0251, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0301_1, global::App.MasterEnum.SoundEffect.Voice_0301_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0302, 302, new Lstring("JP:Race_0302", "Race_0302"), 26, 3, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0261, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0302_1, global::App.MasterEnum.SoundEffect.Voice_0302_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0303, 303, new Lstring("JP:Race_0303", "Race_0303"), 27, 3, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0271, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0303_1, global::App.MasterEnum.SoundEffect.Voice_0303_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0401, 401, new Lstring("JP:Race_0401", "Race_0401"), 28, 4, global::App.MasterEnum.DragonClass.Flying, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0281, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0401_1, global::App.MasterEnum.SoundEffect.Voice_0401_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0801, 801, new Lstring("JP:Race_0801", "Race_0801"), 29, 8, global::App.MasterEnum.DragonClass.Flying, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0291, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_0801_1, global::App.MasterEnum.SoundEffect.Voice_0801_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1201, 1201, new Lstring("JP:Race_1201", "Race_1201"), 30, 12, global::App.MasterEnum.DragonClass.Flying, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0301, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_1201_1, global::App.MasterEnum.SoundEffect.Voice_1201_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1301, 1301, new Lstring("JP:Race_1301", "Race_1301"), 31, 13, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0311, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_1301_1, global::App.MasterEnum.SoundEffect.Voice_1301_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1401, 1401, new Lstring("JP:Race_1401", "Race_1401"), 32, 14, global::App.MasterEnum.DragonClass.Flying, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0321, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_1401_1, global::App.MasterEnum.SoundEffect.Voice_1401_2),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1501, 1501, new Lstring("JP:Race_1501", "Race_1501"), 33, 15, global::App.MasterEnum.DragonClass.Ground, 100, 50, 50, 50, 50, 50, 10f, 10f, 10f, 10f, 10f, 10f, new int[] { 100, 100, 100, 100, 100, 100 }, 10, 20, new global::App.MasterEnum.Ability[] { global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None, global::App.MasterEnum.Ability.None }, new global::App.MasterEnum.Special[] { global::App.MasterEnum.Special.Special_0331, global::App.MasterEnum.Special.None, global::App.MasterEnum.Special.None }, global::App.MasterEnum.SoundEffect.Voice_1501_1, global::App.MasterEnum.SoundEffect.Voice_1501_2),
		};
		/// <summary>
		/// Returns the table array itself, so callers also see the None row at index 0, which
		/// Preprocess skips but SetLanguage does not.
		/// </summary>
		public static DragonRace[] recoards { get { return _recoards; } }

		/// <summary>
		/// Select does not read this property; it matches (int)id against the value column through
		/// _keymap.
		/// </summary>
		public global::App.MasterEnum.DragonRace id { get; private set; }
		/// <summary>
		/// Key of _keymap. In every real row, category equals value / 100: for example 1501 gives
		/// 15 and 503 gives 5.
		/// </summary>
		public int value { get; private set; }
		/// <summary>
		/// Each row builds its own Lstring from two strings, and SetLanguage switches that object's
		/// language.
		/// </summary>
		public Lstring name { get; private set; }
		/// <summary>
		/// Follows table order, not value order: 503, 502 and 501 have seqNumbers 7, 8 and 9, and
		/// 301 comes at 25, after 1103. Only None has 0, and Preprocess never puts it in the
		/// dictionary.
		/// </summary>
		public int seqNumber { get; private set; }
		/// <summary>
		/// Races whose values differ only in the last two digits share it; for example 701, 702 and
		/// 703 all have 7.
		/// </summary>
		public int category { get; private set; }
		/// <summary>
		/// Ground or Flying for every real row, and None only on the None row.
		/// </summary>
		public global::App.MasterEnum.DragonClass klass { get; private set; }
		/// <summary>
		/// Every real row has HP 100 and 50 for each of the five statuses after it; None has 0 for
		/// all six.
		/// </summary>
		public int HP { get; private set; }
		public int POW { get; private set; }
		public int HIT { get; private set; }
		public int DEF { get; private set; }
		public int AVO { get; private set; }
		public int SPD { get; private set; }
		/// <summary>
		/// Every real row has 10f for all six rates; None has 0f.
		/// </summary>
		public float HPRate { get; private set; }
		public float POWRate { get; private set; }
		public float HITRate { get; private set; }
		public float DEFRate { get; private set; }
		public float AVORate { get; private set; }
		public float SPDRate { get; private set; }
		/// <summary>
		/// Six ints per row, each 100 in every real row and 0 in None. GetFavoredLevel reads the
		/// entry at (int)status.
		/// </summary>
		public int[] statusRates { get; private set; }
		public int randomRate { get; private set; }
		/// <summary>
		/// 20 in every real row and 0 in None.
		/// </summary>
		public int contractPeriod { get; private set; }
		/// <summary>
		/// Four entries per row, and all of them are None in this table.
		/// </summary>
		public global::App.MasterEnum.Ability[] abilities { get; private set; }
		/// <summary>
		/// Three entries per row. Only the first is set, to a different Special for each race, and
		/// the other two are None.
		/// </summary>
		public global::App.MasterEnum.Special[] specials { get; private set; }
		/// <summary>
		/// Each race names its own pair of SoundEffect members in voice1 and voice2; the None row
		/// uses None for both.
		/// </summary>
		public global::App.MasterEnum.SoundEffect voice1 { get; private set; }
		public global::App.MasterEnum.SoundEffect voice2 { get; private set; }

		/// <summary>
		/// Each member equals its own number, so (int)RIDX._k is row k of _recoards.
		/// </summary>
		enum RIDX
		{
			_0 = 0,
			_1 = 1,
			_2 = 2,
			_3 = 3,
			_4 = 4,
			_5 = 5,
			_6 = 6,
			_7 = 7,
			_8 = 8,
			_9 = 9,
			_10 = 10,
			_11 = 11,
			_12 = 12,
			_13 = 13,
			_14 = 14,
			_15 = 15,
			_16 = 16,
			_17 = 17,
			_18 = 18,
			_19 = 19,
			_20 = 20,
			_21 = 21,
			_22 = 22,
			_23 = 23,
			_24 = 24,
			_25 = 25,
			_26 = 26,
			_27 = 27,
			_28 = 28,
			_29 = 29,
			_30 = 30,
			_31 = 31,
			_32 = 32,
			_33 = 33,
		}
		/// <summary>
		/// Maps the value column to the row at that index. The keys are not in numeric order
		/// because rows follow seqNumber order: 503 maps to row 7 and 301 to row 25. Every key must
		/// be distinct, since a collection initializer calls Add, and a repeated key throws during
		/// type initialization.
		/// </summary>
		static readonly Dictionary<int, DragonRace> _keymap = new Dictionary<int, DragonRace>()
		{
			{ 0, _recoards[(int)RIDX._0] },
			{ 101, _recoards[(int)RIDX._1] },
			{ 102, _recoards[(int)RIDX._2] },
			{ 103, _recoards[(int)RIDX._3] },
			{ 201, _recoards[(int)RIDX._4] },
			{ 202, _recoards[(int)RIDX._5] },
			{ 203, _recoards[(int)RIDX._6] },
			{ 503, _recoards[(int)RIDX._7] },
			{ 502, _recoards[(int)RIDX._8] },
			{ 501, _recoards[(int)RIDX._9] },
			{ 601, _recoards[(int)RIDX._10] },
			{ 602, _recoards[(int)RIDX._11] },
			{ 603, _recoards[(int)RIDX._12] },
			{ 701, _recoards[(int)RIDX._13] },
			{ 702, _recoards[(int)RIDX._14] },
			{ 703, _recoards[(int)RIDX._15] },
			{ 901, _recoards[(int)RIDX._16] },
			{ 902, _recoards[(int)RIDX._17] },
			{ 903, _recoards[(int)RIDX._18] },
			{ 1001, _recoards[(int)RIDX._19] },
			{ 1002, _recoards[(int)RIDX._20] },
			{ 1003, _recoards[(int)RIDX._21] },
			{ 1101, _recoards[(int)RIDX._22] },
			{ 1102, _recoards[(int)RIDX._23] },
			{ 1103, _recoards[(int)RIDX._24] },
			{ 301, _recoards[(int)RIDX._25] },
			{ 302, _recoards[(int)RIDX._26] },
			{ 303, _recoards[(int)RIDX._27] },
			{ 401, _recoards[(int)RIDX._28] },
			{ 801, _recoards[(int)RIDX._29] },
			{ 1201, _recoards[(int)RIDX._30] },
			{ 1301, _recoards[(int)RIDX._31] },
			{ 1401, _recoards[(int)RIDX._32] },
			{ 1501, _recoards[(int)RIDX._33] },
		};
		/// <summary>
		/// Casts id to int and returns the row whose value column equals it. An integer with no row
		/// gives null, and None (0) gives the all-zero None row.
		/// </summary>
		public static DragonRace Select(global::App.MasterEnum.DragonRace id)
		{
			DragonRace ret;
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			return null;
		}

		/// <summary>
		/// Can run more than once: it first clears the dictionary and resets both counters, so a
		/// later call rebuilds the same state rather than adding to it.
		/// </summary>
		public static void Preprocess()
		{
			_recoardsBySeqNumber.Clear();
			maxSeqNum = 0;
			num = 0;
			for (int i = 0; i < _recoards.Length; ++i)
			{
				// Skipping None keeps seqNumber 0 out of the dictionary and out of num.
				if (_recoards[i].id == global::App.MasterEnum.DragonRace.None) continue;
				// This is an indexer assignment, not Add, so a repeated seqNumber overwrites the
				// earlier row instead of throwing, and the later row in table order wins.
				_recoardsBySeqNumber[_recoards[i].seqNumber] = _recoards[i];
				// Running maximum; with this table it reaches 33 at the last row.
				maxSeqNum = System.Math.Max(maxSeqNum, _recoards[i].seqNumber);
				++num;
			}
		}

		/// <summary>
		/// Reads only the dictionary that Preprocess builds. It returns null for every number
		/// before Preprocess runs, and for 0 or any number not used as a seqNumber. For example, 7
		/// gives Race_0503, the seventh row in table order.
		/// </summary>
		public static DragonRace SelectBySeqNumber(int seqNumber)
		{
			DragonRace ret;
			if (_recoardsBySeqNumber.TryGetValue(seqNumber, out ret))
				return ret;
			return null;
		}

		/// <summary>
		/// Takes the entry at index (int)status in statusRates, passes it with status to
		/// Utility.GetFavoredLevelByGrowRate, and casts the result to int. In this table every real
		/// row passes 100 for each status. A status whose integer lies outside 0 to 5 makes the
		/// array index throw IndexOutOfRangeException.
		/// </summary>
		public int GetFavoredLevel(StatusElement status)
		{
			return (int)Utility.GetFavoredLevelByGrowRate(status, statusRates[(int)status]);
		}

		/// <summary>
		/// Unity calls this static method at startup, before the first scene loads, with no call
		/// needed from game code.
		/// </summary>
		[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
		static void RuntimeInitializeOnLoadMethod()
		{
			// A second run returns here, so the delegate list does not get SetLanguage twice.
			if (_RuntimeInitializeOnLoadMethod) return;
			_RuntimeInitializeOnLoadMethod = true;
			// Registers SetLanguage with MasterDataExtension, which decides when to call it and
			// with which Language.
			MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
		}

		/// <summary>
		/// Calls ChangeLanguage on the name of every row, None included. It works on the array
		/// directly, so it does not depend on Preprocess having run.
		/// </summary>
		public static void SetLanguage(Language lang)
		{
			for (int i = 0; i < _recoards.Length; ++i)
			{
				// The row keeps the same Lstring object, since name has a private setter and is
				// only asked to change its language here.
				_recoards[i].name.ChangeLanguage(lang);
			}
		}
	}
}
