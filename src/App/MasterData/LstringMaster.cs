/*
 * Holds a shared static table of story texts keyed by number, each an Lstring built with the same
 * text for both languages.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Texts shared by master tables, by number.
	/// </summary>
	public static class LstringMaster
	{
		/// <summary>
		/// The keys have gaps (16, 24, 78 to 90, 127 to 129), so the indexer throws
		/// KeyNotFoundException for a number such as 17. The Lstring objects are shared, so
		/// ChangeLanguage on an entry changes what every holder of that entry reads.
		/// </summary>
		public static readonly Dictionary<int, Lstring> StoryDic = new Dictionary<int, Lstring>()
		{
			{ 16, new Lstring("Story 16", "Story 16") },
			{ 24, new Lstring("Story 24", "Story 24") },
			{ 78, new Lstring("Story 78", "Story 78") },
			{ 79, new Lstring("Story 79", "Story 79") },
			{ 80, new Lstring("Story 80", "Story 80") },
			{ 81, new Lstring("Story 81", "Story 81") },
			{ 82, new Lstring("Story 82", "Story 82") },
			{ 83, new Lstring("Story 83", "Story 83") },
			{ 84, new Lstring("Story 84", "Story 84") },
			{ 85, new Lstring("Story 85", "Story 85") },
			{ 86, new Lstring("Story 86", "Story 86") },
			{ 87, new Lstring("Story 87", "Story 87") },
			{ 88, new Lstring("Story 88", "Story 88") },
			{ 89, new Lstring("Story 89", "Story 89") },
			{ 90, new Lstring("Story 90", "Story 90") },
			{ 127, new Lstring("Story 127", "Story 127") },
			{ 128, new Lstring("Story 128", "Story 128") },
			{ 129, new Lstring("Story 129", "Story 129") },
		};
	}
}
