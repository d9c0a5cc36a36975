/*
 * Holds a fixed table of event reward records and offers two lookups: by reward id through a
 * prebuilt dictionary, and by event and group through Group objects that Preprocess builds. Each
 * record pays either gold or a count of one item, and carries a rate that is summed per group. The
 * id lookup works as soon as the type is initialized. The event-and-group lookup returns null
 * until Preprocess has run, so Preprocess must be called first, and again whenever the groups
 * should be rebuilt. Group objects are shared and mutable, so RemoveAt on one changes what later
 * lookups see until the next Preprocess.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Rewards of the story events by event and group: an item or gold, drawn by rate.
	/// </summary>
	public class EventReward
	{
		/// <summary>
		/// Groups built by Preprocess, keyed by event number * 1000 + group number. The field is
		/// readonly, but its contents are cleared and refilled on each Preprocess call, and it
		/// stays empty until the first one, so Select(Event, int) returns null before then.
		/// </summary>
		static readonly Dictionary<long, Group> _groups = new Dictionary<long, Group>();

		/// <summary>
		/// Copies each column into properties that only this class can set. The argument order
		/// matches the column order of every table row. itemNum, gold and rate are all int, so a
		/// row with two of them swapped still compiles.
		/// </summary>
		public EventReward(global::App.MasterEnum.EventReward id, int value, global::App.MasterEnum.Event @event, int group, global::App.MasterEnum.Item item, int itemNum, int gold, int rate)
		{
			this.id = id;
			this.value = value;
			this.@event = @event;
			this.group = group;
			this.item = item;
			this.itemNum = itemNum;
			this.gold = gold;
			this.rate = rate;
		}

		/// <summary>
		/// Table of 142 records, where each record's value equals its array index. Index 0 is an
		/// all-zero placeholder with id None. The other 141 use group 0 and rate 1, and pay either
		/// 100 gold with no item or one item with no gold. The event sequence from MainStory to
		/// MedalStory13 repeats in blocks of 44, starting at indexes 1, 45 and 89, then in a final
		/// block of 9 (133 to 141). So the first nine events get four records each and the rest get
		/// three.
		/// </summary>
		static readonly EventReward[] _recoards = new EventReward[]
		{
			new EventReward(global::App.MasterEnum.EventReward.None, 0, global::App.MasterEnum.Event.None, 0, global::App.MasterEnum.Item.None, 0, 0, 0),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0001, 1, global::App.MasterEnum.Event.Event_MainStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0002, 2, global::App.MasterEnum.Event.Event_SunnyStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0003, 3, global::App.MasterEnum.Event.Event_AkkaAndPoseyStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0004, 4, global::App.MasterEnum.Event.Event_LululinaStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0005, 5, global::App.MasterEnum.Event.Event_ArthurStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0006, 6, global::App.MasterEnum.Event.Event_MarpoloStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0007, 7, global::App.MasterEnum.Event.Event_GaburielStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0008, 8, global::App.MasterEnum.Event.Event_BahamutStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0009, 9, global::App.MasterEnum.Event.Event_Shosai, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0010, 10, global::App.MasterEnum.Event.Event_BalloonCorp, 0, global::App.MasterEnum.Item.Item_0011, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0011, 11, global::App.MasterEnum.Event.Event_Luckey, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0012, 12, global::App.MasterEnum.Event.Event_Usank, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0013, 13, global::App.MasterEnum.Event.Event_Sany, 0, global::App.MasterEnum.Item.Item_0011, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0014, 14, global::App.MasterEnum.Event.Event_AkkaAndPosey, 0, global::App.MasterEnum.Item.Item_0011, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0015, 15, global::App.MasterEnum.Event.Event_Lululina, 0, global::App.MasterEnum.Item.Item_0011, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0016, 16, global::App.MasterEnum.Event.Event_Marpolo, 0, global::App.MasterEnum.Item.Item_0011, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0017, 17, global::App.MasterEnum.Event.Event_Bahamut, 0, global::App.MasterEnum.Item.Item_0011, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0018, 18, global::App.MasterEnum.Event.Event_Blue, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0019, 19, global::App.MasterEnum.Event.Event_Kemonas, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0020, 20, global::App.MasterEnum.Event.Event_Gurumin, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0021, 21, global::App.MasterEnum.Event.Event_Munk, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0022, 22, global::App.MasterEnum.Event.Event_Burney, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0023, 23, global::App.MasterEnum.Event.Event_Arthur, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0024, 24, global::App.MasterEnum.Event.Event_Gaburiel, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0025, 25, global::App.MasterEnum.Event.Event_Magos, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0026, 26, global::App.MasterEnum.Event.Event_DwarfGirl, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0027, 27, global::App.MasterEnum.Event.Event_Helm, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0028, 28, global::App.MasterEnum.Event.Event_Cape, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0029, 29, global::App.MasterEnum.Event.Event_Blade, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0030, 30, global::App.MasterEnum.Event.Event_Madroska, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0031, 31, global::App.MasterEnum.Event.Event_MasterCalibur, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0032, 32, global::App.MasterEnum.Event.Event_MedalStory1, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0033, 33, global::App.MasterEnum.Event.Event_MedalStory2, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0034, 34, global::App.MasterEnum.Event.Event_MedalStory3, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0035, 35, global::App.MasterEnum.Event.Event_MedalStory4, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0036, 36, global::App.MasterEnum.Event.Event_MedalStory5, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0037, 37, global::App.MasterEnum.Event.Event_MedalStory6, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0038, 38, global::App.MasterEnum.Event.Event_MedalStory7, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0039, 39, global::App.MasterEnum.Event.Event_MedalStory8, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0040, 40, global::App.MasterEnum.Event.Event_MedalStory9, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0041, 41, global::App.MasterEnum.Event.Event_MedalStory10, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0042, 42, global::App.MasterEnum.Event.Event_MedalStory11, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0043, 43, global::App.MasterEnum.Event.Event_MedalStory12, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0044, 44, global::App.MasterEnum.Event.Event_MedalStory13, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0045, 45, global::App.MasterEnum.Event.Event_MainStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0046, 46, global::App.MasterEnum.Event.Event_SunnyStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0047, 47, global::App.MasterEnum.Event.Event_AkkaAndPoseyStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0048, 48, global::App.MasterEnum.Event.Event_LululinaStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0049, 49, global::App.MasterEnum.Event.Event_ArthurStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0050, 50, global::App.MasterEnum.Event.Event_MarpoloStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0051, 51, global::App.MasterEnum.Event.Event_GaburielStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0052, 52, global::App.MasterEnum.Event.Event_BahamutStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0053, 53, global::App.MasterEnum.Event.Event_Shosai, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0054, 54, global::App.MasterEnum.Event.Event_BalloonCorp, 0, global::App.MasterEnum.Item.Item_0021, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0055, 55, global::App.MasterEnum.Event.Event_Luckey, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0056, 56, global::App.MasterEnum.Event.Event_Usank, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0057, 57, global::App.MasterEnum.Event.Event_Sany, 0, global::App.MasterEnum.Item.Item_0021, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0058, 58, global::App.MasterEnum.Event.Event_AkkaAndPosey, 0, global::App.MasterEnum.Item.Item_0021, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0059, 59, global::App.MasterEnum.Event.Event_Lululina, 0, global::App.MasterEnum.Item.Item_0021, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0060, 60, global::App.MasterEnum.Event.Event_Marpolo, 0, global::App.MasterEnum.Item.Item_0021, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0061, 61, global::App.MasterEnum.Event.Event_Bahamut, 0, global::App.MasterEnum.Item.Item_0021, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0062, 62, global::App.MasterEnum.Event.Event_Blue, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0063, 63, global::App.MasterEnum.Event.Event_Kemonas, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0064, 64, global::App.MasterEnum.Event.Event_Gurumin, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0065, 65, global::App.MasterEnum.Event.Event_Munk, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0066, 66, global::App.MasterEnum.Event.Event_Burney, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0067, 67, global::App.MasterEnum.Event.Event_Arthur, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0068, 68, global::App.MasterEnum.Event.Event_Gaburiel, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0069, 69, global::App.MasterEnum.Event.Event_Magos, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0070, 70, global::App.MasterEnum.Event.Event_DwarfGirl, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0071, 71, global::App.MasterEnum.Event.Event_Helm, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0072, 72, global::App.MasterEnum.Event.Event_Cape, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0073, 73, global::App.MasterEnum.Event.Event_Blade, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0074, 74, global::App.MasterEnum.Event.Event_Madroska, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0075, 75, global::App.MasterEnum.Event.Event_MasterCalibur, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0076, 76, global::App.MasterEnum.Event.Event_MedalStory1, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0077, 77, global::App.MasterEnum.Event.Event_MedalStory2, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0078, 78, global::App.MasterEnum.Event.Event_MedalStory3, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0079, 79, global::App.MasterEnum.Event.Event_MedalStory4, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0080, 80, global::App.MasterEnum.Event.Event_MedalStory5, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0081, 81, global::App.MasterEnum.Event.Event_MedalStory6, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0082, 82, global::App.MasterEnum.Event.Event_MedalStory7, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0083, 83, global::App.MasterEnum.Event.Event_MedalStory8, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0084, 84, global::App.MasterEnum.Event.Event_MedalStory9, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0085, 85, global::App.MasterEnum.Event.Event_MedalStory10, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0086, 86, global::App.MasterEnum.Event.Event_MedalStory11, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0087, 87, global::App.MasterEnum.Event.Event_MedalStory12, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0088, 88, global::App.MasterEnum.Event.Event_MedalStory13, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0089, 89, global::App.MasterEnum.Event.Event_MainStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0090, 90, global::App.MasterEnum.Event.Event_SunnyStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0091, 91, global::App.MasterEnum.Event.Event_AkkaAndPoseyStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0092, 92, global::App.MasterEnum.Event.Event_LululinaStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0093, 93, global::App.MasterEnum.Event.Event_ArthurStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0094, 94, global::App.MasterEnum.Event.Event_MarpoloStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0095, 95, global::App.MasterEnum.Event.Event_GaburielStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0096, 96, global::App.MasterEnum.Event.Event_BahamutStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0097, 97, global::App.MasterEnum.Event.Event_Shosai, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0098, 98, global::App.MasterEnum.Event.Event_BalloonCorp, 0, global::App.MasterEnum.Item.Item_0031, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0099, 99, global::App.MasterEnum.Event.Event_Luckey, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0100, 100, global::App.MasterEnum.Event.Event_Usank, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0101, 101, global::App.MasterEnum.Event.Event_Sany, 0, global::App.MasterEnum.Item.Item_0031, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0102, 102, global::App.MasterEnum.Event.Event_AkkaAndPosey, 0, global::App.MasterEnum.Item.Item_0031, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0103, 103, global::App.MasterEnum.Event.Event_Lululina, 0, global::App.MasterEnum.Item.Item_0031, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0104, 104, global::App.MasterEnum.Event.Event_Marpolo, 0, global::App.MasterEnum.Item.Item_0031, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0105, 105, global::App.MasterEnum.Event.Event_Bahamut, 0, global::App.MasterEnum.Item.Item_0031, 1, 0, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0106, 106, global::App.MasterEnum.Event.Event_Blue, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0107, 107, global::App.MasterEnum.Event.Event_Kemonas, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0108, 108, global::App.MasterEnum.Event.Event_Gurumin, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0109, 109, global::App.MasterEnum.Event.Event_Munk, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0110, 110, global::App.MasterEnum.Event.Event_Burney, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0111, 111, global::App.MasterEnum.Event.Event_Arthur, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0112, 112, global::App.MasterEnum.Event.Event_Gaburiel, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0113, 113, global::App.MasterEnum.Event.Event_Magos, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0114, 114, global::App.MasterEnum.Event.Event_DwarfGirl, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0115, 115, global::App.MasterEnum.Event.Event_Helm, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0116, 116, global::App.MasterEnum.Event.Event_Cape, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0117, 117, global::App.MasterEnum.Event.Event_Blade, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0118, 118, global::App.MasterEnum.Event.Event_Madroska, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0119, 119, global::App.MasterEnum.Event.Event_MasterCalibur, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0120, 120, global::App.MasterEnum.Event.Event_MedalStory1, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0121, 121, global::App.MasterEnum.Event.Event_MedalStory2, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0122, 122, global::App.MasterEnum.Event.Event_MedalStory3, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0123, 123, global::App.MasterEnum.Event.Event_MedalStory4, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0124, 124, global::App.MasterEnum.Event.Event_MedalStory5, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0125, 125, global::App.MasterEnum.Event.Event_MedalStory6, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0126, 126, global::App.MasterEnum.Event.Event_MedalStory7, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0127, 127, global::App.MasterEnum.Event.Event_MedalStory8, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0128, 128, global::App.MasterEnum.Event.Event_MedalStory9, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0129, 129, global::App.MasterEnum.Event.Event_MedalStory10, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0130, 130, global::App.MasterEnum.Event.Event_MedalStory11, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0131, 131, global::App.MasterEnum.Event.Event_MedalStory12, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0132, 132, global::App.MasterEnum.Event.Event_MedalStory13, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0133, 133, global::App.MasterEnum.Event.Event_MainStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0134, 134, global::App.MasterEnum.Event.Event_SunnyStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0135, 135, global::App.MasterEnum.Event.Event_AkkaAndPoseyStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0136, 136, global::App.MasterEnum.Event.Event_LululinaStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0137, 137, global::App.MasterEnum.Event.Event_ArthurStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0138, 138, global::App.MasterEnum.Event.Event_MarpoloStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0139, 139, global::App.MasterEnum.Event.Event_GaburielStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0140, 140, global::App.MasterEnum.Event.Event_BahamutStory, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
			new EventReward(global::App.MasterEnum.EventReward.EventReward_0141, 141, global::App.MasterEnum.Event.Event_Shosai, 0, global::App.MasterEnum.Item.None, 0, 100, 1),
		};
		/// <summary>
		/// Returns the table array itself, so callers share the same record objects that Select and
		/// Preprocess use. Replacing a slot would change what Preprocess groups but not what
		/// Select(id) returns, because _keymap keeps its own references taken at initialization.
		/// </summary>
		public static EventReward[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.EventReward id { get; private set; }
		public int value { get; private set; }
		public global::App.MasterEnum.Event @event { get; private set; }
		/// <summary>
		/// Group number within the event, combined with it into the key event * 1000 + group. Every
		/// record in the table has group 0, so each event forms exactly one group.
		/// </summary>
		public int group { get; private set; }
		/// <summary>
		/// Item paid by the record, or None for a gold reward. In the table it is set only for the
		/// BalloonCorp, Sany, AkkaAndPosey, Lululina, Marpolo and Bahamut records, using Item_0011,
		/// Item_0021 and Item_0031 in the first three blocks, each with itemNum 1 and gold 0.
		/// </summary>
		public global::App.MasterEnum.Item item { get; private set; }
		public int itemNum { get; private set; }
		public int gold { get; private set; }
		/// <summary>
		/// Weight summed into Group.totalRate. Every record except the placeholder has rate 1, so
		/// within a group each record holds an equal share: in a group of three, each holds 1 of a
		/// total of 3.
		/// </summary>
		public int rate { get; private set; }

		/// <summary>
		/// Names each array position for the key map below. Member n has the number n, from 0 to
		/// 141, so adding a record means adding a member here and a map entry pointing at the new
		/// index.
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
			_111 = 111,
			_112 = 112,
			_113 = 113,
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
			_125 = 125,
			_126 = 126,
			_127 = 127,
			_128 = 128,
			_129 = 129,
			_130 = 130,
			_131 = 131,
			_132 = 132,
			_133 = 133,
			_134 = 134,
			_135 = 135,
			_136 = 136,
			_137 = 137,
			_138 = 138,
			_139 = 139,
			_140 = 140,
			_141 = 141,
		}
		/// <summary>
		/// Maps each record's value to the record at the same array position; here value and index
		/// are equal, so key 54 is index 54. The initializer reads _recoards, and static field
		/// initializers run in textual order, so this field must stay below the table. Placed above
		/// it, the initializer would find _recoards still null and type initialization would fail.
		/// A repeated key would make the collection initializer's Add throw during initialization,
		/// so each value may appear once.
		/// </summary>
		static readonly Dictionary<int, EventReward> _keymap = new Dictionary<int, EventReward>()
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
			{ 15, _recoards[(int)RIDX._15] },
			{ 16, _recoards[(int)RIDX._16] },
			{ 17, _recoards[(int)RIDX._17] },
			{ 18, _recoards[(int)RIDX._18] },
			{ 19, _recoards[(int)RIDX._19] },
			{ 20, _recoards[(int)RIDX._20] },
			{ 21, _recoards[(int)RIDX._21] },
			{ 22, _recoards[(int)RIDX._22] },
			{ 23, _recoards[(int)RIDX._23] },
			{ 24, _recoards[(int)RIDX._24] },
			{ 25, _recoards[(int)RIDX._25] },
			{ 26, _recoards[(int)RIDX._26] },
			{ 27, _recoards[(int)RIDX._27] },
			{ 28, _recoards[(int)RIDX._28] },
			{ 29, _recoards[(int)RIDX._29] },
			{ 30, _recoards[(int)RIDX._30] },
			{ 31, _recoards[(int)RIDX._31] },
			{ 32, _recoards[(int)RIDX._32] },
			{ 33, _recoards[(int)RIDX._33] },
			{ 34, _recoards[(int)RIDX._34] },
			{ 35, _recoards[(int)RIDX._35] },
			{ 36, _recoards[(int)RIDX._36] },
			{ 37, _recoards[(int)RIDX._37] },
			{ 38, _recoards[(int)RIDX._38] },
			{ 39, _recoards[(int)RIDX._39] },
			{ 40, _recoards[(int)RIDX._40] },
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
			{ 59, _recoards[(int)RIDX._59] },
			{ 60, _recoards[(int)RIDX._60] },
			{ 61, _recoards[(int)RIDX._61] },
			{ 62, _recoards[(int)RIDX._62] },
			{ 63, _recoards[(int)RIDX._63] },
			{ 64, _recoards[(int)RIDX._64] },
			{ 65, _recoards[(int)RIDX._65] },
			{ 66, _recoards[(int)RIDX._66] },
			{ 67, _recoards[(int)RIDX._67] },
			{ 68, _recoards[(int)RIDX._68] },
			{ 69, _recoards[(int)RIDX._69] },
			{ 70, _recoards[(int)RIDX._70] },
			{ 71, _recoards[(int)RIDX._71] },
			{ 72, _recoards[(int)RIDX._72] },
			{ 73, _recoards[(int)RIDX._73] },
			{ 74, _recoards[(int)RIDX._74] },
			{ 75, _recoards[(int)RIDX._75] },
			{ 76, _recoards[(int)RIDX._76] },
			{ 77, _recoards[(int)RIDX._77] },
			{ 78, _recoards[(int)RIDX._78] },
			{ 79, _recoards[(int)RIDX._79] },
			{ 80, _recoards[(int)RIDX._80] },
			{ 81, _recoards[(int)RIDX._81] },
			{ 82, _recoards[(int)RIDX._82] },
			{ 83, _recoards[(int)RIDX._83] },
			{ 84, _recoards[(int)RIDX._84] },
			{ 85, _recoards[(int)RIDX._85] },
			{ 86, _recoards[(int)RIDX._86] },
			{ 87, _recoards[(int)RIDX._87] },
			{ 88, _recoards[(int)RIDX._88] },
			{ 89, _recoards[(int)RIDX._89] },
			{ 90, _recoards[(int)RIDX._90] },
			{ 91, _recoards[(int)RIDX._91] },
			{ 92, _recoards[(int)RIDX._92] },
			{ 93, _recoards[(int)RIDX._93] },
			{ 94, _recoards[(int)RIDX._94] },
			{ 95, _recoards[(int)RIDX._95] },
			{ 96, _recoards[(int)RIDX._96] },
			{ 97, _recoards[(int)RIDX._97] },
			{ 98, _recoards[(int)RIDX._98] },
			{ 99, _recoards[(int)RIDX._99] },
			{ 100, _recoards[(int)RIDX._100] },
			{ 101, _recoards[(int)RIDX._101] },
			{ 102, _recoards[(int)RIDX._102] },
			{ 103, _recoards[(int)RIDX._103] },
			{ 104, _recoards[(int)RIDX._104] },
			{ 105, _recoards[(int)RIDX._105] },
			{ 106, _recoards[(int)RIDX._106] },
			{ 107, _recoards[(int)RIDX._107] },
			{ 108, _recoards[(int)RIDX._108] },
			{ 109, _recoards[(int)RIDX._109] },
			{ 110, _recoards[(int)RIDX._110] },
			{ 111, _recoards[(int)RIDX._111] },
			{ 112, _recoards[(int)RIDX._112] },
			{ 113, _recoards[(int)RIDX._113] },
			{ 114, _recoards[(int)RIDX._114] },
			{ 115, _recoards[(int)RIDX._115] },
			{ 116, _recoards[(int)RIDX._116] },
			{ 117, _recoards[(int)RIDX._117] },
			{ 118, _recoards[(int)RIDX._118] },
			{ 119, _recoards[(int)RIDX._119] },
			{ 120, _recoards[(int)RIDX._120] },
			{ 121, _recoards[(int)RIDX._121] },
			{ 122, _recoards[(int)RIDX._122] },
			{ 123, _recoards[(int)RIDX._123] },
			{ 124, _recoards[(int)RIDX._124] },
			{ 125, _recoards[(int)RIDX._125] },
			{ 126, _recoards[(int)RIDX._126] },
			{ 127, _recoards[(int)RIDX._127] },
			{ 128, _recoards[(int)RIDX._128] },
			{ 129, _recoards[(int)RIDX._129] },
			{ 130, _recoards[(int)RIDX._130] },
			{ 131, _recoards[(int)RIDX._131] },
			{ 132, _recoards[(int)RIDX._132] },
			{ 133, _recoards[(int)RIDX._133] },
			{ 134, _recoards[(int)RIDX._134] },
			{ 135, _recoards[(int)RIDX._135] },
			{ 136, _recoards[(int)RIDX._136] },
			{ 137, _recoards[(int)RIDX._137] },
			{ 138, _recoards[(int)RIDX._138] },
			{ 139, _recoards[(int)RIDX._139] },
			{ 140, _recoards[(int)RIDX._140] },
			{ 141, _recoards[(int)RIDX._141] },
		};
		/// <summary>
		/// Looks the id up by its integer value, so it finds a record only when that number equals
		/// a record's value column; any other id yields null rather than an exception. It does not
		/// depend on Preprocess. The result is the shared record instance.
		/// </summary>
		public static EventReward Select(global::App.MasterEnum.EventReward id)
		{
			EventReward ret;
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			return null;
		}

		/// <summary>
		/// Rebuilds _groups from the table. Each non-placeholder record is appended to the group
		/// for its event and group number, and a Group is created the first time a key appears.
		/// Groups keep table order: the MainStory group lists the records at indexes 1, 45, 89 and
		/// 133, with totalRate 4.
		/// </summary>
		public static void Preprocess()
		{
			// Clearing first lets Preprocess run again without adding every record twice. The old
			// Group objects leave the map, so removals made through RemoveAt are undone for later
			// lookups, while callers still holding an old Group keep that earlier instance.
			_groups.Clear();
			for (int i = 0; i < _recoards.Length; ++i)
			{
				var rec = _recoards[i];
				// Skips the placeholder at index 0, which has event None, group 0 and rate 0. The
				// test is on id, so every other record is grouped whatever its rate.
				if (rec.id == global::App.MasterEnum.EventReward.None) continue;
				// The cast to long happens before the multiplication, so event * 1000 is computed
				// in 64 bits and cannot overflow int. Keys stay distinct only while group is
				// within 0 to 999. For an event numbered 7, group 2 gives 7002, but group 1000
				// would give 8000, the key of group 0 of event 8. Select(Event, int) must build
				// the key the same way.
				long key = (long)rec.@event * 1000 + rec.group;
				Group group;
				// A new Group is created and stored only when the key is not yet present, so later
				// records with the same key join the existing group.
				if (!_groups.TryGetValue(key, out group))
				{
					group = new Group();
					_groups.Add(key, group);
				}
				// Group.Add keeps the group's three lists and totalRate in step. Appending in loop
				// order leaves each group's records in table order.
				group.Add(rec);
			}
		}

		/// <summary>
		/// The rewards of one event group with their rates and a cache of their items' records.
		/// </summary>
		public class Group
		{
			/// <summary>
			/// Records of the group, index-aligned with rateList and mstItemsCache, so position i
			/// in each list refers to the same record. The lists are public, so changes must go
			/// through Add and RemoveAt to keep that alignment and totalRate correct.
			/// </summary>
			public List<EventReward> recordList = new List<EventReward>();
			/// <summary>
			/// Each record's rate, stored at the moment it was added, so RemoveAt can subtract
			/// exactly the amount that Add contributed.
			/// </summary>
			public List<int> rateList = new List<int>();
			/// <summary>
			/// One slot per record, set to null by Add. Nothing in this class fills the slots.
			/// RemoveAt drops a slot together with its record, so positions stay aligned.
			/// </summary>
			public List<Item> mstItemsCache = new List<Item>();
			/// <summary>
			/// Sum of rateList, maintained by Add and RemoveAt. It starts at 0, stays 0 for a group
			/// with no records, and is 3 for a group of three rate-1 records.
			/// </summary>
			public int totalRate;

			/// <summary>
			/// Appends the record, its rate and an empty cache slot at the same position, then adds
			/// the rate to totalRate. A record added twice appears twice and is counted twice.
			/// </summary>
			public void Add(EventReward rec)
			{
				recordList.Add(rec);
				rateList.Add(rec.rate);
				mstItemsCache.Add(null);
				totalRate += rec.rate;
			}

			/// <summary>
			/// Removes the entry at index from all three lists and takes its rate out of totalRate.
			/// For example, in a group of three rate-1 records, RemoveAt(0) leaves two records and
			/// totalRate 2.
			/// </summary>
			public void RemoveAt(int index)
			{
				// The rate is read before any list changes; reading it after the removals would
				// pick up the next entry's rate. An index out of range throws here, before
				// anything has been modified, so the lists and totalRate stay in step.
				totalRate -= rateList[index];
				recordList.RemoveAt(index);
				rateList.RemoveAt(index);
				mstItemsCache.RemoveAt(index);
			}
		}

		/// <summary>
		/// The rewards of an event's group, or null when the event has none.
		/// </summary>
		public static Group Select(global::App.MasterEnum.Event eventID, int group)
		{
			Group ret;
			// Uses the same key formula as Preprocess, so event 7 with group 2 looks up 7002.
			// Before Preprocess has run, every call returns null. After it, the returned Group is
			// the shared instance, so RemoveAt on it affects every later caller until the next
			// Preprocess.
			if (_groups.TryGetValue((long)eventID * 1000 + group, out ret))
				return ret;
			return null;
		}
	}
}
