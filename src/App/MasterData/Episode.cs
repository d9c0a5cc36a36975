/*
 * Holds a fixed table of episode records written in code and offers two lookups over it: one by
 * episode id, through a dictionary built when the type initializes, and one by event, through a
 * grouping that Preprocess builds. Each record carries a numeric value, its owning event, the ids
 * of the previous and next episode, a play condition with three numeric parameters, and a title
 * display flag. Static field initializers run top to bottom, so the record array exists before the
 * id dictionary reads from it by position. The by-event grouping starts empty and stays empty
 * until Preprocess runs. Until then, Select by event returns a new empty list for every event.
 * Every property has a private setter and is set only in the constructor, so records can't be
 * changed from outside.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Episodes of the story events, chained by prevEpisode and nextEpisode within their event.
	/// </summary>
	public class Episode
	{
		/// <summary>
		/// Cache that Preprocess fills. The key is the event cast to int and the value is that
		/// event's episodes in array order. It is created empty at type initialization and only
		/// Preprocess writes to it. It holds no reference to _recoards until Preprocess runs, so
		/// declaring it above _recoards is harmless.
		/// </summary>
		static readonly Dictionary<int, List<Episode>> _recoardsByEvent = new Dictionary<int, List<Episode>>();

		/// <summary>
		/// Copies each argument into the matching property without checking it. prevEpisode and
		/// nextEpisode are stored as enum ids, not object references, so a link naming an id with
		/// no row isn't detected here. Following a link means calling Select with the stored id.
		/// The constructor is public, but only rows placed in _recoards reach _keymap and
		/// Preprocess.
		/// </summary>
		public Episode(global::App.MasterEnum.Episode id, int value, global::App.MasterEnum.Event @event, global::App.MasterEnum.Episode prevEpisode, global::App.MasterEnum.Episode nextEpisode, global::App.MasterEnum.EpiPlayCond cond, int numParam, int numParam2, int numParam3, bool dispTitle)
		{
			this.id = id;
			this.value = value;
			this.@event = @event;
			this.prevEpisode = prevEpisode;
			this.nextEpisode = nextEpisode;
			this.cond = cond;
			this.numParam = numParam;
			this.numParam2 = numParam2;
			this.numParam3 = numParam3;
			this.dispTitle = dispTitle;
		}

		/// <summary>
		/// The master table. Row 0 is a placeholder with every field at None, 0 or false;
		/// Preprocess skips it by id, but _keymap still lists it under key 0. Array position
		/// matters: _keymap reads rows by index through RIDX. Inserting, removing or reordering a
		/// row shifts every later index, and keys then point at the wrong records unless _keymap
		/// and RIDX are renumbered to match. Each MedalStory row has its own event, while its
		/// prevEpisode names the MedalStory row before it. After Preprocess, each of those events
		/// therefore holds a single episode.
		/// </summary>
		static readonly Episode[] _recoards = new Episode[]
		{
			new Episode(global::App.MasterEnum.Episode.None, 0, global::App.MasterEnum.Event.None, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Prologue, 1, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_Contract1, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Contract1, 2, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Prologue, global::App.MasterEnum.Episode.Episode_Contract2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Contract2, 3, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Contract1, global::App.MasterEnum.Episode.Episode_Adventure1, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Adventure1, 4, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Contract2, global::App.MasterEnum.Episode.Episode_Adventure2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Adventure2, 5, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Adventure1, global::App.MasterEnum.Episode.Episode_Areana1, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Areana1, 6, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Adventure2, global::App.MasterEnum.Episode.Episode_Areana2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Areana2, 7, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Areana1, global::App.MasterEnum.Episode.Episode_Chapter2_1, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Chapter2_1, 8, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Areana2, global::App.MasterEnum.Episode.Episode_Chapter2_2, global::App.MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult, 1, 1, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Chapter2_2, 9, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Chapter2_1, global::App.MasterEnum.Episode.Episode_Chapter3_1, global::App.MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult, 1, 2, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Chapter3_1, 10, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Chapter2_2, global::App.MasterEnum.Episode.Episode_Chapter3_2, global::App.MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult, 2, 1, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Chapter3_2, 11, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Chapter3_1, global::App.MasterEnum.Episode.Episode_Chapter3_3, global::App.MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult, 2, 2, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Chapter3_3, 12, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Chapter3_2, global::App.MasterEnum.Episode.Episode_Chapter4_1, global::App.MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult, 2, 3, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Chapter4_1, 13, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Chapter3_3, global::App.MasterEnum.Episode.Episode_Chapter4_2, global::App.MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult, 3, 1, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Chapter4_2, 14, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Chapter4_1, global::App.MasterEnum.Episode.Episode_Chapter4_3, global::App.MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult, 3, 2, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Chapter4_3, 15, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Chapter4_2, global::App.MasterEnum.Episode.Episode_Chapter5_1, global::App.MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult, 3, 3, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Chapter5_1, 16, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Chapter4_3, global::App.MasterEnum.Episode.Episode_Chapter5_2, global::App.MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult, 4, 1, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Chapter5_2, 17, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Chapter5_1, global::App.MasterEnum.Episode.Episode_Chapter5_3, global::App.MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult, 4, 2, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Chapter5_3, 18, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Chapter5_2, global::App.MasterEnum.Episode.Episode_Chapter5_4, global::App.MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult, 4, 3, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Chapter5_4, 19, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Chapter5_3, global::App.MasterEnum.Episode.Episode_Chapter5_5, global::App.MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult, 4, 4, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Chapter5_5, 20, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Chapter5_4, global::App.MasterEnum.Episode.Episode_Chapter5_6, global::App.MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult, 4, 5, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Chapter5_6, 21, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Chapter5_5, global::App.MasterEnum.Episode.Episode_Chapter6_1, global::App.MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult, 4, 6, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Chapter6_1, 22, global::App.MasterEnum.Event.Event_MainStory, global::App.MasterEnum.Episode.Episode_Chapter5_6, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult, 5, 1, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_SunnyStory1, 100, global::App.MasterEnum.Event.Event_SunnyStory, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_SunnyStory2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_SunnyStory2, 101, global::App.MasterEnum.Event.Event_SunnyStory, global::App.MasterEnum.Episode.Episode_SunnyStory1, global::App.MasterEnum.Episode.Episode_SunnyStory3, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_SunnyStory3, 102, global::App.MasterEnum.Event.Event_SunnyStory, global::App.MasterEnum.Episode.Episode_SunnyStory2, global::App.MasterEnum.Episode.Episode_SunnyStory4, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_SunnyStory4, 103, global::App.MasterEnum.Event.Event_SunnyStory, global::App.MasterEnum.Episode.Episode_SunnyStory3, global::App.MasterEnum.Episode.Episode_SunnyStory5, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_SunnyStory5, 104, global::App.MasterEnum.Event.Event_SunnyStory, global::App.MasterEnum.Episode.Episode_SunnyStory4, global::App.MasterEnum.Episode.Episode_SunnyStory6, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_SunnyStory6, 105, global::App.MasterEnum.Event.Event_SunnyStory, global::App.MasterEnum.Episode.Episode_SunnyStory5, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_AkkaAndPoseyStory1, 140, global::App.MasterEnum.Event.Event_AkkaAndPoseyStory, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_AkkaAndPoseyStory2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_AkkaAndPoseyStory2, 141, global::App.MasterEnum.Event.Event_AkkaAndPoseyStory, global::App.MasterEnum.Episode.Episode_AkkaAndPoseyStory1, global::App.MasterEnum.Episode.Episode_AkkaAndPoseyStory3, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_AkkaAndPoseyStory3, 142, global::App.MasterEnum.Event.Event_AkkaAndPoseyStory, global::App.MasterEnum.Episode.Episode_AkkaAndPoseyStory2, global::App.MasterEnum.Episode.Episode_AkkaAndPoseyStory4, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_AkkaAndPoseyStory4, 143, global::App.MasterEnum.Event.Event_AkkaAndPoseyStory, global::App.MasterEnum.Episode.Episode_AkkaAndPoseyStory3, global::App.MasterEnum.Episode.Episode_AkkaAndPoseyStory5, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_AkkaAndPoseyStory5, 144, global::App.MasterEnum.Event.Event_AkkaAndPoseyStory, global::App.MasterEnum.Episode.Episode_AkkaAndPoseyStory4, global::App.MasterEnum.Episode.Episode_AkkaAndPoseyStory6, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_AkkaAndPoseyStory6, 145, global::App.MasterEnum.Event.Event_AkkaAndPoseyStory, global::App.MasterEnum.Episode.Episode_AkkaAndPoseyStory5, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_LululinaStory1, 160, global::App.MasterEnum.Event.Event_LululinaStory, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_LululinaStory2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_LululinaStory2, 161, global::App.MasterEnum.Event.Event_LululinaStory, global::App.MasterEnum.Episode.Episode_LululinaStory1, global::App.MasterEnum.Episode.Episode_LululinaStory3, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_LululinaStory3, 162, global::App.MasterEnum.Event.Event_LululinaStory, global::App.MasterEnum.Episode.Episode_LululinaStory2, global::App.MasterEnum.Episode.Episode_LululinaStory4, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_LululinaStory4, 163, global::App.MasterEnum.Event.Event_LululinaStory, global::App.MasterEnum.Episode.Episode_LululinaStory3, global::App.MasterEnum.Episode.Episode_LululinaStory5, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_LululinaStory5, 164, global::App.MasterEnum.Event.Event_LululinaStory, global::App.MasterEnum.Episode.Episode_LululinaStory4, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_ArthurStory1, 200, global::App.MasterEnum.Event.Event_ArthurStory, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_ArthurStory2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_ArthurStory2, 201, global::App.MasterEnum.Event.Event_ArthurStory, global::App.MasterEnum.Episode.Episode_ArthurStory1, global::App.MasterEnum.Episode.Episode_ArthurStory3, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_ArthurStory3, 202, global::App.MasterEnum.Event.Event_ArthurStory, global::App.MasterEnum.Episode.Episode_ArthurStory2, global::App.MasterEnum.Episode.Episode_ArthurStory4, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_ArthurStory4, 203, global::App.MasterEnum.Event.Event_ArthurStory, global::App.MasterEnum.Episode.Episode_ArthurStory3, global::App.MasterEnum.Episode.Episode_ArthurStory5, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_ArthurStory5, 204, global::App.MasterEnum.Event.Event_ArthurStory, global::App.MasterEnum.Episode.Episode_ArthurStory4, global::App.MasterEnum.Episode.Episode_ArthurStory6, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_ArthurStory6, 205, global::App.MasterEnum.Event.Event_ArthurStory, global::App.MasterEnum.Episode.Episode_ArthurStory5, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_MarpoloStory1, 120, global::App.MasterEnum.Event.Event_MarpoloStory, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_MarpoloStory2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_MarpoloStory2, 121, global::App.MasterEnum.Event.Event_MarpoloStory, global::App.MasterEnum.Episode.Episode_MarpoloStory1, global::App.MasterEnum.Episode.Episode_MarpoloStory3, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_MarpoloStory3, 122, global::App.MasterEnum.Event.Event_MarpoloStory, global::App.MasterEnum.Episode.Episode_MarpoloStory2, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_GaburielStory1, 220, global::App.MasterEnum.Event.Event_GaburielStory, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_GaburielStory2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_GaburielStory2, 221, global::App.MasterEnum.Event.Event_GaburielStory, global::App.MasterEnum.Episode.Episode_GaburielStory1, global::App.MasterEnum.Episode.Episode_GaburielStory3, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_GaburielStory3, 222, global::App.MasterEnum.Event.Event_GaburielStory, global::App.MasterEnum.Episode.Episode_GaburielStory2, global::App.MasterEnum.Episode.Episode_GaburielStory4, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_GaburielStory4, 223, global::App.MasterEnum.Event.Event_GaburielStory, global::App.MasterEnum.Episode.Episode_GaburielStory3, global::App.MasterEnum.Episode.Episode_GaburielStory5, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_GaburielStory5, 224, global::App.MasterEnum.Event.Event_GaburielStory, global::App.MasterEnum.Episode.Episode_GaburielStory4, global::App.MasterEnum.Episode.Episode_GaburielStory6, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_GaburielStory6, 225, global::App.MasterEnum.Event.Event_GaburielStory, global::App.MasterEnum.Episode.Episode_GaburielStory5, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_BahamutStory1, 180, global::App.MasterEnum.Event.Event_BahamutStory, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_BahamutStory2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_BahamutStory2, 181, global::App.MasterEnum.Event.Event_BahamutStory, global::App.MasterEnum.Episode.Episode_BahamutStory1, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Shosai1, 260, global::App.MasterEnum.Event.Event_Shosai, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_BalloonCorp1, 240, global::App.MasterEnum.Event.Event_BalloonCorp, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Luckey1, 320, global::App.MasterEnum.Event.Event_Luckey, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Usank1, 280, global::App.MasterEnum.Event.Event_Usank, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Sany1, 400, global::App.MasterEnum.Event.Event_Sany, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_AkkaAndPosey1, 440, global::App.MasterEnum.Event.Event_AkkaAndPosey, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Lululina1, 460, global::App.MasterEnum.Event.Event_Lululina, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Marpolo1, 420, global::App.MasterEnum.Event.Event_Marpolo, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Bahamut1, 480, global::App.MasterEnum.Event.Event_Bahamut, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Blue1, 540, global::App.MasterEnum.Event.Event_Blue, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_Blue2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Blue2, 541, global::App.MasterEnum.Event.Event_Blue, global::App.MasterEnum.Episode.Episode_Blue1, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Kemonas1, 550, global::App.MasterEnum.Event.Event_Kemonas, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_Kemonas2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Kemonas2, 551, global::App.MasterEnum.Event.Event_Kemonas, global::App.MasterEnum.Episode.Episode_Kemonas1, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Gurumin1, 300, global::App.MasterEnum.Event.Event_Gurumin, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_Gurumin2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Gurumin2, 301, global::App.MasterEnum.Event.Event_Gurumin, global::App.MasterEnum.Episode.Episode_Gurumin1, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Munk1, 560, global::App.MasterEnum.Event.Event_Munk, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_Munk2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Munk2, 561, global::App.MasterEnum.Event.Event_Munk, global::App.MasterEnum.Episode.Episode_Munk1, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Burney1, 610, global::App.MasterEnum.Event.Event_Burney, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_Burney2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Burney2, 611, global::App.MasterEnum.Event.Event_Burney, global::App.MasterEnum.Episode.Episode_Burney1, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Arthur1, 500, global::App.MasterEnum.Event.Event_Arthur, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_Arthur2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Arthur2, 501, global::App.MasterEnum.Event.Event_Arthur, global::App.MasterEnum.Episode.Episode_Arthur1, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Gaburiel1, 520, global::App.MasterEnum.Event.Event_Gaburiel, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_Gaburiel2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Gaburiel2, 521, global::App.MasterEnum.Event.Event_Gaburiel, global::App.MasterEnum.Episode.Episode_Gaburiel1, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Magos1, 340, global::App.MasterEnum.Event.Event_Magos, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_Magos2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Magos2, 341, global::App.MasterEnum.Event.Event_Magos, global::App.MasterEnum.Episode.Episode_Magos1, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_DwarfGirl, 700, global::App.MasterEnum.Event.Event_DwarfGirl, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_MasterCalibur1, 380, global::App.MasterEnum.Event.Event_MasterCalibur, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_MasterCalibur2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_MasterCalibur2, 381, global::App.MasterEnum.Event.Event_MasterCalibur, global::App.MasterEnum.Episode.Episode_MasterCalibur1, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Helm1, 580, global::App.MasterEnum.Event.Event_Helm, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_Helm2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Helm2, 581, global::App.MasterEnum.Event.Event_Helm, global::App.MasterEnum.Episode.Episode_Helm1, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Cape1, 590, global::App.MasterEnum.Event.Event_Cape, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_Cape2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Cape2, 591, global::App.MasterEnum.Event.Event_Cape, global::App.MasterEnum.Episode.Episode_Cape1, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Blade1, 600, global::App.MasterEnum.Event.Event_Blade, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_Blade2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Blade2, 601, global::App.MasterEnum.Event.Event_Blade, global::App.MasterEnum.Episode.Episode_Blade1, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_Madroska1, 360, global::App.MasterEnum.Event.Event_Madroska, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.Episode_Madroska2, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_Madroska2, 361, global::App.MasterEnum.Event.Event_Madroska, global::App.MasterEnum.Episode.Episode_Madroska1, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_MedalStory1, 640, global::App.MasterEnum.Event.Event_MedalStory1, global::App.MasterEnum.Episode.None, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, true),
			new Episode(global::App.MasterEnum.Episode.Episode_MedalStory2, 641, global::App.MasterEnum.Event.Event_MedalStory2, global::App.MasterEnum.Episode.Episode_MedalStory1, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_MedalStory3, 642, global::App.MasterEnum.Event.Event_MedalStory3, global::App.MasterEnum.Episode.Episode_MedalStory2, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_MedalStory4, 643, global::App.MasterEnum.Event.Event_MedalStory4, global::App.MasterEnum.Episode.Episode_MedalStory3, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_MedalStory5, 644, global::App.MasterEnum.Event.Event_MedalStory5, global::App.MasterEnum.Episode.Episode_MedalStory4, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_MedalStory6, 645, global::App.MasterEnum.Event.Event_MedalStory6, global::App.MasterEnum.Episode.Episode_MedalStory5, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_MedalStory7, 646, global::App.MasterEnum.Event.Event_MedalStory7, global::App.MasterEnum.Episode.Episode_MedalStory6, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_MedalStory8, 647, global::App.MasterEnum.Event.Event_MedalStory8, global::App.MasterEnum.Episode.Episode_MedalStory7, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_MedalStory9, 648, global::App.MasterEnum.Event.Event_MedalStory9, global::App.MasterEnum.Episode.Episode_MedalStory8, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_MedalStory10, 649, global::App.MasterEnum.Event.Event_MedalStory10, global::App.MasterEnum.Episode.Episode_MedalStory9, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_MedalStory11, 650, global::App.MasterEnum.Event.Event_MedalStory11, global::App.MasterEnum.Episode.Episode_MedalStory10, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_MedalStory12, 651, global::App.MasterEnum.Event.Event_MedalStory12, global::App.MasterEnum.Episode.Episode_MedalStory11, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
			new Episode(global::App.MasterEnum.Episode.Episode_MedalStory13, 652, global::App.MasterEnum.Event.Event_MedalStory13, global::App.MasterEnum.Episode.Episode_MedalStory12, global::App.MasterEnum.Episode.None, global::App.MasterEnum.EpiPlayCond.None, 0, 0, 0, false),
		};
		/// <summary>
		/// Returns the backing array itself, not a copy. Assigning an element through it changes
		/// what a later Preprocess groups, while _keymap keeps the references it took at type
		/// initialization.
		/// </summary>
		public static Episode[] recoards { get { return _recoards; } }

		/// <summary>
		/// The episode key. Select(Episode) casts it to int to find the record, and Preprocess
		/// compares it with None to recognize the placeholder row.
		/// </summary>
		public global::App.MasterEnum.Episode id { get; private set; }
		/// <summary>
		/// In this table each row's value equals its _keymap key, e.g. Episode_MarpoloStory1 has
		/// value 120 and sits under key 120 at index 46. Values are grouped in ranges per event,
		/// such as 100 to 105 for the SunnyStory event, but the array is not sorted by them: 200 to
		/// 205 come before 120 to 122.
		/// </summary>
		public int value { get; private set; }
		/// <summary>
		/// Grouping key for Preprocess and Select(Event), cast to int when stored in
		/// _recoardsByEvent.
		/// </summary>
		public global::App.MasterEnum.Event @event { get; private set; }
		/// <summary>
		/// An id, not a reference, resolved through Select(Episode). None here marks the first
		/// episode of a chain, e.g. Episode_Prologue and Episode_SunnyStory1.
		/// </summary>
		public global::App.MasterEnum.Episode prevEpisode { get; private set; }
		/// <summary>
		/// None here marks the last episode, e.g. Episode_Chapter6_1 and Episode_SunnyStory6.
		/// Single-row events such as Episode_Shosai1 and Episode_DwarfGirl have None in both links.
		/// </summary>
		public global::App.MasterEnum.Episode nextEpisode { get; private set; }
		/// <summary>
		/// Rows from the placeholder through Episode_Areana2, and every row outside
		/// Event_MainStory, use EpiPlayCond.None with all three parameters at 0. Episode_Chapter2_1
		/// through Episode_Chapter6_1 use EpiPlayCond_BattleResult.
		/// </summary>
		public global::App.MasterEnum.EpiPlayCond cond { get; private set; }
		/// <summary>
		/// In the EpiPlayCond_BattleResult rows, numParam and numParam2 step through the table as
		/// pairs. They run (1,1) and (1,2) for the Chapter2 rows, (2,1) to (2,3) for Chapter3,
		/// (3,1) to (3,3) for Chapter4, (4,1) to (4,6) for Chapter5, and (5,1) for Chapter6_1. All
		/// other rows hold 0.
		/// </summary>
		public int numParam { get; private set; }
		public int numParam2 { get; private set; }
		/// <summary>
		/// Zero in every row of this table.
		/// </summary>
		public int numParam3 { get; private set; }
		/// <summary>
		/// In this table it is true exactly on rows that have no prevEpisode, apart from the
		/// placeholder row, and false on every row that has one.
		/// </summary>
		public bool dispTitle { get; private set; }

		/// <summary>
		/// Names for array positions 0 to 105, one per row of _recoards, and used only by the
		/// _keymap initializer. Each member's value equals the number in its name, so RIDX._46 is
		/// index 46. The highest member is 105, matching the 106 rows, so adding a row needs a new
		/// member here as well as a new _keymap entry.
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
		}
		/// <summary>
		/// Maps each row's value to its record by indexing _recoards. It must stay below _recoards:
		/// static field initializers run in textual order, and moving it above would index a
		/// still-null array and fail type initialization. The collection initializer calls Add, so
		/// a duplicate key would also throw during type initialization. Entries follow array order,
		/// not key order.
		/// </summary>
		static readonly Dictionary<int, Episode> _keymap = new Dictionary<int, Episode>()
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
			{ 100, _recoards[(int)RIDX._23] },
			{ 101, _recoards[(int)RIDX._24] },
			{ 102, _recoards[(int)RIDX._25] },
			{ 103, _recoards[(int)RIDX._26] },
			{ 104, _recoards[(int)RIDX._27] },
			{ 105, _recoards[(int)RIDX._28] },
			{ 140, _recoards[(int)RIDX._29] },
			{ 141, _recoards[(int)RIDX._30] },
			{ 142, _recoards[(int)RIDX._31] },
			{ 143, _recoards[(int)RIDX._32] },
			{ 144, _recoards[(int)RIDX._33] },
			{ 145, _recoards[(int)RIDX._34] },
			{ 160, _recoards[(int)RIDX._35] },
			{ 161, _recoards[(int)RIDX._36] },
			{ 162, _recoards[(int)RIDX._37] },
			{ 163, _recoards[(int)RIDX._38] },
			{ 164, _recoards[(int)RIDX._39] },
			{ 200, _recoards[(int)RIDX._40] },
			{ 201, _recoards[(int)RIDX._41] },
			{ 202, _recoards[(int)RIDX._42] },
			{ 203, _recoards[(int)RIDX._43] },
			{ 204, _recoards[(int)RIDX._44] },
			{ 205, _recoards[(int)RIDX._45] },
			{ 120, _recoards[(int)RIDX._46] },
			{ 121, _recoards[(int)RIDX._47] },
			{ 122, _recoards[(int)RIDX._48] },
			{ 220, _recoards[(int)RIDX._49] },
			{ 221, _recoards[(int)RIDX._50] },
			{ 222, _recoards[(int)RIDX._51] },
			{ 223, _recoards[(int)RIDX._52] },
			{ 224, _recoards[(int)RIDX._53] },
			{ 225, _recoards[(int)RIDX._54] },
			{ 180, _recoards[(int)RIDX._55] },
			{ 181, _recoards[(int)RIDX._56] },
			{ 260, _recoards[(int)RIDX._57] },
			{ 240, _recoards[(int)RIDX._58] },
			{ 320, _recoards[(int)RIDX._59] },
			{ 280, _recoards[(int)RIDX._60] },
			{ 400, _recoards[(int)RIDX._61] },
			{ 440, _recoards[(int)RIDX._62] },
			{ 460, _recoards[(int)RIDX._63] },
			{ 420, _recoards[(int)RIDX._64] },
			{ 480, _recoards[(int)RIDX._65] },
			{ 540, _recoards[(int)RIDX._66] },
			{ 541, _recoards[(int)RIDX._67] },
			{ 550, _recoards[(int)RIDX._68] },
			{ 551, _recoards[(int)RIDX._69] },
			{ 300, _recoards[(int)RIDX._70] },
			{ 301, _recoards[(int)RIDX._71] },
			{ 560, _recoards[(int)RIDX._72] },
			{ 561, _recoards[(int)RIDX._73] },
			{ 610, _recoards[(int)RIDX._74] },
			{ 611, _recoards[(int)RIDX._75] },
			{ 500, _recoards[(int)RIDX._76] },
			{ 501, _recoards[(int)RIDX._77] },
			{ 520, _recoards[(int)RIDX._78] },
			{ 521, _recoards[(int)RIDX._79] },
			{ 340, _recoards[(int)RIDX._80] },
			{ 341, _recoards[(int)RIDX._81] },
			{ 700, _recoards[(int)RIDX._82] },
			{ 380, _recoards[(int)RIDX._83] },
			{ 381, _recoards[(int)RIDX._84] },
			{ 580, _recoards[(int)RIDX._85] },
			{ 581, _recoards[(int)RIDX._86] },
			{ 590, _recoards[(int)RIDX._87] },
			{ 591, _recoards[(int)RIDX._88] },
			{ 600, _recoards[(int)RIDX._89] },
			{ 601, _recoards[(int)RIDX._90] },
			{ 360, _recoards[(int)RIDX._91] },
			{ 361, _recoards[(int)RIDX._92] },
			{ 640, _recoards[(int)RIDX._93] },
			{ 641, _recoards[(int)RIDX._94] },
			{ 642, _recoards[(int)RIDX._95] },
			{ 643, _recoards[(int)RIDX._96] },
			{ 644, _recoards[(int)RIDX._97] },
			{ 645, _recoards[(int)RIDX._98] },
			{ 646, _recoards[(int)RIDX._99] },
			{ 647, _recoards[(int)RIDX._100] },
			{ 648, _recoards[(int)RIDX._101] },
			{ 649, _recoards[(int)RIDX._102] },
			{ 650, _recoards[(int)RIDX._103] },
			{ 651, _recoards[(int)RIDX._104] },
			{ 652, _recoards[(int)RIDX._105] },
		};
		/// <summary>
		/// Casts the enum to int and looks it up in _keymap. It finds a record when the enum's
		/// numeric value equals some row's value; for example key 541 resolves through RIDX._67 to
		/// the Episode_Blue2 row. It reads only _keymap, so unlike Select(Event) it works without
		/// Preprocess having run.
		/// </summary>
		public static Episode Select(global::App.MasterEnum.Episode id)
		{
			Episode ret;
			// TryGetValue avoids the KeyNotFoundException that the dictionary indexer would throw
			// for an id with no row.
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			// Returns null on a miss rather than throwing, so callers following prevEpisode or
			// nextEpisode links must check for null.
			return null;
		}

		/// <summary>
		/// Rebuilds _recoardsByEvent from _recoards and must run before Select(Event) can return
		/// any episodes. It reads only the static table, so its result is the same each time it
		/// runs.
		/// </summary>
		public static void Preprocess()
		{
			// Clearing first makes repeated calls rebuild instead of appending every row a second
			// time. Lists handed out earlier are dropped from the dictionary but keep their
			// contents for callers still holding them.
			_recoardsByEvent.Clear();
			// Walks the array in index order, so each list keeps table order. For Event_MainStory
			// that gives 22 episodes, Episode_Prologue through Episode_Chapter6_1. Order comes
			// from array position, not from the prev/next links; for the chains in this table the
			// two agree.
			for (int i = 0; i < _recoards.Length; ++i)
			{
				// Skips the placeholder row, so it joins no list and no list is created for its
				// Event.None by this row.
				if (_recoards[i].id == global::App.MasterEnum.Episode.None) continue;
				List<Episode> list;
				// The first row seen for an event creates its list and registers it at once, so
				// later rows of that event append to the same object. For example,
				// Episode_MedalStory1 creates the Event_MedalStory1 list, and no other row joins
				// it.
				if (!_recoardsByEvent.TryGetValue((int)_recoards[i].@event, out list))
				{
					list = new List<Episode>();
					_recoardsByEvent.Add((int)_recoards[i].@event, list);
				}
				// Adds the same object that sits in _recoards and _keymap, not a copy, so both
				// Select overloads hand out shared instances.
				list.Add(_recoards[i]);
			}
		}

		/// <summary>
		/// The episodes of an event in their order, or an empty list.
		/// </summary>
		public static List<Episode> Select(global::App.MasterEnum.Event eventID)
		{
			// Returns the stored list itself. A caller that adds or removes items changes what
			// later calls for the same event see, until Preprocess replaces the list.
			List<Episode> ret;
			// The key is the event cast to int, matching how Preprocess stored it.
			if (_recoardsByEvent.TryGetValue((int)eventID, out ret))
				return ret;
			// Returns a new empty list on every miss. A miss happens before Preprocess has run,
			// and for events with no rows. Callers can modify the list without affecting the
			// cache, but they can't tell an event with no episodes from a grouping that was never
			// built.
			return new List<Episode>();
		}
	}
}
