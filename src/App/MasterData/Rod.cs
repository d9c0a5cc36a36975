/*
 * Holds the fixed master table of rods and answers lookups by rod id. All rows live in one static
 * array kept in shop order. A dictionary built right after it maps each row's value column to that
 * row through the RIDX positions, and Select and IsUltimateRod read only that dictionary.
 * Preprocess must run before helpText, mstEffects or ultimateRodIDs are read: it resolves each
 * row's effect ids into effect records and a one-line-per-effect text, and gathers the rows
 * flagged ultimate. A Unity load hook registers SetLanguage with MasterDataExtension, and
 * SetLanguage switches each row's name.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Rods: shop data, the gauge rates of the breeder skill, and its effects. An ultimate rod gets its effects when it is made.
	/// </summary>
	public class Rod
	{
		/// <summary>
		/// Guard for the load hook below. It is set true on the first run, so SetLanguage is handed
		/// to MasterDataExtension at most once even if the hook is entered again.
		/// </summary>
		private static bool _RuntimeInitializeOnLoadMethod = false;
		/// <summary>
		/// Null until Preprocess runs, then the ids of every row whose ultimateRod flag is set, in
		/// table order. With the rows below that is Rod_9998 followed by Rod_9999, the last two
		/// rows, both with empty effect lists.
		/// </summary>
		public static global::App.MasterEnum.Rod[] ultimateRodIDs { get; private set; }

		/// <summary>
		/// Stores each argument as given. The effects array is kept by reference, so the row shares
		/// the array its caller built. helpText and mstEffects are not set here and stay null until
		/// Preprocess fills them.
		/// </summary>
		public Rod(global::App.MasterEnum.Rod id, int value, Lstring name, int rare, int price, int shopOrder, int BSkillLevel, int releaseVer, float burstTime, string iconName, string spriteName, bool forMedal, bool ultimateRod, float rateAttack, float rateDamage, float rateAvoid, float rateMulti, float rateSpecial, global::App.MasterEnum.RodEffect[] effects)
		{
			this.id = id;
			this.value = value;
			this.name = name;
			this.rare = rare;
			this.price = price;
			this.shopOrder = shopOrder;
			this.BSkillLevel = BSkillLevel;
			this.releaseVer = releaseVer;
			this.burstTime = burstTime;
			this.iconName = iconName;
			this.spriteName = spriteName;
			this.forMedal = forMedal;
			this.ultimateRod = ultimateRod;
			this.rateAttack = rateAttack;
			this.rateDamage = rateDamage;
			this.rateAvoid = rateAvoid;
			this.rateMulti = rateMulti;
			this.rateSpecial = rateSpecial;
			this.effects = effects;
		}

		/// <summary>
		/// One row per rod, ordered by shopOrder: row i has shopOrder i and price i*100, so row 15
		/// is Rod_0017 with shopOrder 15 and price 1500. The value column is not the row index:
		/// after 14 it runs 17, 15, 16, and the last two rows carry 9998 and 9999. Row 0 is None,
		/// with zero numbers and no effects. This field must stay above _keymap, because C# runs
		/// static initializers in textual order and _keymap indexes this array while it is built.
		/// </summary>
		static readonly Rod[] _recoards = new Rod[]
		{
			new Rod(global::App.MasterEnum.Rod.None, 0, new Lstring("", ""), 0, 0, 0, 0, 0, 0f, "", "", false, false, 0f, 0f, 0f, 0f, 0f, new global::App.MasterEnum.RodEffect[] {  }),
			new Rod(global::App.MasterEnum.Rod.Rod_0001, 1, new Lstring("Rod_0001", "Rod_0001"), 1, 100, 1, 1, 0, 1f, "icon_rod_0001", "rod_0001", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0001 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0002, 2, new Lstring("Rod_0002", "Rod_0002"), 2, 200, 2, 1, 0, 1f, "icon_rod_0002", "rod_0002", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0002 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0003, 3, new Lstring("Rod_0003", "Rod_0003"), 3, 300, 3, 1, 0, 1f, "icon_rod_0003", "rod_0003", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0003 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0004, 4, new Lstring("Rod_0004", "Rod_0004"), 4, 400, 4, 1, 0, 1f, "icon_rod_0004", "rod_0004", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0004 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0005, 5, new Lstring("Rod_0005", "Rod_0005"), 5, 500, 5, 1, 0, 1f, "icon_rod_0005", "rod_0005", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0005 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0006, 6, new Lstring("Rod_0006", "Rod_0006"), 5, 600, 6, 1, 0, 1f, "icon_rod_0006", "rod_0006", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0006 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0007, 7, new Lstring("Rod_0007", "Rod_0007"), 5, 700, 7, 1, 0, 1f, "icon_rod_0007", "rod_0007", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0007 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0008, 8, new Lstring("Rod_0008", "Rod_0008"), 5, 800, 8, 1, 0, 1f, "icon_rod_0008", "rod_0008", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0008 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0009, 9, new Lstring("Rod_0009", "Rod_0009"), 5, 900, 9, 1, 0, 1f, "icon_rod_0009", "rod_0009", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0009 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0010, 10, new Lstring("Rod_0010", "Rod_0010"), 5, 1000, 10, 1, 0, 1f, "icon_rod_0010", "rod_0010", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0010 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0011, 11, new Lstring("Rod_0011", "Rod_0011"), 5, 1100, 11, 1, 0, 1f, "icon_rod_0011", "rod_0011", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0011 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0012, 12, new Lstring("Rod_0012", "Rod_0012"), 5, 1200, 12, 1, 0, 1f, "icon_rod_0012", "rod_0012", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0012 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0013, 13, new Lstring("Rod_0013", "Rod_0013"), 5, 1300, 13, 1, 0, 1f, "icon_rod_0013", "rod_0013", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0013 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0014, 14, new Lstring("Rod_0014", "Rod_0014"), 5, 1400, 14, 1, 0, 1f, "icon_rod_0014", "rod_0014", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0014 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0017, 17, new Lstring("Rod_0017", "Rod_0017"), 5, 1500, 15, 1, 0, 1f, "icon_rod_0017", "rod_0017", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0015 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0015, 15, new Lstring("Rod_0015", "Rod_0015"), 5, 1600, 16, 1, 0, 1f, "icon_rod_0015", "rod_0015", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0016 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0016, 16, new Lstring("Rod_0016", "Rod_0016"), 5, 1700, 17, 1, 0, 1f, "icon_rod_0016", "rod_0016", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0017 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0018, 18, new Lstring("Rod_0018", "Rod_0018"), 5, 1800, 18, 1, 0, 1f, "icon_rod_0018", "rod_0018", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0018 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0019, 19, new Lstring("Rod_0019", "Rod_0019"), 5, 1900, 19, 1, 0, 1f, "icon_rod_0019", "rod_0019", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0019 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0020, 20, new Lstring("Rod_0020", "Rod_0020"), 5, 2000, 20, 1, 0, 1f, "icon_rod_0020", "rod_0020", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0020 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0022, 22, new Lstring("Rod_0022", "Rod_0022"), 5, 2100, 21, 1, 0, 1f, "icon_rod_0022", "rod_0022", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0021 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0023, 23, new Lstring("Rod_0023", "Rod_0023"), 5, 2200, 22, 1, 0, 1f, "icon_rod_0023", "rod_0023", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0022 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0024, 24, new Lstring("Rod_0024", "Rod_0024"), 5, 2300, 23, 1, 0, 1f, "icon_rod_0024", "rod_0024", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0023 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0021, 21, new Lstring("Rod_0021", "Rod_0021"), 5, 2400, 24, 1, 0, 1f, "icon_rod_0021", "rod_0021", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0024 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0031, 31, new Lstring("Rod_0031", "Rod_0031"), 5, 2500, 25, 1, 0, 1f, "icon_rod_0031", "rod_0031", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0025 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0039, 39, new Lstring("Rod_0039", "Rod_0039"), 5, 2600, 26, 1, 0, 1f, "icon_rod_0039", "rod_0039", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0026 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0037, 37, new Lstring("Rod_0037", "Rod_0037"), 5, 2700, 27, 1, 0, 1f, "icon_rod_0037", "rod_0037", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0027 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0028, 28, new Lstring("Rod_0028", "Rod_0028"), 5, 2800, 28, 1, 0, 1f, "icon_rod_0028", "rod_0028", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0028 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0040, 40, new Lstring("Rod_0040", "Rod_0040"), 5, 2900, 29, 1, 0, 1f, "icon_rod_0040", "rod_0040", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0029 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0030, 30, new Lstring("Rod_0030", "Rod_0030"), 5, 3000, 30, 1, 0, 1f, "icon_rod_0030", "rod_0030", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0030 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0029, 29, new Lstring("Rod_0029", "Rod_0029"), 5, 3100, 31, 1, 0, 1f, "icon_rod_0029", "rod_0029", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0031 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0038, 38, new Lstring("Rod_0038", "Rod_0038"), 5, 3200, 32, 1, 0, 1f, "icon_rod_0038", "rod_0038", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0032 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0033, 33, new Lstring("Rod_0033", "Rod_0033"), 5, 3300, 33, 1, 0, 1f, "icon_rod_0033", "rod_0033", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0033 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0034, 34, new Lstring("Rod_0034", "Rod_0034"), 5, 3400, 34, 1, 0, 1f, "icon_rod_0034", "rod_0034", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0034 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0035, 35, new Lstring("Rod_0035", "Rod_0035"), 5, 3500, 35, 1, 0, 1f, "icon_rod_0035", "rod_0035", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0035 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0036, 36, new Lstring("Rod_0036", "Rod_0036"), 5, 3600, 36, 1, 0, 1f, "icon_rod_0036", "rod_0036", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0036 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0027, 27, new Lstring("Rod_0027", "Rod_0027"), 5, 3700, 37, 1, 0, 1f, "icon_rod_0027", "rod_0027", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0037 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0032, 32, new Lstring("Rod_0032", "Rod_0032"), 5, 3800, 38, 1, 0, 1f, "icon_rod_0032", "rod_0032", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0038 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0026, 26, new Lstring("Rod_0026", "Rod_0026"), 5, 3900, 39, 1, 0, 1f, "icon_rod_0026", "rod_0026", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0039 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0025, 25, new Lstring("Rod_0025", "Rod_0025"), 5, 4000, 40, 1, 0, 1f, "icon_rod_0025", "rod_0025", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0040 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0201, 41, new Lstring("Rod_0201", "Rod_0201"), 5, 4100, 41, 1, 0, 1f, "icon_rod_0041", "rod_0041", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0041 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0202, 42, new Lstring("Rod_0202", "Rod_0202"), 5, 4200, 42, 1, 0, 1f, "icon_rod_0042", "rod_0042", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0042 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0203, 43, new Lstring("Rod_0203", "Rod_0203"), 5, 4300, 43, 1, 0, 1f, "icon_rod_0043", "rod_0043", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0043 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0204, 44, new Lstring("Rod_0204", "Rod_0204"), 5, 4400, 44, 1, 0, 1f, "icon_rod_0044", "rod_0044", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0044 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0205, 45, new Lstring("Rod_0205", "Rod_0205"), 5, 4500, 45, 1, 0, 1f, "icon_rod_0045", "rod_0045", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0045 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0206, 46, new Lstring("Rod_0206", "Rod_0206"), 5, 4600, 46, 1, 0, 1f, "icon_rod_0046", "rod_0046", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0046 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0207, 47, new Lstring("Rod_0207", "Rod_0207"), 5, 4700, 47, 1, 0, 1f, "icon_rod_0047", "rod_0047", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0047 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0208, 48, new Lstring("Rod_0208", "Rod_0208"), 5, 4800, 48, 1, 0, 1f, "icon_rod_0048", "rod_0048", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0048 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0209, 49, new Lstring("Rod_0209", "Rod_0209"), 5, 4900, 49, 1, 0, 1f, "icon_rod_0049", "rod_0049", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0049 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0210, 50, new Lstring("Rod_0210", "Rod_0210"), 5, 5000, 50, 1, 0, 1f, "icon_rod_0050", "rod_0050", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0050 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0211, 51, new Lstring("Rod_0211", "Rod_0211"), 5, 5100, 51, 1, 0, 1f, "icon_rod_0051", "rod_0051", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0051 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0212, 52, new Lstring("Rod_0212", "Rod_0212"), 5, 5200, 52, 1, 0, 1f, "icon_rod_0052", "rod_0052", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0052 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0213, 53, new Lstring("Rod_0213", "Rod_0213"), 5, 5300, 53, 1, 0, 1f, "icon_rod_0053", "rod_0053", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0053 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0214, 54, new Lstring("Rod_0214", "Rod_0214"), 5, 5400, 54, 1, 0, 1f, "icon_rod_0054", "rod_0054", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0054 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0215, 55, new Lstring("Rod_0215", "Rod_0215"), 5, 5500, 55, 1, 0, 1f, "icon_rod_0055", "rod_0055", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0055 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0216, 56, new Lstring("Rod_0216", "Rod_0216"), 5, 5600, 56, 1, 0, 1f, "icon_rod_0056", "rod_0056", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0056 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0217, 57, new Lstring("Rod_0217", "Rod_0217"), 5, 5700, 57, 1, 0, 1f, "icon_rod_0057", "rod_0057", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0057 }),
			new Rod(global::App.MasterEnum.Rod.Rod_0218, 58, new Lstring("Rod_0218", "Rod_0218"), 5, 5800, 58, 1, 0, 1f, "icon_rod_0058", "rod_0058", false, false, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] { global::App.MasterEnum.RodEffect.RodEffect_0058 }),
			new Rod(global::App.MasterEnum.Rod.Rod_9998, 9998, new Lstring("Rod_9998", "Rod_9998"), 5, 5900, 59, 1, 0, 1f, "icon_rod_9998", "rod_9998", false, true, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] {  }),
			new Rod(global::App.MasterEnum.Rod.Rod_9999, 9999, new Lstring("Rod_9999", "Rod_9999"), 5, 6000, 60, 1, 0, 1f, "icon_rod_9999", "rod_9999", false, true, 1f, 1f, 1f, 1f, 1f, new global::App.MasterEnum.RodEffect[] {  }),
		};
		/// <summary>
		/// Returns the backing array itself, not a copy. Its elements are the same row objects that
		/// Select returns and that Preprocess and SetLanguage update.
		/// </summary>
		public static Rod[] recoards { get { return _recoards; } }

		/// <summary>
		/// The enum id of the row. Select takes this type but looks it up by its integer value, not
		/// by this property.
		/// </summary>
		public global::App.MasterEnum.Rod id { get; private set; }
		/// <summary>
		/// The key under which _keymap stores this row. A row can be reached through Select only by
		/// this number, never by its array position.
		/// </summary>
		public int value { get; private set; }
		public Lstring name { get; private set; }
		public int rare { get; private set; }
		public int price { get; private set; }
		/// <summary>
		/// Equal to the row's index in _recoards for every row shown, and the table is sorted by
		/// it.
		/// </summary>
		public int shopOrder { get; private set; }
		/// <summary>
		/// BSkillLevel and burstTime are 1 in every row except None, where both are 0. releaseVer
		/// is 0 in every row.
		/// </summary>
		public int BSkillLevel { get; private set; }
		public int releaseVer { get; private set; }
		public float burstTime { get; private set; }
		/// <summary>
		/// Icon and sprite names follow the value column, not the id name. Rod_0201, with value 41,
		/// uses icon_rod_0041 and rod_0041.
		/// </summary>
		public string iconName { get; private set; }
		public string spriteName { get; private set; }
		/// <summary>
		/// False in every row shown.
		/// </summary>
		public bool forMedal { get; private set; }
		/// <summary>
		/// Read by Preprocess to build ultimateRodIDs and by IsUltimateRod directly. Only the last
		/// two rows set it.
		/// </summary>
		public bool ultimateRod { get; private set; }
		/// <summary>
		/// The five rate fields are 1 in every row except None, where each is 0.
		/// </summary>
		public float rateAttack { get; private set; }
		public float rateDamage { get; private set; }
		public float rateAvoid { get; private set; }
		public float rateMulti { get; private set; }
		public float rateSpecial { get; private set; }
		/// <summary>
		/// Effect ids in display order. Preprocess resolves them into mstEffects and helpText. The
		/// list is empty for None and for both ultimate rows, and holds one id for each other row.
		/// </summary>
		public global::App.MasterEnum.RodEffect[] effects { get; private set; }

		/// <summary>
		/// Names the array positions 0 to 60 of _recoards, one for each row. If a row is added or
		/// moved in the array, these positions and the _keymap entries must shift with it.
		/// Otherwise a key will point at a different row.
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
			_34 = 34,
			_35 = 35,
			_36 = 36,
			_37 = 37,
			_38 = 38,
			_39 = 39,
			_40 = 40,
			_41 = 41,
			_42 = 42,
			_43 = 43,
			_44 = 44,
			_45 = 45,
			_46 = 46,
			_47 = 47,
			_48 = 48,
			_49 = 49,
			_50 = 50,
			_51 = 51,
			_52 = 52,
			_53 = 53,
			_54 = 54,
			_55 = 55,
			_56 = 56,
			_57 = 57,
			_58 = 58,
			_59 = 59,
			_60 = 60,
		}
		/// <summary>
		/// Maps each row's value column to its row. For example, key 17 maps to _recoards[15]
		/// (Rod_0017), key 15 to _recoards[16], and key 9998 to _recoards[59]. Key 0 gives the None
		/// row. The collection initializer calls Add, so a repeated key would throw while the type
		/// initializes and the whole class would be unusable.
		/// </summary>
		static readonly Dictionary<int, Rod> _keymap = new Dictionary<int, Rod>()
		{
			{ 0, _recoards[(int)RIDX._0] },
			{ 1, _recoards[(int)RIDX._1] },
			{ 2, _recoards[(int)RIDX._2] },
			{ 3, _recoards[(int)RIDX._3] },
			{ 4, _recoards[(int)RIDX._4] },
			{ 5, _recoards[(int)RIDX._5] },
			{ 6, _recoards[(int)RIDX._6] },
			{ 7, _recoards[(int)RIDX._7] },
			{ 8, _recoards[(int)RIDX._8] },
			{ 9, _recoards[(int)RIDX._9] },
			{ 10, _recoards[(int)RIDX._10] },
			{ 11, _recoards[(int)RIDX._11] },
			{ 12, _recoards[(int)RIDX._12] },
			{ 13, _recoards[(int)RIDX._13] },
			{ 14, _recoards[(int)RIDX._14] },
			{ 17, _recoards[(int)RIDX._15] },
			{ 15, _recoards[(int)RIDX._16] },
			{ 16, _recoards[(int)RIDX._17] },
			{ 18, _recoards[(int)RIDX._18] },
			{ 19, _recoards[(int)RIDX._19] },
			{ 20, _recoards[(int)RIDX._20] },
			{ 22, _recoards[(int)RIDX._21] },
			{ 23, _recoards[(int)RIDX._22] },
			{ 24, _recoards[(int)RIDX._23] },
			{ 21, _recoards[(int)RIDX._24] },
			{ 31, _recoards[(int)RIDX._25] },
			{ 39, _recoards[(int)RIDX._26] },
			{ 37, _recoards[(int)RIDX._27] },
			{ 28, _recoards[(int)RIDX._28] },
			{ 40, _recoards[(int)RIDX._29] },
			{ 30, _recoards[(int)RIDX._30] },
			{ 29, _recoards[(int)RIDX._31] },
			{ 38, _recoards[(int)RIDX._32] },
			{ 33, _recoards[(int)RIDX._33] },
			{ 34, _recoards[(int)RIDX._34] },
			{ 35, _recoards[(int)RIDX._35] },
			{ 36, _recoards[(int)RIDX._36] },
			{ 27, _recoards[(int)RIDX._37] },
			{ 32, _recoards[(int)RIDX._38] },
			{ 26, _recoards[(int)RIDX._39] },
			{ 25, _recoards[(int)RIDX._40] },
			{ 41, _recoards[(int)RIDX._41] },
			{ 42, _recoards[(int)RIDX._42] },
			{ 43, _recoards[(int)RIDX._43] },
			{ 44, _recoards[(int)RIDX._44] },
			{ 45, _recoards[(int)RIDX._45] },
			{ 46, _recoards[(int)RIDX._46] },
			{ 47, _recoards[(int)RIDX._47] },
			{ 48, _recoards[(int)RIDX._48] },
			{ 49, _recoards[(int)RIDX._49] },
			{ 50, _recoards[(int)RIDX._50] },
			{ 51, _recoards[(int)RIDX._51] },
			{ 52, _recoards[(int)RIDX._52] },
			{ 53, _recoards[(int)RIDX._53] },
			{ 54, _recoards[(int)RIDX._54] },
			{ 55, _recoards[(int)RIDX._55] },
			{ 56, _recoards[(int)RIDX._56] },
			{ 57, _recoards[(int)RIDX._57] },
			{ 58, _recoards[(int)RIDX._58] },
			{ 9998, _recoards[(int)RIDX._59] },
			{ 9999, _recoards[(int)RIDX._60] },
		};
		/// <summary>
		/// Casts the enum to its integer and looks that integer up in _keymap. A row is found only
		/// when the integer equals some row's value column. Any other id returns null rather than
		/// throwing, so callers must handle null.
		/// </summary>
		public static Rod Select(global::App.MasterEnum.Rod id)
		{
			Rod ret;
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			// No row is stored under this key.
			return null;
		}

		/// <summary>
		/// Fills the derived fields on every row, None included, and replaces ultimateRodIDs. It
		/// calls RodEffect.Select for every effect id, so that lookup must be usable before this
		/// runs. Until it runs, helpText, mstEffects and ultimateRodIDs are null. Running it again
		/// computes the same values from the same table.
		/// </summary>
		public static void Preprocess()
		{
			// Collects ultimate ids while the loop runs. The list is turned into the public array
			// only after every row has been visited.
			var ultimates = new List<global::App.MasterEnum.Rod>();
			for (int i = 0; i < _recoards.Length; ++i)
			{
				var rec = _recoards[i];
				RodEffect[] mstEffects;
				// A row with no effects, such as None or either ultimate rod, gets an empty array
				// and a text with no lines.
				rec.helpText = MakeHelpText(rec.effects, rec.rare, out mstEffects);
				rec.mstEffects = mstEffects;
				// Rows are visited in array order, so ultimate ids come out in shopOrder, with 59
				// before 60.
				if (rec.ultimateRod)
					ultimates.Add(rec.id);
			}
			ultimateRodIDs = ultimates.ToArray();
		}

		/// <summary>
		/// Effect records resolved from effects, with the same length and order. Null before
		/// Preprocess.
		/// </summary>
		public RodEffect[] mstEffects { get; private set; }
		/// <summary>
		/// The texts of mstEffects joined by line breaks. Null before Preprocess.
		/// </summary>
		public string helpText { get; private set; }

		public static bool IsUltimateRod(global::App.MasterEnum.Rod id)
		{
			var rec = Select(id);
			// Checks the row's own flag instead of ultimateRodIDs, so it answers the same before
			// and after Preprocess. An id with no row gives false instead of an error.
			return rec != null && rec.ultimateRod;
		}

		/// <summary>
		/// The help text of a rod with these effects, one effect a line; the effects' records come out.
		/// </summary>
		public static string MakeHelpText(global::App.MasterEnum.RodEffect[] effects, int rare, out RodEffect[] mstEffects)
		{
			// One output slot per effect id, filled in the same order. An empty effects array
			// returns an empty array and an empty builder's text.
			mstEffects = new RodEffect[effects.Length];
			var builder = new System.Text.StringBuilder();
			for (int i = 0; i < effects.Length; ++i)
			{
				// Each id is resolved through RodEffect.Select. That record is both stored in the
				// output array and used for this line's text, which is cast to string before it is
				// appended.
				mstEffects[i] = RodEffect.Select(effects[i]);
				// The break goes before every entry after the first, so there is no leading or
				// trailing break. Effects A and B give A, Environment.NewLine, then B. A single
				// effect gives just its text.
				if (i > 0)
					builder.AppendLine();
				builder.Append((string)mstEffects[i].text);
			}
			return builder.ToString();
		}

		/// <summary>
		/// Unity calls this before the first scene loads, so SetLanguage is registered with
		/// MasterDataExtension before scene code starts.
		/// </summary>
		[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
		static void RuntimeInitializeOnLoadMethod()
		{
			// A second entry returns here without registering SetLanguage again.
			if (_RuntimeInitializeOnLoadMethod) return;
			_RuntimeInitializeOnLoadMethod = true;
			MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
		}

		/// <summary>
		/// Calls ChangeLanguage with lang on the name of every row in _recoards, None included. The
		/// rows themselves stay in place, so the array, _keymap and any Rod reference still point
		/// at the same objects.
		/// </summary>
		public static void SetLanguage(Language lang)
		{
			for (int i = 0; i < _recoards.Length; ++i)
			{
				_recoards[i].name.ChangeLanguage(lang);
			}
		}
	}
}
