/*
 * Holds a fixed table of achievement-kind records, each pairing an enum id with an integer value
 * and a display order. A static dictionary built from the table when the type initializes maps
 * each record's value to its record, and Select queries it by casting the enum id to int.
 * Preprocess copies every record except None into a list, sorts it by order and publishes the
 * result in displayOrderedRecords, so that field stays null until Preprocess has run once. Every
 * property setter is private, so rows cannot be changed through the properties.
 */
using App.MasterEnum;

namespace App
{
    namespace MasterData
    {
        /// <summary>
        /// 称号マスターデータ
        /// </summary>
        public class AchievementKind 
        {
            /// <summary>
            /// Sets all three properties through their private setters; the static record table is
            /// the only caller shown, so instances exist only as table rows.
            /// </summary>
            public AchievementKind(App.MasterEnum.AchievementKind id, int value, int order)
            {
                this.id = id;
                this.value = value;
    			this.order = order;
            }

        	/// <summary>
        	/// Null until Preprocess runs; each call replaces it with a fresh array, so a reader
        	/// holding an earlier array keeps the old snapshot.
        	/// </summary>
        	public static AchievementKind[] displayOrderedRecords = null;

        	/// <summary>
        	/// Rebuilds displayOrderedRecords from recoards and drops the None row, so with the
        	/// current table the result has 15 entries.
        	/// </summary>
        	public static void Preprocess()
        	{
        		var records = new System.Collections.Generic.List<AchievementKind>();
        		for (int i = 0; i < recoards.Length; i++)
		        {
		            var record = recoards[i];
		
		            // The None row has order 0, like FastClear; skipping it keeps None out of the
		            // display list and leaves the order values unique among the remaining rows.
		            if (record.id == App.MasterEnum.AchievementKind.None) continue;
		
		            records.Add(record);
		        }
		
		        // Sorts ascending by order by subtracting one order from the other: FastClear has
		        // order 0 and comes first, followed by Rank (1) through ADVGetItem (14). List.Sort
		        // is not stable, so two records that share an order could come out in either
		        // sequence.
		        records.Sort(( AchievementKind a,  AchievementKind b) =>
		        {
		            return a.order - b.order;
		        });
		
		        displayOrderedRecords = records.ToArray();

        	}

            private App.MasterEnum.AchievementKind id_;
            private int value_;
    		private int order_;

            //定数配列
            private static readonly AchievementKind[] _recoards = new AchievementKind[]
            {
    			new AchievementKind(App.MasterEnum.AchievementKind.None, 0, 0),
    			new AchievementKind(App.MasterEnum.AchievementKind.Rank, 1, 1),
    			new AchievementKind(App.MasterEnum.AchievementKind.HP, 2, 2),
    			new AchievementKind(App.MasterEnum.AchievementKind.POW, 3, 3),
    			new AchievementKind(App.MasterEnum.AchievementKind.HIT, 4, 4),
    			new AchievementKind(App.MasterEnum.AchievementKind.DEF, 5, 5),
    			new AchievementKind(App.MasterEnum.AchievementKind.AVO, 6, 6),
    			new AchievementKind(App.MasterEnum.AchievementKind.SPD, 7, 7),
    			new AchievementKind(App.MasterEnum.AchievementKind.Win, 8, 8),
    			new AchievementKind(App.MasterEnum.AchievementKind.Prize, 9, 9),
    			new AchievementKind(App.MasterEnum.AchievementKind.Ability, 10, 10),
    			new AchievementKind(App.MasterEnum.AchievementKind.Special, 11, 11),
    			new AchievementKind(App.MasterEnum.AchievementKind.Turn, 12, 12),
    			new AchievementKind(App.MasterEnum.AchievementKind.ADVClear, 13, 13),
    			new AchievementKind(App.MasterEnum.AchievementKind.ADVGetItem, 14, 14),
    			new AchievementKind(App.MasterEnum.AchievementKind.FastClear, 15, 0),
            };

            // キーマップ辞書
            private static readonly System.Collections.Generic.Dictionary<int, App.MasterData.AchievementKind> _keymap = new System.Collections.Generic.Dictionary<int, AchievementKind>()
            {
    	          { AchievementKind._recoards[(int)RIDX._0].value, AchievementKind._recoards[(int)RIDX._0] },
    	          { AchievementKind._recoards[(int)RIDX._1].value, AchievementKind._recoards[(int)RIDX._1] },
    	          { AchievementKind._recoards[(int)RIDX._2].value, AchievementKind._recoards[(int)RIDX._2] },
    	          { AchievementKind._recoards[(int)RIDX._3].value, AchievementKind._recoards[(int)RIDX._3] },
    	          { AchievementKind._recoards[(int)RIDX._4].value, AchievementKind._recoards[(int)RIDX._4] },
    	          { AchievementKind._recoards[(int)RIDX._5].value, AchievementKind._recoards[(int)RIDX._5] },
    	          { AchievementKind._recoards[(int)RIDX._6].value, AchievementKind._recoards[(int)RIDX._6] },
    	          { AchievementKind._recoards[(int)RIDX._7].value, AchievementKind._recoards[(int)RIDX._7] },
    	          { AchievementKind._recoards[(int)RIDX._8].value, AchievementKind._recoards[(int)RIDX._8] },
    	          { AchievementKind._recoards[(int)RIDX._9].value, AchievementKind._recoards[(int)RIDX._9] },
    	          { AchievementKind._recoards[(int)RIDX._10].value, AchievementKind._recoards[(int)RIDX._10] },
    	          { AchievementKind._recoards[(int)RIDX._11].value, AchievementKind._recoards[(int)RIDX._11] },
    	          { AchievementKind._recoards[(int)RIDX._12].value, AchievementKind._recoards[(int)RIDX._12] },
    	          { AchievementKind._recoards[(int)RIDX._13].value, AchievementKind._recoards[(int)RIDX._13] },
    	          { AchievementKind._recoards[(int)RIDX._14].value, AchievementKind._recoards[(int)RIDX._14] },
    	          { AchievementKind._recoards[(int)RIDX._15].value, AchievementKind._recoards[(int)RIDX._15] },
            };

            /// <summary>
            /// Returns the shared table itself, not a copy, including the None row at index 0; the
            /// keymap holds its own references to the rows.
            /// </summary>
            public static AchievementKind[] recoards
            {
                get { return _recoards; }
            }

            public App.MasterEnum.AchievementKind id
            {
                get { return id_; }
                
                private set
                {
                    id_ = value;
                }
            }

            public int value
            {
                get { return value_; }
                
                private set
                {
                    value_ = value;
                }
            }
    
            public int order
            {
                get { return order_; }
                
                private set
                {
                    order_ = value;
                }
            }
    

    		/// <summary>
    		/// Looks up the row whose value equals the enum's integer, so it finds a row only when
    		/// those two numbers agree; an unknown id returns null rather than throwing.
    		/// </summary>
    		public static AchievementKind Select(App.MasterEnum.AchievementKind id)
    		{
    			AchievementKind info;
    			if (_keymap.TryGetValue((int)id, out info))
    			{
    				return info;
    			}
    			return null;
    		}

            /// <summary>
            /// Indexes into _recoards for the keymap initializer. Static fields initialize in
            /// textual order, so _recoards must stay declared above _keymap. A new row needs a
            /// matching member here and a keymap entry.
            /// </summary>
            private enum RIDX : int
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
            }
        }
    }
}
