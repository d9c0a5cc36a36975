/*
 * Holds a fixed in-memory table of skill records, one per kind and level, and offers three lookups
 * over it. Select by id reads a dictionary built from the same array during type initialization.
 * The per-kind lookups read a cache that only Preprocess fills, so Preprocess must run before
 * Select(kind) or Select(kind, level) return anything. Before the first scene loads, Unity runs a
 * hook that registers SetLanguage once; each SetLanguage call switches the title and text of every
 * record, including the None row. Outside code cannot change the records, but the array,
 * dictionaries and lists are shared static state.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Breeder skills by kind and level: the skill points a level costs and its effect value. Level 1 costs nothing.
	/// </summary>
	public class BSkill
	{
		/// <summary>
		/// Guard for RuntimeInitializeOnLoadMethod. Once it is true, later calls skip the
		/// registration, so SetLanguage is handed to MasterDataExtension at most once for as long
		/// as these static fields keep their values.
		/// </summary>
		private static bool _RuntimeInitializeOnLoadMethod = false;
		/// <summary>
		/// Cache from the int value of a BSkillKind to that kind's records, in table order. It
		/// starts empty and stays empty until Preprocess runs. Until then, Select(kind) hands back
		/// a new empty list and Select(kind, level) returns null for every kind.
		/// </summary>
		static readonly Dictionary<int, List<BSkill>> _recoardsByKind = new Dictionary<int, List<BSkill>>();

		/// <summary>
		/// Stores each argument as given, with no range or null checks; only the table below calls
		/// it. Every property has a private setter, so outside code cannot change these values
		/// after construction. Title and text are kept by reference, so SetLanguage later changes
		/// the very Lstring objects passed in here.
		/// </summary>
		public BSkill(global::App.MasterEnum.BSkill id, int value, global::App.MasterEnum.BSkillKind kind, int level, int skillPoint, int effValue, Lstring title, Lstring text)
		{
			// Select(id) casts an id to int and looks it up among _keymap's keys, which are
			// written to match the value column. A row is found by id only where the int value of
			// its id equals its value.
			this.id = id;
			// In every row except row 0, value is the kind number times 100 plus the level. For
			// example, kind 3 level 7 gives 307 and kind 10 level 11 gives 1011. Row 0 has 0.
			this.value = value;
			// Every row casts a plain number to BSkillKind: 0 for the None row and 1 to 15 for the
			// rest. Preprocess groups rows by this number.
			this.kind = kind;
			// Counts from 1 within each kind and rises by one from row to row. Only the None row
			// has 0. Select(kind, level) matches on this field.
			this.level = level;
			// In every row except row 0, skillPoint is level − 1. For example, level 5 holds 4 and
			// level 15 holds 14. Row 0 has 0.
			this.skillPoint = skillPoint;
			// In every row, effValue equals level. For example, Bskill_0305 has level 5 and
			// effValue 5.
			this.effValue = effValue;
			// Each row builds its title and text from the same pair of strings. SetLanguage
			// switches both objects in place.
			this.title = title;
			this.text = text;
		}

		/// <summary>
		/// Row order is fixed: row 0 is the None record, then kinds 1 to 15 in ascending order,
		/// each kind's levels ascending from 1. Preprocess copies rows in this order, so reordering
		/// rows changes the order of Select(kind) lists, and the RIDX indices in _keymap would then
		/// point at the wrong rows. Kinds 1–6 have 15 levels each, kinds 7 and 8 have 10, kind 10
		/// has 11, kind 13 has 9, kind 14 has 7, kind 11 has 5, kind 9 has 3, and kinds 12 and 15
		/// have one each: 148 rows in all.
		/// </summary>
		static readonly BSkill[] _recoards = new BSkill[]
		{
			new BSkill(global::App.MasterEnum.BSkill.None, 0, (global::App.MasterEnum.BSkillKind)0, 0, 0, 0, new Lstring("", ""), new Lstring("", "")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0101, 101, (global::App.MasterEnum.BSkillKind)1, 1, 0, 1, new Lstring("Bskill_0101", "Bskill_0101"), new Lstring("Bskill_0101", "Bskill_0101")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0102, 102, (global::App.MasterEnum.BSkillKind)1, 2, 1, 2, new Lstring("Bskill_0102", "Bskill_0102"), new Lstring("Bskill_0102", "Bskill_0102")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0103, 103, (global::App.MasterEnum.BSkillKind)1, 3, 2, 3, new Lstring("Bskill_0103", "Bskill_0103"), new Lstring("Bskill_0103", "Bskill_0103")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0104, 104, (global::App.MasterEnum.BSkillKind)1, 4, 3, 4, new Lstring("Bskill_0104", "Bskill_0104"), new Lstring("Bskill_0104", "Bskill_0104")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0105, 105, (global::App.MasterEnum.BSkillKind)1, 5, 4, 5, new Lstring("Bskill_0105", "Bskill_0105"), new Lstring("Bskill_0105", "Bskill_0105")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0106, 106, (global::App.MasterEnum.BSkillKind)1, 6, 5, 6, new Lstring("Bskill_0106", "Bskill_0106"), new Lstring("Bskill_0106", "Bskill_0106")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0107, 107, (global::App.MasterEnum.BSkillKind)1, 7, 6, 7, new Lstring("Bskill_0107", "Bskill_0107"), new Lstring("Bskill_0107", "Bskill_0107")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0108, 108, (global::App.MasterEnum.BSkillKind)1, 8, 7, 8, new Lstring("Bskill_0108", "Bskill_0108"), new Lstring("Bskill_0108", "Bskill_0108")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0109, 109, (global::App.MasterEnum.BSkillKind)1, 9, 8, 9, new Lstring("Bskill_0109", "Bskill_0109"), new Lstring("Bskill_0109", "Bskill_0109")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0110, 110, (global::App.MasterEnum.BSkillKind)1, 10, 9, 10, new Lstring("Bskill_0110", "Bskill_0110"), new Lstring("Bskill_0110", "Bskill_0110")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0111, 111, (global::App.MasterEnum.BSkillKind)1, 11, 10, 11, new Lstring("Bskill_0111", "Bskill_0111"), new Lstring("Bskill_0111", "Bskill_0111")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0112, 112, (global::App.MasterEnum.BSkillKind)1, 12, 11, 12, new Lstring("Bskill_0112", "Bskill_0112"), new Lstring("Bskill_0112", "Bskill_0112")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0113, 113, (global::App.MasterEnum.BSkillKind)1, 13, 12, 13, new Lstring("Bskill_0113", "Bskill_0113"), new Lstring("Bskill_0113", "Bskill_0113")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0114, 114, (global::App.MasterEnum.BSkillKind)1, 14, 13, 14, new Lstring("Bskill_0114", "Bskill_0114"), new Lstring("Bskill_0114", "Bskill_0114")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0115, 115, (global::App.MasterEnum.BSkillKind)1, 15, 14, 15, new Lstring("Bskill_0115", "Bskill_0115"), new Lstring("Bskill_0115", "Bskill_0115")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0201, 201, (global::App.MasterEnum.BSkillKind)2, 1, 0, 1, new Lstring("Bskill_0201", "Bskill_0201"), new Lstring("Bskill_0201", "Bskill_0201")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0202, 202, (global::App.MasterEnum.BSkillKind)2, 2, 1, 2, new Lstring("Bskill_0202", "Bskill_0202"), new Lstring("Bskill_0202", "Bskill_0202")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0203, 203, (global::App.MasterEnum.BSkillKind)2, 3, 2, 3, new Lstring("Bskill_0203", "Bskill_0203"), new Lstring("Bskill_0203", "Bskill_0203")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0204, 204, (global::App.MasterEnum.BSkillKind)2, 4, 3, 4, new Lstring("Bskill_0204", "Bskill_0204"), new Lstring("Bskill_0204", "Bskill_0204")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0205, 205, (global::App.MasterEnum.BSkillKind)2, 5, 4, 5, new Lstring("Bskill_0205", "Bskill_0205"), new Lstring("Bskill_0205", "Bskill_0205")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0206, 206, (global::App.MasterEnum.BSkillKind)2, 6, 5, 6, new Lstring("Bskill_0206", "Bskill_0206"), new Lstring("Bskill_0206", "Bskill_0206")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0207, 207, (global::App.MasterEnum.BSkillKind)2, 7, 6, 7, new Lstring("Bskill_0207", "Bskill_0207"), new Lstring("Bskill_0207", "Bskill_0207")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0208, 208, (global::App.MasterEnum.BSkillKind)2, 8, 7, 8, new Lstring("Bskill_0208", "Bskill_0208"), new Lstring("Bskill_0208", "Bskill_0208")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0209, 209, (global::App.MasterEnum.BSkillKind)2, 9, 8, 9, new Lstring("Bskill_0209", "Bskill_0209"), new Lstring("Bskill_0209", "Bskill_0209")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0210, 210, (global::App.MasterEnum.BSkillKind)2, 10, 9, 10, new Lstring("Bskill_0210", "Bskill_0210"), new Lstring("Bskill_0210", "Bskill_0210")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0211, 211, (global::App.MasterEnum.BSkillKind)2, 11, 10, 11, new Lstring("Bskill_0211", "Bskill_0211"), new Lstring("Bskill_0211", "Bskill_0211")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0212, 212, (global::App.MasterEnum.BSkillKind)2, 12, 11, 12, new Lstring("Bskill_0212", "Bskill_0212"), new Lstring("Bskill_0212", "Bskill_0212")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0213, 213, (global::App.MasterEnum.BSkillKind)2, 13, 12, 13, new Lstring("Bskill_0213", "Bskill_0213"), new Lstring("Bskill_0213", "Bskill_0213")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0214, 214, (global::App.MasterEnum.BSkillKind)2, 14, 13, 14, new Lstring("Bskill_0214", "Bskill_0214"), new Lstring("Bskill_0214", "Bskill_0214")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0215, 215, (global::App.MasterEnum.BSkillKind)2, 15, 14, 15, new Lstring("Bskill_0215", "Bskill_0215"), new Lstring("Bskill_0215", "Bskill_0215")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0301, 301, (global::App.MasterEnum.BSkillKind)3, 1, 0, 1, new Lstring("Bskill_0301", "Bskill_0301"), new Lstring("Bskill_0301", "Bskill_0301")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0302, 302, (global::App.MasterEnum.BSkillKind)3, 2, 1, 2, new Lstring("Bskill_0302", "Bskill_0302"), new Lstring("Bskill_0302", "Bskill_0302")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0303, 303, (global::App.MasterEnum.BSkillKind)3, 3, 2, 3, new Lstring("Bskill_0303", "Bskill_0303"), new Lstring("Bskill_0303", "Bskill_0303")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0304, 304, (global::App.MasterEnum.BSkillKind)3, 4, 3, 4, new Lstring("Bskill_0304", "Bskill_0304"), new Lstring("Bskill_0304", "Bskill_0304")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0305, 305, (global::App.MasterEnum.BSkillKind)3, 5, 4, 5, new Lstring("Bskill_0305", "Bskill_0305"), new Lstring("Bskill_0305", "Bskill_0305")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0306, 306, (global::App.MasterEnum.BSkillKind)3, 6, 5, 6, new Lstring("Bskill_0306", "Bskill_0306"), new Lstring("Bskill_0306", "Bskill_0306")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0307, 307, (global::App.MasterEnum.BSkillKind)3, 7, 6, 7, new Lstring("Bskill_0307", "Bskill_0307"), new Lstring("Bskill_0307", "Bskill_0307")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0308, 308, (global::App.MasterEnum.BSkillKind)3, 8, 7, 8, new Lstring("Bskill_0308", "Bskill_0308"), new Lstring("Bskill_0308", "Bskill_0308")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0309, 309, (global::App.MasterEnum.BSkillKind)3, 9, 8, 9, new Lstring("Bskill_0309", "Bskill_0309"), new Lstring("Bskill_0309", "Bskill_0309")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0310, 310, (global::App.MasterEnum.BSkillKind)3, 10, 9, 10, new Lstring("Bskill_0310", "Bskill_0310"), new Lstring("Bskill_0310", "Bskill_0310")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0311, 311, (global::App.MasterEnum.BSkillKind)3, 11, 10, 11, new Lstring("Bskill_0311", "Bskill_0311"), new Lstring("Bskill_0311", "Bskill_0311")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0312, 312, (global::App.MasterEnum.BSkillKind)3, 12, 11, 12, new Lstring("Bskill_0312", "Bskill_0312"), new Lstring("Bskill_0312", "Bskill_0312")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0313, 313, (global::App.MasterEnum.BSkillKind)3, 13, 12, 13, new Lstring("Bskill_0313", "Bskill_0313"), new Lstring("Bskill_0313", "Bskill_0313")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0314, 314, (global::App.MasterEnum.BSkillKind)3, 14, 13, 14, new Lstring("Bskill_0314", "Bskill_0314"), new Lstring("Bskill_0314", "Bskill_0314")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0315, 315, (global::App.MasterEnum.BSkillKind)3, 15, 14, 15, new Lstring("Bskill_0315", "Bskill_0315"), new Lstring("Bskill_0315", "Bskill_0315")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0401, 401, (global::App.MasterEnum.BSkillKind)4, 1, 0, 1, new Lstring("Bskill_0401", "Bskill_0401"), new Lstring("Bskill_0401", "Bskill_0401")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0402, 402, (global::App.MasterEnum.BSkillKind)4, 2, 1, 2, new Lstring("Bskill_0402", "Bskill_0402"), new Lstring("Bskill_0402", "Bskill_0402")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0403, 403, (global::App.MasterEnum.BSkillKind)4, 3, 2, 3, new Lstring("Bskill_0403", "Bskill_0403"), new Lstring("Bskill_0403", "Bskill_0403")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0404, 404, (global::App.MasterEnum.BSkillKind)4, 4, 3, 4, new Lstring("Bskill_0404", "Bskill_0404"), new Lstring("Bskill_0404", "Bskill_0404")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0405, 405, (global::App.MasterEnum.BSkillKind)4, 5, 4, 5, new Lstring("Bskill_0405", "Bskill_0405"), new Lstring("Bskill_0405", "Bskill_0405")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0406, 406, (global::App.MasterEnum.BSkillKind)4, 6, 5, 6, new Lstring("Bskill_0406", "Bskill_0406"), new Lstring("Bskill_0406", "Bskill_0406")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0407, 407, (global::App.MasterEnum.BSkillKind)4, 7, 6, 7, new Lstring("Bskill_0407", "Bskill_0407"), new Lstring("Bskill_0407", "Bskill_0407")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0408, 408, (global::App.MasterEnum.BSkillKind)4, 8, 7, 8, new Lstring("Bskill_0408", "Bskill_0408"), new Lstring("Bskill_0408", "Bskill_0408")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0409, 409, (global::App.MasterEnum.BSkillKind)4, 9, 8, 9, new Lstring("Bskill_0409", "Bskill_0409"), new Lstring("Bskill_0409", "Bskill_0409")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0410, 410, (global::App.MasterEnum.BSkillKind)4, 10, 9, 10, new Lstring("Bskill_0410", "Bskill_0410"), new Lstring("Bskill_0410", "Bskill_0410")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0411, 411, (global::App.MasterEnum.BSkillKind)4, 11, 10, 11, new Lstring("Bskill_0411", "Bskill_0411"), new Lstring("Bskill_0411", "Bskill_0411")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0412, 412, (global::App.MasterEnum.BSkillKind)4, 12, 11, 12, new Lstring("Bskill_0412", "Bskill_0412"), new Lstring("Bskill_0412", "Bskill_0412")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0413, 413, (global::App.MasterEnum.BSkillKind)4, 13, 12, 13, new Lstring("Bskill_0413", "Bskill_0413"), new Lstring("Bskill_0413", "Bskill_0413")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0414, 414, (global::App.MasterEnum.BSkillKind)4, 14, 13, 14, new Lstring("Bskill_0414", "Bskill_0414"), new Lstring("Bskill_0414", "Bskill_0414")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0415, 415, (global::App.MasterEnum.BSkillKind)4, 15, 14, 15, new Lstring("Bskill_0415", "Bskill_0415"), new Lstring("Bskill_0415", "Bskill_0415")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0501, 501, (global::App.MasterEnum.BSkillKind)5, 1, 0, 1, new Lstring("Bskill_0501", "Bskill_0501"), new Lstring("Bskill_0501", "Bskill_0501")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0502, 502, (global::App.MasterEnum.BSkillKind)5, 2, 1, 2, new Lstring("Bskill_0502", "Bskill_0502"), new Lstring("Bskill_0502", "Bskill_0502")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0503, 503, (global::App.MasterEnum.BSkillKind)5, 3, 2, 3, new Lstring("Bskill_0503", "Bskill_0503"), new Lstring("Bskill_0503", "Bskill_0503")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0504, 504, (global::App.MasterEnum.BSkillKind)5, 4, 3, 4, new Lstring("Bskill_0504", "Bskill_0504"), new Lstring("Bskill_0504", "Bskill_0504")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0505, 505, (global::App.MasterEnum.BSkillKind)5, 5, 4, 5, new Lstring("Bskill_0505", "Bskill_0505"), new Lstring("Bskill_0505", "Bskill_0505")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0506, 506, (global::App.MasterEnum.BSkillKind)5, 6, 5, 6, new Lstring("Bskill_0506", "Bskill_0506"), new Lstring("Bskill_0506", "Bskill_0506")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0507, 507, (global::App.MasterEnum.BSkillKind)5, 7, 6, 7, new Lstring("Bskill_0507", "Bskill_0507"), new Lstring("Bskill_0507", "Bskill_0507")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0508, 508, (global::App.MasterEnum.BSkillKind)5, 8, 7, 8, new Lstring("Bskill_0508", "Bskill_0508"), new Lstring("Bskill_0508", "Bskill_0508")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0509, 509, (global::App.MasterEnum.BSkillKind)5, 9, 8, 9, new Lstring("Bskill_0509", "Bskill_0509"), new Lstring("Bskill_0509", "Bskill_0509")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0510, 510, (global::App.MasterEnum.BSkillKind)5, 10, 9, 10, new Lstring("Bskill_0510", "Bskill_0510"), new Lstring("Bskill_0510", "Bskill_0510")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0511, 511, (global::App.MasterEnum.BSkillKind)5, 11, 10, 11, new Lstring("Bskill_0511", "Bskill_0511"), new Lstring("Bskill_0511", "Bskill_0511")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0512, 512, (global::App.MasterEnum.BSkillKind)5, 12, 11, 12, new Lstring("Bskill_0512", "Bskill_0512"), new Lstring("Bskill_0512", "Bskill_0512")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0513, 513, (global::App.MasterEnum.BSkillKind)5, 13, 12, 13, new Lstring("Bskill_0513", "Bskill_0513"), new Lstring("Bskill_0513", "Bskill_0513")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0514, 514, (global::App.MasterEnum.BSkillKind)5, 14, 13, 14, new Lstring("Bskill_0514", "Bskill_0514"), new Lstring("Bskill_0514", "Bskill_0514")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0515, 515, (global::App.MasterEnum.BSkillKind)5, 15, 14, 15, new Lstring("Bskill_0515", "Bskill_0515"), new Lstring("Bskill_0515", "Bskill_0515")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0601, 601, (global::App.MasterEnum.BSkillKind)6, 1, 0, 1, new Lstring("Bskill_0601", "Bskill_0601"), new Lstring("Bskill_0601", "Bskill_0601")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0602, 602, (global::App.MasterEnum.BSkillKind)6, 2, 1, 2, new Lstring("Bskill_0602", "Bskill_0602"), new Lstring("Bskill_0602", "Bskill_0602")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0603, 603, (global::App.MasterEnum.BSkillKind)6, 3, 2, 3, new Lstring("Bskill_0603", "Bskill_0603"), new Lstring("Bskill_0603", "Bskill_0603")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0604, 604, (global::App.MasterEnum.BSkillKind)6, 4, 3, 4, new Lstring("Bskill_0604", "Bskill_0604"), new Lstring("Bskill_0604", "Bskill_0604")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0605, 605, (global::App.MasterEnum.BSkillKind)6, 5, 4, 5, new Lstring("Bskill_0605", "Bskill_0605"), new Lstring("Bskill_0605", "Bskill_0605")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0606, 606, (global::App.MasterEnum.BSkillKind)6, 6, 5, 6, new Lstring("Bskill_0606", "Bskill_0606"), new Lstring("Bskill_0606", "Bskill_0606")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0607, 607, (global::App.MasterEnum.BSkillKind)6, 7, 6, 7, new Lstring("Bskill_0607", "Bskill_0607"), new Lstring("Bskill_0607", "Bskill_0607")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0608, 608, (global::App.MasterEnum.BSkillKind)6, 8, 7, 8, new Lstring("Bskill_0608", "Bskill_0608"), new Lstring("Bskill_0608", "Bskill_0608")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0609, 609, (global::App.MasterEnum.BSkillKind)6, 9, 8, 9, new Lstring("Bskill_0609", "Bskill_0609"), new Lstring("Bskill_0609", "Bskill_0609")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0610, 610, (global::App.MasterEnum.BSkillKind)6, 10, 9, 10, new Lstring("Bskill_0610", "Bskill_0610"), new Lstring("Bskill_0610", "Bskill_0610")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0611, 611, (global::App.MasterEnum.BSkillKind)6, 11, 10, 11, new Lstring("Bskill_0611", "Bskill_0611"), new Lstring("Bskill_0611", "Bskill_0611")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0612, 612, (global::App.MasterEnum.BSkillKind)6, 12, 11, 12, new Lstring("Bskill_0612", "Bskill_0612"), new Lstring("Bskill_0612", "Bskill_0612")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0613, 613, (global::App.MasterEnum.BSkillKind)6, 13, 12, 13, new Lstring("Bskill_0613", "Bskill_0613"), new Lstring("Bskill_0613", "Bskill_0613")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0614, 614, (global::App.MasterEnum.BSkillKind)6, 14, 13, 14, new Lstring("Bskill_0614", "Bskill_0614"), new Lstring("Bskill_0614", "Bskill_0614")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0615, 615, (global::App.MasterEnum.BSkillKind)6, 15, 14, 15, new Lstring("Bskill_0615", "Bskill_0615"), new Lstring("Bskill_0615", "Bskill_0615")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0701, 701, (global::App.MasterEnum.BSkillKind)7, 1, 0, 1, new Lstring("Bskill_0701", "Bskill_0701"), new Lstring("Bskill_0701", "Bskill_0701")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0702, 702, (global::App.MasterEnum.BSkillKind)7, 2, 1, 2, new Lstring("Bskill_0702", "Bskill_0702"), new Lstring("Bskill_0702", "Bskill_0702")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0703, 703, (global::App.MasterEnum.BSkillKind)7, 3, 2, 3, new Lstring("Bskill_0703", "Bskill_0703"), new Lstring("Bskill_0703", "Bskill_0703")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0704, 704, (global::App.MasterEnum.BSkillKind)7, 4, 3, 4, new Lstring("Bskill_0704", "Bskill_0704"), new Lstring("Bskill_0704", "Bskill_0704")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0705, 705, (global::App.MasterEnum.BSkillKind)7, 5, 4, 5, new Lstring("Bskill_0705", "Bskill_0705"), new Lstring("Bskill_0705", "Bskill_0705")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0706, 706, (global::App.MasterEnum.BSkillKind)7, 6, 5, 6, new Lstring("Bskill_0706", "Bskill_0706"), new Lstring("Bskill_0706", "Bskill_0706")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0707, 707, (global::App.MasterEnum.BSkillKind)7, 7, 6, 7, new Lstring("Bskill_0707", "Bskill_0707"), new Lstring("Bskill_0707", "Bskill_0707")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0708, 708, (global::App.MasterEnum.BSkillKind)7, 8, 7, 8, new Lstring("Bskill_0708", "Bskill_0708"), new Lstring("Bskill_0708", "Bskill_0708")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0709, 709, (global::App.MasterEnum.BSkillKind)7, 9, 8, 9, new Lstring("Bskill_0709", "Bskill_0709"), new Lstring("Bskill_0709", "Bskill_0709")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0710, 710, (global::App.MasterEnum.BSkillKind)7, 10, 9, 10, new Lstring("Bskill_0710", "Bskill_0710"), new Lstring("Bskill_0710", "Bskill_0710")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0801, 801, (global::App.MasterEnum.BSkillKind)8, 1, 0, 1, new Lstring("Bskill_0801", "Bskill_0801"), new Lstring("Bskill_0801", "Bskill_0801")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0802, 802, (global::App.MasterEnum.BSkillKind)8, 2, 1, 2, new Lstring("Bskill_0802", "Bskill_0802"), new Lstring("Bskill_0802", "Bskill_0802")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0803, 803, (global::App.MasterEnum.BSkillKind)8, 3, 2, 3, new Lstring("Bskill_0803", "Bskill_0803"), new Lstring("Bskill_0803", "Bskill_0803")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0804, 804, (global::App.MasterEnum.BSkillKind)8, 4, 3, 4, new Lstring("Bskill_0804", "Bskill_0804"), new Lstring("Bskill_0804", "Bskill_0804")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0805, 805, (global::App.MasterEnum.BSkillKind)8, 5, 4, 5, new Lstring("Bskill_0805", "Bskill_0805"), new Lstring("Bskill_0805", "Bskill_0805")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0806, 806, (global::App.MasterEnum.BSkillKind)8, 6, 5, 6, new Lstring("Bskill_0806", "Bskill_0806"), new Lstring("Bskill_0806", "Bskill_0806")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0807, 807, (global::App.MasterEnum.BSkillKind)8, 7, 6, 7, new Lstring("Bskill_0807", "Bskill_0807"), new Lstring("Bskill_0807", "Bskill_0807")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0808, 808, (global::App.MasterEnum.BSkillKind)8, 8, 7, 8, new Lstring("Bskill_0808", "Bskill_0808"), new Lstring("Bskill_0808", "Bskill_0808")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0809, 809, (global::App.MasterEnum.BSkillKind)8, 9, 8, 9, new Lstring("Bskill_0809", "Bskill_0809"), new Lstring("Bskill_0809", "Bskill_0809")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0810, 810, (global::App.MasterEnum.BSkillKind)8, 10, 9, 10, new Lstring("Bskill_0810", "Bskill_0810"), new Lstring("Bskill_0810", "Bskill_0810")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0901, 901, (global::App.MasterEnum.BSkillKind)9, 1, 0, 1, new Lstring("Bskill_0901", "Bskill_0901"), new Lstring("Bskill_0901", "Bskill_0901")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0902, 902, (global::App.MasterEnum.BSkillKind)9, 2, 1, 2, new Lstring("Bskill_0902", "Bskill_0902"), new Lstring("Bskill_0902", "Bskill_0902")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_0903, 903, (global::App.MasterEnum.BSkillKind)9, 3, 2, 3, new Lstring("Bskill_0903", "Bskill_0903"), new Lstring("Bskill_0903", "Bskill_0903")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1001, 1001, (global::App.MasterEnum.BSkillKind)10, 1, 0, 1, new Lstring("Bskill_1001", "Bskill_1001"), new Lstring("Bskill_1001", "Bskill_1001")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1002, 1002, (global::App.MasterEnum.BSkillKind)10, 2, 1, 2, new Lstring("Bskill_1002", "Bskill_1002"), new Lstring("Bskill_1002", "Bskill_1002")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1003, 1003, (global::App.MasterEnum.BSkillKind)10, 3, 2, 3, new Lstring("Bskill_1003", "Bskill_1003"), new Lstring("Bskill_1003", "Bskill_1003")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1004, 1004, (global::App.MasterEnum.BSkillKind)10, 4, 3, 4, new Lstring("Bskill_1004", "Bskill_1004"), new Lstring("Bskill_1004", "Bskill_1004")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1005, 1005, (global::App.MasterEnum.BSkillKind)10, 5, 4, 5, new Lstring("Bskill_1005", "Bskill_1005"), new Lstring("Bskill_1005", "Bskill_1005")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1006, 1006, (global::App.MasterEnum.BSkillKind)10, 6, 5, 6, new Lstring("Bskill_1006", "Bskill_1006"), new Lstring("Bskill_1006", "Bskill_1006")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1007, 1007, (global::App.MasterEnum.BSkillKind)10, 7, 6, 7, new Lstring("Bskill_1007", "Bskill_1007"), new Lstring("Bskill_1007", "Bskill_1007")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1008, 1008, (global::App.MasterEnum.BSkillKind)10, 8, 7, 8, new Lstring("Bskill_1008", "Bskill_1008"), new Lstring("Bskill_1008", "Bskill_1008")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1009, 1009, (global::App.MasterEnum.BSkillKind)10, 9, 8, 9, new Lstring("Bskill_1009", "Bskill_1009"), new Lstring("Bskill_1009", "Bskill_1009")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1010, 1010, (global::App.MasterEnum.BSkillKind)10, 10, 9, 10, new Lstring("Bskill_1010", "Bskill_1010"), new Lstring("Bskill_1010", "Bskill_1010")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1011, 1011, (global::App.MasterEnum.BSkillKind)10, 11, 10, 11, new Lstring("Bskill_1011", "Bskill_1011"), new Lstring("Bskill_1011", "Bskill_1011")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1101, 1101, (global::App.MasterEnum.BSkillKind)11, 1, 0, 1, new Lstring("Bskill_1101", "Bskill_1101"), new Lstring("Bskill_1101", "Bskill_1101")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1102, 1102, (global::App.MasterEnum.BSkillKind)11, 2, 1, 2, new Lstring("Bskill_1102", "Bskill_1102"), new Lstring("Bskill_1102", "Bskill_1102")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1103, 1103, (global::App.MasterEnum.BSkillKind)11, 3, 2, 3, new Lstring("Bskill_1103", "Bskill_1103"), new Lstring("Bskill_1103", "Bskill_1103")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1104, 1104, (global::App.MasterEnum.BSkillKind)11, 4, 3, 4, new Lstring("Bskill_1104", "Bskill_1104"), new Lstring("Bskill_1104", "Bskill_1104")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1105, 1105, (global::App.MasterEnum.BSkillKind)11, 5, 4, 5, new Lstring("Bskill_1105", "Bskill_1105"), new Lstring("Bskill_1105", "Bskill_1105")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1201, 1201, (global::App.MasterEnum.BSkillKind)12, 1, 0, 1, new Lstring("Bskill_1201", "Bskill_1201"), new Lstring("Bskill_1201", "Bskill_1201")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1301, 1301, (global::App.MasterEnum.BSkillKind)13, 1, 0, 1, new Lstring("Bskill_1301", "Bskill_1301"), new Lstring("Bskill_1301", "Bskill_1301")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1302, 1302, (global::App.MasterEnum.BSkillKind)13, 2, 1, 2, new Lstring("Bskill_1302", "Bskill_1302"), new Lstring("Bskill_1302", "Bskill_1302")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1303, 1303, (global::App.MasterEnum.BSkillKind)13, 3, 2, 3, new Lstring("Bskill_1303", "Bskill_1303"), new Lstring("Bskill_1303", "Bskill_1303")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1304, 1304, (global::App.MasterEnum.BSkillKind)13, 4, 3, 4, new Lstring("Bskill_1304", "Bskill_1304"), new Lstring("Bskill_1304", "Bskill_1304")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1305, 1305, (global::App.MasterEnum.BSkillKind)13, 5, 4, 5, new Lstring("Bskill_1305", "Bskill_1305"), new Lstring("Bskill_1305", "Bskill_1305")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1306, 1306, (global::App.MasterEnum.BSkillKind)13, 6, 5, 6, new Lstring("Bskill_1306", "Bskill_1306"), new Lstring("Bskill_1306", "Bskill_1306")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1307, 1307, (global::App.MasterEnum.BSkillKind)13, 7, 6, 7, new Lstring("Bskill_1307", "Bskill_1307"), new Lstring("Bskill_1307", "Bskill_1307")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1308, 1308, (global::App.MasterEnum.BSkillKind)13, 8, 7, 8, new Lstring("Bskill_1308", "Bskill_1308"), new Lstring("Bskill_1308", "Bskill_1308")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1309, 1309, (global::App.MasterEnum.BSkillKind)13, 9, 8, 9, new Lstring("Bskill_1309", "Bskill_1309"), new Lstring("Bskill_1309", "Bskill_1309")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1401, 1401, (global::App.MasterEnum.BSkillKind)14, 1, 0, 1, new Lstring("Bskill_1401", "Bskill_1401"), new Lstring("Bskill_1401", "Bskill_1401")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1402, 1402, (global::App.MasterEnum.BSkillKind)14, 2, 1, 2, new Lstring("Bskill_1402", "Bskill_1402"), new Lstring("Bskill_1402", "Bskill_1402")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1403, 1403, (global::App.MasterEnum.BSkillKind)14, 3, 2, 3, new Lstring("Bskill_1403", "Bskill_1403"), new Lstring("Bskill_1403", "Bskill_1403")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1404, 1404, (global::App.MasterEnum.BSkillKind)14, 4, 3, 4, new Lstring("Bskill_1404", "Bskill_1404"), new Lstring("Bskill_1404", "Bskill_1404")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1405, 1405, (global::App.MasterEnum.BSkillKind)14, 5, 4, 5, new Lstring("Bskill_1405", "Bskill_1405"), new Lstring("Bskill_1405", "Bskill_1405")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1406, 1406, (global::App.MasterEnum.BSkillKind)14, 6, 5, 6, new Lstring("Bskill_1406", "Bskill_1406"), new Lstring("Bskill_1406", "Bskill_1406")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1407, 1407, (global::App.MasterEnum.BSkillKind)14, 7, 6, 7, new Lstring("Bskill_1407", "Bskill_1407"), new Lstring("Bskill_1407", "Bskill_1407")),
			new BSkill(global::App.MasterEnum.BSkill.Bskill_1501, 1501, (global::App.MasterEnum.BSkillKind)15, 1, 0, 1, new Lstring("Bskill_1501", "Bskill_1501"), new Lstring("Bskill_1501", "Bskill_1501")),
		};
		/// <summary>
		/// Returns the table array itself, not a copy. A caller that replaces an element changes
		/// what Preprocess and SetLanguage read, while _keymap keeps the references it took during
		/// initialization.
		/// </summary>
		public static BSkill[] recoards { get { return _recoards; } }

		/// <summary>
		/// All eight properties have private setters, and only the constructor assigns them, so
		/// each record stays as the table built it.
		/// </summary>
		public global::App.MasterEnum.BSkill id { get; private set; }
		public int value { get; private set; }
		/// <summary>
		/// Preprocess uses the int value of this property as its dictionary key. Select(kind) casts
		/// the requested kind the same way, so the two agree by number, not by enum name.
		/// </summary>
		public global::App.MasterEnum.BSkillKind kind { get; private set; }
		public int level { get; private set; }
		public int skillPoint { get; private set; }
		public int effValue { get; private set; }
		/// <summary>
		/// SetLanguage changes these Lstring objects in place. Anyone already holding a reference
		/// sees the new language after each call, without having to fetch the record again.
		/// </summary>
		public Lstring title { get; private set; }
		/// <summary>
		/// Set from the same string pair as title, and switched in the same SetLanguage pass.
		/// </summary>
		public Lstring text { get; private set; }

		/// <summary>
		/// Names the positions in _recoards: each member's value is the row index it names, from 0
		/// to 147. For example, _recoards[(int)RIDX._5] is row 5, Bskill_0105. Its only use is as a
		/// symbolic index in _keymap, so adding a row means adding a member and a keymap entry
		/// together.
		/// </summary>
		enum RIDX
		{
			/// <summary>
			/// Row 0, the None record.
			/// </summary>
			_0 = 0,
			/// <summary>
			/// Indices 1 to 15 are kind 1, levels 1 to 15.
			/// </summary>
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
			/// <summary>
			/// Indices 16 to 30 are kind 2.
			/// </summary>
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
			/// <summary>
			/// Indices 31 to 45 are kind 3.
			/// </summary>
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
			/// <summary>
			/// Indices 46 to 60 are kind 4.
			/// </summary>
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
			/// <summary>
			/// Indices 61 to 75 are kind 5.
			/// </summary>
			_61 = 61,
			_62 = 62,
			_63 = 63,
			_64 = 64,
			_65 = 65,
			_66 = 66,
			_67 = 67,
			_68 = 68,
			_69 = 69,
			_70 = 70,
			_71 = 71,
			_72 = 72,
			_73 = 73,
			_74 = 74,
			_75 = 75,
			/// <summary>
			/// Indices 76 to 90 are kind 6.
			/// </summary>
			_76 = 76,
			_77 = 77,
			_78 = 78,
			_79 = 79,
			_80 = 80,
			_81 = 81,
			_82 = 82,
			_83 = 83,
			_84 = 84,
			_85 = 85,
			_86 = 86,
			_87 = 87,
			_88 = 88,
			_89 = 89,
			_90 = 90,
			/// <summary>
			/// Indices 91 to 100 are kind 7, ten levels.
			/// </summary>
			_91 = 91,
			_92 = 92,
			_93 = 93,
			_94 = 94,
			_95 = 95,
			_96 = 96,
			_97 = 97,
			_98 = 98,
			_99 = 99,
			_100 = 100,
			/// <summary>
			/// Indices 101 to 110 are kind 8, ten levels.
			/// </summary>
			_101 = 101,
			_102 = 102,
			_103 = 103,
			_104 = 104,
			_105 = 105,
			_106 = 106,
			_107 = 107,
			_108 = 108,
			_109 = 109,
			_110 = 110,
			/// <summary>
			/// Indices 111 to 113 are kind 9, three levels.
			/// </summary>
			_111 = 111,
			_112 = 112,
			_113 = 113,
			/// <summary>
			/// Indices 114 to 124 are kind 10, eleven levels.
			/// </summary>
			_114 = 114,
			_115 = 115,
			_116 = 116,
			_117 = 117,
			_118 = 118,
			_119 = 119,
			_120 = 120,
			_121 = 121,
			_122 = 122,
			_123 = 123,
			_124 = 124,
			/// <summary>
			/// Indices 125 to 129 are kind 11, five levels.
			/// </summary>
			_125 = 125,
			_126 = 126,
			_127 = 127,
			_128 = 128,
			_129 = 129,
			/// <summary>
			/// Index 130 is the single kind 12 record.
			/// </summary>
			_130 = 130,
			/// <summary>
			/// Indices 131 to 139 are kind 13, nine levels.
			/// </summary>
			_131 = 131,
			_132 = 132,
			_133 = 133,
			_134 = 134,
			_135 = 135,
			_136 = 136,
			_137 = 137,
			_138 = 138,
			_139 = 139,
			/// <summary>
			/// Indices 140 to 146 are kind 14, seven levels.
			/// </summary>
			_140 = 140,
			_141 = 141,
			_142 = 142,
			_143 = 143,
			_144 = 144,
			_145 = 145,
			_146 = 146,
			/// <summary>
			/// Index 147 is the single kind 15 record and the last row.
			/// </summary>
			_147 = 147,
		}
		/// <summary>
		/// Maps each row's value to the row itself. For example, key 1011 reads RIDX._124, giving
		/// row 124, kind 10 level 11. Static field initializers run in textual order, so _recoards
		/// is already filled when these entries read it; placed above it, the indexer would hit a
		/// null array and the type initializer would fail. Keys must be unique: the collection
		/// initializer calls Add, which throws on a duplicate key and leaves the whole type
		/// unusable.
		/// </summary>
		static readonly Dictionary<int, BSkill> _keymap = new Dictionary<int, BSkill>()
		{
			{ 0, _recoards[(int)RIDX._0] },
			{ 101, _recoards[(int)RIDX._1] },
			{ 102, _recoards[(int)RIDX._2] },
			{ 103, _recoards[(int)RIDX._3] },
			{ 104, _recoards[(int)RIDX._4] },
			{ 105, _recoards[(int)RIDX._5] },
			{ 106, _recoards[(int)RIDX._6] },
			{ 107, _recoards[(int)RIDX._7] },
			{ 108, _recoards[(int)RIDX._8] },
			{ 109, _recoards[(int)RIDX._9] },
			{ 110, _recoards[(int)RIDX._10] },
			{ 111, _recoards[(int)RIDX._11] },
			{ 112, _recoards[(int)RIDX._12] },
			{ 113, _recoards[(int)RIDX._13] },
			{ 114, _recoards[(int)RIDX._14] },
			{ 115, _recoards[(int)RIDX._15] },
			{ 201, _recoards[(int)RIDX._16] },
			{ 202, _recoards[(int)RIDX._17] },
			{ 203, _recoards[(int)RIDX._18] },
			{ 204, _recoards[(int)RIDX._19] },
			{ 205, _recoards[(int)RIDX._20] },
			{ 206, _recoards[(int)RIDX._21] },
			{ 207, _recoards[(int)RIDX._22] },
			{ 208, _recoards[(int)RIDX._23] },
			{ 209, _recoards[(int)RIDX._24] },
			{ 210, _recoards[(int)RIDX._25] },
			{ 211, _recoards[(int)RIDX._26] },
			{ 212, _recoards[(int)RIDX._27] },
			{ 213, _recoards[(int)RIDX._28] },
			{ 214, _recoards[(int)RIDX._29] },
			{ 215, _recoards[(int)RIDX._30] },
			{ 301, _recoards[(int)RIDX._31] },
			{ 302, _recoards[(int)RIDX._32] },
			{ 303, _recoards[(int)RIDX._33] },
			{ 304, _recoards[(int)RIDX._34] },
			{ 305, _recoards[(int)RIDX._35] },
			{ 306, _recoards[(int)RIDX._36] },
			{ 307, _recoards[(int)RIDX._37] },
			{ 308, _recoards[(int)RIDX._38] },
			{ 309, _recoards[(int)RIDX._39] },
			{ 310, _recoards[(int)RIDX._40] },
			{ 311, _recoards[(int)RIDX._41] },
			{ 312, _recoards[(int)RIDX._42] },
			{ 313, _recoards[(int)RIDX._43] },
			{ 314, _recoards[(int)RIDX._44] },
			{ 315, _recoards[(int)RIDX._45] },
			{ 401, _recoards[(int)RIDX._46] },
			{ 402, _recoards[(int)RIDX._47] },
			{ 403, _recoards[(int)RIDX._48] },
			{ 404, _recoards[(int)RIDX._49] },
			{ 405, _recoards[(int)RIDX._50] },
			{ 406, _recoards[(int)RIDX._51] },
			{ 407, _recoards[(int)RIDX._52] },
			{ 408, _recoards[(int)RIDX._53] },
			{ 409, _recoards[(int)RIDX._54] },
			{ 410, _recoards[(int)RIDX._55] },
			{ 411, _recoards[(int)RIDX._56] },
			{ 412, _recoards[(int)RIDX._57] },
			{ 413, _recoards[(int)RIDX._58] },
			{ 414, _recoards[(int)RIDX._59] },
			{ 415, _recoards[(int)RIDX._60] },
			{ 501, _recoards[(int)RIDX._61] },
			{ 502, _recoards[(int)RIDX._62] },
			{ 503, _recoards[(int)RIDX._63] },
			{ 504, _recoards[(int)RIDX._64] },
			{ 505, _recoards[(int)RIDX._65] },
			{ 506, _recoards[(int)RIDX._66] },
			{ 507, _recoards[(int)RIDX._67] },
			{ 508, _recoards[(int)RIDX._68] },
			{ 509, _recoards[(int)RIDX._69] },
			{ 510, _recoards[(int)RIDX._70] },
			{ 511, _recoards[(int)RIDX._71] },
			{ 512, _recoards[(int)RIDX._72] },
			{ 513, _recoards[(int)RIDX._73] },
			{ 514, _recoards[(int)RIDX._74] },
			{ 515, _recoards[(int)RIDX._75] },
			{ 601, _recoards[(int)RIDX._76] },
			{ 602, _recoards[(int)RIDX._77] },
			{ 603, _recoards[(int)RIDX._78] },
			{ 604, _recoards[(int)RIDX._79] },
			{ 605, _recoards[(int)RIDX._80] },
			{ 606, _recoards[(int)RIDX._81] },
			{ 607, _recoards[(int)RIDX._82] },
			{ 608, _recoards[(int)RIDX._83] },
			{ 609, _recoards[(int)RIDX._84] },
			{ 610, _recoards[(int)RIDX._85] },
			{ 611, _recoards[(int)RIDX._86] },
			{ 612, _recoards[(int)RIDX._87] },
			{ 613, _recoards[(int)RIDX._88] },
			{ 614, _recoards[(int)RIDX._89] },
			{ 615, _recoards[(int)RIDX._90] },
			{ 701, _recoards[(int)RIDX._91] },
			{ 702, _recoards[(int)RIDX._92] },
			{ 703, _recoards[(int)RIDX._93] },
			{ 704, _recoards[(int)RIDX._94] },
			{ 705, _recoards[(int)RIDX._95] },
			{ 706, _recoards[(int)RIDX._96] },
			{ 707, _recoards[(int)RIDX._97] },
			{ 708, _recoards[(int)RIDX._98] },
			{ 709, _recoards[(int)RIDX._99] },
			{ 710, _recoards[(int)RIDX._100] },
			{ 801, _recoards[(int)RIDX._101] },
			{ 802, _recoards[(int)RIDX._102] },
			{ 803, _recoards[(int)RIDX._103] },
			{ 804, _recoards[(int)RIDX._104] },
			{ 805, _recoards[(int)RIDX._105] },
			{ 806, _recoards[(int)RIDX._106] },
			{ 807, _recoards[(int)RIDX._107] },
			{ 808, _recoards[(int)RIDX._108] },
			{ 809, _recoards[(int)RIDX._109] },
			{ 810, _recoards[(int)RIDX._110] },
			{ 901, _recoards[(int)RIDX._111] },
			{ 902, _recoards[(int)RIDX._112] },
			{ 903, _recoards[(int)RIDX._113] },
			{ 1001, _recoards[(int)RIDX._114] },
			{ 1002, _recoards[(int)RIDX._115] },
			{ 1003, _recoards[(int)RIDX._116] },
			{ 1004, _recoards[(int)RIDX._117] },
			{ 1005, _recoards[(int)RIDX._118] },
			{ 1006, _recoards[(int)RIDX._119] },
			{ 1007, _recoards[(int)RIDX._120] },
			{ 1008, _recoards[(int)RIDX._121] },
			{ 1009, _recoards[(int)RIDX._122] },
			{ 1010, _recoards[(int)RIDX._123] },
			{ 1011, _recoards[(int)RIDX._124] },
			{ 1101, _recoards[(int)RIDX._125] },
			{ 1102, _recoards[(int)RIDX._126] },
			{ 1103, _recoards[(int)RIDX._127] },
			{ 1104, _recoards[(int)RIDX._128] },
			{ 1105, _recoards[(int)RIDX._129] },
			{ 1201, _recoards[(int)RIDX._130] },
			{ 1301, _recoards[(int)RIDX._131] },
			{ 1302, _recoards[(int)RIDX._132] },
			{ 1303, _recoards[(int)RIDX._133] },
			{ 1304, _recoards[(int)RIDX._134] },
			{ 1305, _recoards[(int)RIDX._135] },
			{ 1306, _recoards[(int)RIDX._136] },
			{ 1307, _recoards[(int)RIDX._137] },
			{ 1308, _recoards[(int)RIDX._138] },
			{ 1309, _recoards[(int)RIDX._139] },
			{ 1401, _recoards[(int)RIDX._140] },
			{ 1402, _recoards[(int)RIDX._141] },
			{ 1403, _recoards[(int)RIDX._142] },
			{ 1404, _recoards[(int)RIDX._143] },
			{ 1405, _recoards[(int)RIDX._144] },
			{ 1406, _recoards[(int)RIDX._145] },
			{ 1407, _recoards[(int)RIDX._146] },
			{ 1501, _recoards[(int)RIDX._147] },
		};
		/// <summary>
		/// Works without Preprocess, because _keymap is built during type initialization. The id is
		/// cast to int and looked up directly. For example, an id whose int value is 305 returns
		/// row 35, kind 3 level 5, and an int value of 0 returns the None record rather than null.
		/// </summary>
		public static BSkill Select(global::App.MasterEnum.BSkill id)
		{
			BSkill ret;
			// TryGetValue leaves ret null on a miss, so the explicit null below is the only miss
			// result.
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			// A number with no row, such as a cast from an unlisted int, ends here. Callers must
			// check for null before reading properties.
			return null;
		}

		/// <summary>
		/// Builds _recoardsByKind from the table: one list per kind, in row order, so each list
		/// runs from level 1 upward. For example, after a call, kind 9 maps to a list of three
		/// records with levels 1, 2 and 3, and kind 1 maps to fifteen. Nothing in this class calls
		/// it, and the load hook does not either.
		/// </summary>
		public static void Preprocess()
		{
			// Clearing first makes a repeat call rebuild instead of appending duplicates. The old
			// lists are dropped, so a list a caller got before the rebuild is no longer the cached
			// one and will not see later changes.
			_recoardsByKind.Clear();
			// Walks every row of the table, including row 0, which the next check filters out.
			for (int i = 0; i < _recoards.Length; ++i)
			{
				// Only row 0 is built with id None, so kind 0 never gets an entry, and
				// Select((BSkillKind)0) returns an empty list.
				if (_recoards[i].id == global::App.MasterEnum.BSkill.None) continue;
				List<BSkill> list;
				// The first row of a kind creates that kind's list; later rows of the same kind
				// append to it.
				if (!_recoardsByKind.TryGetValue((int)_recoards[i].kind, out list))
				{
					list = new List<BSkill>();
					// Registers the new list under the kind's int value before any record is
					// added, so the Add below always lands in the cached list.
					_recoardsByKind.Add((int)_recoards[i].kind, list);
				}
				// Appending in table order is what keeps each list in ascending level order.
				list.Add(_recoards[i]);
			}
		}

		/// <summary>
		/// The levels of a skill kind in ascending order, or an empty list.
		/// </summary>
		public static List<BSkill> Select(global::App.MasterEnum.BSkillKind kind)
		{
			// Reads the cache filled by Preprocess; no lookup in the table itself happens here.
			List<BSkill> ret;
			// Returns the cached list itself, not a copy. A caller that adds, removes or sorts
			// items changes what later calls to this method and to Select(kind, level) see.
			if (_recoardsByKind.TryGetValue((int)kind, out ret))
				return ret;
			// A kind with no rows, or any kind before Preprocess has run, gets a new empty list on
			// each call and never null. Changes to that list are not stored anywhere.
			return new List<BSkill>();
		}

		/// <summary>
		/// The given level of a skill kind, or null.
		/// </summary>
		public static BSkill Select(global::App.MasterEnum.BSkillKind kind, int level)
		{
			// Goes through Select(kind), so it returns null for every kind and level until
			// Preprocess has run.
			var list = Select(kind);
			// Linear scan, at most 15 steps for the largest kinds; the first record with a
			// matching level wins. For example, kind 9 with level 3 returns the 903 record, while
			// level 4 runs past all three and falls through to null.
			for (int i = 0; i < list.Count; ++i)
			{
				// Compares against the stored level only, so level 0, negative levels and levels
				// above a kind's top all miss.
				if (list[i].level == level)
					return list[i];
			}
			// A missing level and an unfilled cache give the same null, so the two cases cannot be
			// told apart here.
			return null;
		}

		/// <summary>
		/// Unity calls this once before the first scene loads, without any caller in code. It
		/// registers SetLanguage only; it does not run Preprocess, so the per-kind cache still
		/// needs its own call.
		/// </summary>
		[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
		static void RuntimeInitializeOnLoadMethod()
		{
			// Returns early on every call after the first, so the delegate is never added twice.
			if (_RuntimeInitializeOnLoadMethod) return;
			// The flag is set before the registration, so any further call stops at the check
			// above.
			_RuntimeInitializeOnLoadMethod = true;
			// Passes SetLanguage to MasterDataExtension as a delegate that takes a Language.
			MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
		}

		/// <summary>
		/// Walks all 148 rows, None included, and switches both Lstring objects of each row in
		/// place. No record is rebuilt, so _keymap, the per-kind lists and any references callers
		/// hold keep pointing at the same records and see the new strings at once. It can also be
		/// called directly, not only through the registered delegate.
		/// </summary>
		public static void SetLanguage(Language lang)
		{
			// Goes over the array itself rather than the cache, so it reaches every row whether or
			// not Preprocess has run.
			for (int i = 0; i < _recoards.Length; ++i)
			{
				// Each row has its own pair of Lstring objects, so title and text are switched
				// separately.
				_recoards[i].title.ChangeLanguage(lang);
				_recoards[i].text.ChangeLanguage(lang);
			}
		}
	}
}
