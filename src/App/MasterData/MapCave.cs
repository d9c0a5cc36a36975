/*
 * Keeps a fixed table of cave records and offers two lookups over it; each record carries an id, a
 * key number, a map level, a draw ratio, two rates and three enemies. Select(id) reads a key map
 * that is built at type initialization from the table by position, and returns null for an unknown
 * id. Preprocess groups every record whose level is above zero into one LevelSet per level and
 * stores the sets in a shared static dictionary, which Select(level) reads. Select(level)
 * therefore returns only empty sets until Preprocess has run. Calling Preprocess again clears the
 * sets and rebuilds them from the table as it then stands.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Caves found on a cave map: the map level, the draw ratio, the level-up chances in percent and the enemies of each round.
	/// </summary>
	public class MapCave
	{
		/// <summary>
		/// Maps each level to its LevelSet and is shared by all callers; it stays empty until
		/// Preprocess fills it, and each later Preprocess call rebuilds it wholesale.
		/// </summary>
		static readonly Dictionary<int, LevelSet> _levelSets = new Dictionary<int, LevelSet>();

		/// <summary>
		/// Stores each argument unchanged; rounds keeps the caller's array itself rather than a
		/// copy, so later writes to that array show through the property.
		/// </summary>
		public MapCave(global::App.MasterEnum.MapCave id, int value, int level, int ratio, int SPLvUpRate, int ABILvUpRate, global::App.MasterEnum.Enemy[] rounds)
		{
			this.id = id;
			this.value = value;
			this.level = level;
			this.ratio = ratio;
			this.SPLvUpRate = SPLvUpRate;
			this.ABILvUpRate = ABILvUpRate;
			this.rounds = rounds;
		}

		/// <summary>
		/// Fifty records in fixed positions 0 to 49, which RIDX and _keymap address by index;
		/// reordering or inserting a record here changes what each key returns unless _keymap is
		/// renumbered to match. Position 0 is the None record, with level 0 and ratio 0. The rest
		/// are 7 records at level 1 (1001 to 1007), 14 at level 2 (2001 to 2014) and 28 at level 3
		/// (3001 to 3028), each with ratio 1 and both rates 10. From 1001 on, each record's first
		/// two enemies are the previous record's last two.
		/// </summary>
		static readonly MapCave[] _recoards = new MapCave[]
		{
			new MapCave(global::App.MasterEnum.MapCave.None, 0, 0, 0, 0, 0, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.None, global::App.MasterEnum.Enemy.None, global::App.MasterEnum.Enemy.None }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_1001, 1001, 1, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0112, global::App.MasterEnum.Enemy.Enemy_0211, global::App.MasterEnum.Enemy.Enemy_0212 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_1002, 1002, 1, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0211, global::App.MasterEnum.Enemy.Enemy_0212, global::App.MasterEnum.Enemy.Enemy_0221 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_1003, 1003, 1, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0212, global::App.MasterEnum.Enemy.Enemy_0221, global::App.MasterEnum.Enemy.Enemy_0222 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_1004, 1004, 1, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0221, global::App.MasterEnum.Enemy.Enemy_0222, global::App.MasterEnum.Enemy.Enemy_0311 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_1005, 1005, 1, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0222, global::App.MasterEnum.Enemy.Enemy_0311, global::App.MasterEnum.Enemy.Enemy_0312 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_1006, 1006, 1, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0311, global::App.MasterEnum.Enemy.Enemy_0312, global::App.MasterEnum.Enemy.Enemy_0313 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_1007, 1007, 1, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0312, global::App.MasterEnum.Enemy.Enemy_0313, global::App.MasterEnum.Enemy.Enemy_0321 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2001, 2001, 2, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0313, global::App.MasterEnum.Enemy.Enemy_0321, global::App.MasterEnum.Enemy.Enemy_0322 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2002, 2002, 2, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0321, global::App.MasterEnum.Enemy.Enemy_0322, global::App.MasterEnum.Enemy.Enemy_0323 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2003, 2003, 2, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0322, global::App.MasterEnum.Enemy.Enemy_0323, global::App.MasterEnum.Enemy.Enemy_0331 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2004, 2004, 2, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0323, global::App.MasterEnum.Enemy.Enemy_0331, global::App.MasterEnum.Enemy.Enemy_0332 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2005, 2005, 2, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0331, global::App.MasterEnum.Enemy.Enemy_0332, global::App.MasterEnum.Enemy.Enemy_0333 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2006, 2006, 2, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0332, global::App.MasterEnum.Enemy.Enemy_0333, global::App.MasterEnum.Enemy.Enemy_0411 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2007, 2007, 2, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0333, global::App.MasterEnum.Enemy.Enemy_0411, global::App.MasterEnum.Enemy.Enemy_0412 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2008, 2008, 2, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0411, global::App.MasterEnum.Enemy.Enemy_0412, global::App.MasterEnum.Enemy.Enemy_0413 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2009, 2009, 2, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0412, global::App.MasterEnum.Enemy.Enemy_0413, global::App.MasterEnum.Enemy.Enemy_0421 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2010, 2010, 2, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0413, global::App.MasterEnum.Enemy.Enemy_0421, global::App.MasterEnum.Enemy.Enemy_0422 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2011, 2011, 2, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0421, global::App.MasterEnum.Enemy.Enemy_0422, global::App.MasterEnum.Enemy.Enemy_0423 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2012, 2012, 2, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0422, global::App.MasterEnum.Enemy.Enemy_0423, global::App.MasterEnum.Enemy.Enemy_0431 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2013, 2013, 2, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0423, global::App.MasterEnum.Enemy.Enemy_0431, global::App.MasterEnum.Enemy.Enemy_0432 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2014, 2014, 2, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0431, global::App.MasterEnum.Enemy.Enemy_0432, global::App.MasterEnum.Enemy.Enemy_0433 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_Morshmydeath, 3001, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0432, global::App.MasterEnum.Enemy.Enemy_0433, global::App.MasterEnum.Enemy.Enemy_0511 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3002, 3002, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0433, global::App.MasterEnum.Enemy.Enemy_0511, global::App.MasterEnum.Enemy.Enemy_0512 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3003, 3003, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0511, global::App.MasterEnum.Enemy.Enemy_0512, global::App.MasterEnum.Enemy.Enemy_0513 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3004, 3004, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0512, global::App.MasterEnum.Enemy.Enemy_0513, global::App.MasterEnum.Enemy.Enemy_0514 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3005, 3005, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0513, global::App.MasterEnum.Enemy.Enemy_0514, global::App.MasterEnum.Enemy.Enemy_0521 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3006, 3006, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0514, global::App.MasterEnum.Enemy.Enemy_0521, global::App.MasterEnum.Enemy.Enemy_0522 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3007, 3007, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0521, global::App.MasterEnum.Enemy.Enemy_0522, global::App.MasterEnum.Enemy.Enemy_0523 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3008, 3008, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0522, global::App.MasterEnum.Enemy.Enemy_0523, global::App.MasterEnum.Enemy.Enemy_0524 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3009, 3009, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0523, global::App.MasterEnum.Enemy.Enemy_0524, global::App.MasterEnum.Enemy.Enemy_0531 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3010, 3010, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0524, global::App.MasterEnum.Enemy.Enemy_0531, global::App.MasterEnum.Enemy.Enemy_0532 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3011, 3011, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0531, global::App.MasterEnum.Enemy.Enemy_0532, global::App.MasterEnum.Enemy.Enemy_0533 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3012, 3012, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0532, global::App.MasterEnum.Enemy.Enemy_0533, global::App.MasterEnum.Enemy.Enemy_0534 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3013, 3013, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0533, global::App.MasterEnum.Enemy.Enemy_0534, global::App.MasterEnum.Enemy.Enemy_0541 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3014, 3014, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0534, global::App.MasterEnum.Enemy.Enemy_0541, global::App.MasterEnum.Enemy.Enemy_0542 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3015, 3015, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0541, global::App.MasterEnum.Enemy.Enemy_0542, global::App.MasterEnum.Enemy.Enemy_0543 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3016, 3016, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0542, global::App.MasterEnum.Enemy.Enemy_0543, global::App.MasterEnum.Enemy.Enemy_0544 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3017, 3017, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0543, global::App.MasterEnum.Enemy.Enemy_0544, global::App.MasterEnum.Enemy.Enemy_0551 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3018, 3018, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0544, global::App.MasterEnum.Enemy.Enemy_0551, global::App.MasterEnum.Enemy.Enemy_0552 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3019, 3019, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0551, global::App.MasterEnum.Enemy.Enemy_0552, global::App.MasterEnum.Enemy.Enemy_0553 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3020, 3020, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0552, global::App.MasterEnum.Enemy.Enemy_0553, global::App.MasterEnum.Enemy.Enemy_0554 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3021, 3021, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0553, global::App.MasterEnum.Enemy.Enemy_0554, global::App.MasterEnum.Enemy.Enemy_0561 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3022, 3022, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0554, global::App.MasterEnum.Enemy.Enemy_0561, global::App.MasterEnum.Enemy.Enemy_0562 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3023, 3023, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0561, global::App.MasterEnum.Enemy.Enemy_0562, global::App.MasterEnum.Enemy.Enemy_0563 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3024, 3024, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0562, global::App.MasterEnum.Enemy.Enemy_0563, global::App.MasterEnum.Enemy.Enemy_0564 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3025, 3025, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0563, global::App.MasterEnum.Enemy.Enemy_0564, global::App.MasterEnum.Enemy.Enemy_0611 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3026, 3026, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0564, global::App.MasterEnum.Enemy.Enemy_0611, global::App.MasterEnum.Enemy.Enemy_0612 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3027, 3027, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0611, global::App.MasterEnum.Enemy.Enemy_0612, global::App.MasterEnum.Enemy.Enemy_0613 }),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3028, 3028, 3, 1, 10, 10, new global::App.MasterEnum.Enemy[] { global::App.MasterEnum.Enemy.Enemy_0612, global::App.MasterEnum.Enemy.Enemy_0613, global::App.MasterEnum.Enemy.Enemy_0614 }),
		};
		/// <summary>
		/// Hands out the backing array itself, the same one Preprocess reads, so replacing an
		/// element changes what the next Preprocess groups; _keymap keeps the references it took at
		/// type initialization and does not follow such changes.
		/// </summary>
		public static MapCave[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.MapCave id { get; private set; }
		/// <summary>
		/// The number under which _keymap files this record; for every record in the table it
		/// equals its key, for example 3001 for MapCave_Morshmydeath.
		/// </summary>
		public int value { get; private set; }
		/// <summary>
		/// A level of 0 or below keeps the record out of every LevelSet; in this table only the
		/// None record has one.
		/// </summary>
		public int level { get; private set; }
		/// <summary>
		/// The record's weight within its LevelSet; Preprocess adds it into that set's totalRatio.
		/// </summary>
		public int ratio { get; private set; }
		public int SPLvUpRate { get; private set; }
		public int ABILvUpRate { get; private set; }
		/// <summary>
		/// Each record in the table lists three enemies; the None record's three are all
		/// Enemy.None.
		/// </summary>
		public global::App.MasterEnum.Enemy[] rounds { get; private set; }

		/// <summary>
		/// Names the positions of _recoards, each member's value equal to its index, so that
		/// _keymap can state which slot each key takes. Adding a record means adding a member here
		/// and an entry in _keymap.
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
		}
		/// <summary>
		/// Maps each record's key number to its record by position, for example key 2001 to
		/// _recoards[8], the first level-2 record. It must stay declared after _recoards: static
		/// field initializers run in text order, and an earlier one would index a still-null array
		/// and fail the type initializer. A repeated key would likewise throw from Add during
		/// initialization, making the whole class unusable.
		/// </summary>
		static readonly Dictionary<int, MapCave> _keymap = new Dictionary<int, MapCave>()
		{
			{ 0, _recoards[(int)RIDX._0] },
			{ 1001, _recoards[(int)RIDX._1] },
			{ 1002, _recoards[(int)RIDX._2] },
			{ 1003, _recoards[(int)RIDX._3] },
			{ 1004, _recoards[(int)RIDX._4] },
			{ 1005, _recoards[(int)RIDX._5] },
			{ 1006, _recoards[(int)RIDX._6] },
			{ 1007, _recoards[(int)RIDX._7] },
			{ 2001, _recoards[(int)RIDX._8] },
			{ 2002, _recoards[(int)RIDX._9] },
			{ 2003, _recoards[(int)RIDX._10] },
			{ 2004, _recoards[(int)RIDX._11] },
			{ 2005, _recoards[(int)RIDX._12] },
			{ 2006, _recoards[(int)RIDX._13] },
			{ 2007, _recoards[(int)RIDX._14] },
			{ 2008, _recoards[(int)RIDX._15] },
			{ 2009, _recoards[(int)RIDX._16] },
			{ 2010, _recoards[(int)RIDX._17] },
			{ 2011, _recoards[(int)RIDX._18] },
			{ 2012, _recoards[(int)RIDX._19] },
			{ 2013, _recoards[(int)RIDX._20] },
			{ 2014, _recoards[(int)RIDX._21] },
			{ 3001, _recoards[(int)RIDX._22] },
			{ 3002, _recoards[(int)RIDX._23] },
			{ 3003, _recoards[(int)RIDX._24] },
			{ 3004, _recoards[(int)RIDX._25] },
			{ 3005, _recoards[(int)RIDX._26] },
			{ 3006, _recoards[(int)RIDX._27] },
			{ 3007, _recoards[(int)RIDX._28] },
			{ 3008, _recoards[(int)RIDX._29] },
			{ 3009, _recoards[(int)RIDX._30] },
			{ 3010, _recoards[(int)RIDX._31] },
			{ 3011, _recoards[(int)RIDX._32] },
			{ 3012, _recoards[(int)RIDX._33] },
			{ 3013, _recoards[(int)RIDX._34] },
			{ 3014, _recoards[(int)RIDX._35] },
			{ 3015, _recoards[(int)RIDX._36] },
			{ 3016, _recoards[(int)RIDX._37] },
			{ 3017, _recoards[(int)RIDX._38] },
			{ 3018, _recoards[(int)RIDX._39] },
			{ 3019, _recoards[(int)RIDX._40] },
			{ 3020, _recoards[(int)RIDX._41] },
			{ 3021, _recoards[(int)RIDX._42] },
			{ 3022, _recoards[(int)RIDX._43] },
			{ 3023, _recoards[(int)RIDX._44] },
			{ 3024, _recoards[(int)RIDX._45] },
			{ 3025, _recoards[(int)RIDX._46] },
			{ 3026, _recoards[(int)RIDX._47] },
			{ 3027, _recoards[(int)RIDX._48] },
			{ 3028, _recoards[(int)RIDX._49] },
		};
		/// <summary>
		/// Casts the enum to int and looks that number up in _keymap, so a record is found only
		/// when the member's integer value equals one of the key numbers. Any other id returns null
		/// rather than throwing, so a caller that uses the result must check for it.
		/// </summary>
		public static MapCave Select(global::App.MasterEnum.MapCave id)
		{
			MapCave ret;
			// TryGetValue reports a missing key without throwing.
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			return null;
		}

		/// <summary>
		/// Groups records by level in two passes: first into temporary lists in table order, then
		/// into one LevelSet per level. With the table as shown, level 1 gets 7 records, level 2
		/// gets 14 and level 3 gets 28. Each set's totalRatio equals its count, because every ratio
		/// is 1, and level 0 gets no set.
		/// </summary>
		public static void Preprocess()
		{
			// Clearing first lets Preprocess run more than once; without it, the Add below would
			// throw on a second run for the first level already present.
			_levelSets.Clear();
			var lists = new Dictionary<int, List<MapCave>>();
			// Walking by index keeps each level's records in table order, which becomes the order
			// of that set's records and rates arrays.
			for (int i = 0; i < _recoards.Length; ++i)
			{
				// Skips the None record, the only one with level 0; a record with a level of 0 or
				// below never appears in any LevelSet.
				if (_recoards[i].level <= 0) continue;
				List<MapCave> list;
				// The first record seen for a level creates that level's list, so only levels that
				// actually have records get an entry.
				if (!lists.TryGetValue(_recoards[i].level, out list))
				{
					list = new List<MapCave>();
					lists.Add(_recoards[i].level, list);
				}
				list.Add(_recoards[i]);
			}
			// The enumeration order does not matter here, because each level becomes its own key
			// in _levelSets.
			foreach (var kv in lists)
			{
				// ToArray gives each LevelSet its own array, independent of the temporary list,
				// which is dropped when the method returns.
				_levelSets.Add(kv.Key, new LevelSet(kv.Value.ToArray()));
			}
		}

		/// <summary>
		/// The records of one map level with their draw rates.
		/// </summary>
		public class LevelSet
		{
			/// <summary>
			/// records[i] and rates[i] always describe the same record.
			/// </summary>
			public MapCave[] records { get; private set; }
			public int[] rates { get; private set; }
			/// <summary>
			/// The sum of all ratios, 0 for an empty set; for level 1 it is 7, from seven ratios of
			/// 1.
			/// </summary>
			public int totalRatio { get; private set; }

			/// <summary>
			/// One pass copies each record's ratio into rates and adds it to totalRatio, so the two
			/// arrays line up index for index and an index picked from rates also picks the record
			/// at that index. An empty array gives empty rates and a totalRatio of 0.
			/// </summary>
			public LevelSet(MapCave[] records)
			{
				this.records = records;
				rates = new int[records.Length];
				for (int i = 0; i < records.Length; ++i)
				{
					rates[i] = records[i].ratio;
					totalRatio += records[i].ratio;
				}
			}
		}

		/// <summary>
		/// The records of a map level, or an empty set for a level without records.
		/// </summary>
		public static LevelSet Select(int level)
		{
			LevelSet ret;
			// Only levels filled by Preprocess are found; before Preprocess runs, every level
			// falls through to the empty set.
			if (_levelSets.TryGetValue(level, out ret))
				return ret;
			// A new empty set is built on each miss and is not stored. Select(0) or Select(4), for
			// example, returns a set with no records and a totalRatio of 0, and two misses return
			// different objects.
			return new LevelSet(new MapCave[0]);
		}
	}
}
