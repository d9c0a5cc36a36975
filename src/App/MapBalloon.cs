/*
 * Holds a fixed table of balloon settings per map category and level, each row carrying several
 * integer settings, and offers two lookups. Select by category and level scans the table in order
 * and returns the first non-None row that matches both. Select by id uses a dictionary built when
 * the type initializes, keyed by each row's value. Both lookups return null when nothing matches,
 * and every property setter is private.
 */
namespace App
{
    namespace MasterData
    {
        public class MapBalloon 
        {
            /// <summary>
            /// Stores each argument in the matching property; the static table is the only caller
            /// shown, and it passes level as a plain int.
            /// </summary>
            public MapBalloon(App.MasterEnum.MapBalloon id, int value, App.MasterEnum.MapCategory category, int level, int balGoldN, int balGoldR, int balMinNum, int balMaxNum, int balRareRate)
            {
                this.id = id;
                this.value = value;
                this.category = category;
                this.level = level;
                this.balGoldN = balGoldN;
                this.balGoldR = balGoldR;
                this.balMinNum = balMinNum;
                this.balMaxNum = balMaxNum;
                this.balRareRate = balRareRate;
            }
    
            private App.MasterEnum.MapBalloon id_;
    
            private int value_;
    
            private App.MasterEnum.MapCategory category_;
    
            private int level_;
    
            private int balGoldN_;
    
            private int balGoldR_;
    
            private int balMinNum_;
    
            private int balMaxNum_;
    
            private int balRareRate_;
    
            //定数配列
            private static readonly MapBalloon[] _recoards = new MapBalloon[]
            {
    			new MapBalloon(App.MasterEnum.MapBalloon.None, 0, App.MasterEnum.MapCategory.None, 0, 0, 0, 0, 0, 0),
    			new MapBalloon(App.MasterEnum.MapBalloon.MapBalloon_0101, 101, App.MasterEnum.MapCategory.Cave, 1, 1000, 10000, 2, 4, 5),
    			new MapBalloon(App.MasterEnum.MapBalloon.MapBalloon_0102, 102, App.MasterEnum.MapCategory.Cave, 2, 1000, 10000, 4, 8, 10),
    			new MapBalloon(App.MasterEnum.MapBalloon.MapBalloon_0103, 103, App.MasterEnum.MapCategory.Cave, 3, 1000, 10000, 8, 12, 20),
    			new MapBalloon(App.MasterEnum.MapBalloon.MapBalloon_0201, 201, App.MasterEnum.MapCategory.Special, 1, 1000, 10000, 2, 4, 5),
    			new MapBalloon(App.MasterEnum.MapBalloon.MapBalloon_0202, 202, App.MasterEnum.MapCategory.Special, 2, 1000, 10000, 4, 8, 10),
    			new MapBalloon(App.MasterEnum.MapBalloon.MapBalloon_0203, 203, App.MasterEnum.MapCategory.Special, 3, 1000, 10000, 8, 12, 20),
    			new MapBalloon(App.MasterEnum.MapBalloon.MapBalloon_0301, 301, App.MasterEnum.MapCategory.Ability, 1, 1000, 10000, 2, 4, 5),
    			new MapBalloon(App.MasterEnum.MapBalloon.MapBalloon_0302, 302, App.MasterEnum.MapCategory.Ability, 2, 1000, 10000, 4, 8, 10),
    			new MapBalloon(App.MasterEnum.MapBalloon.MapBalloon_0303, 303, App.MasterEnum.MapCategory.Ability, 3, 1000, 10000, 8, 12, 20),
            };
    
            // キーマップ辞書
            private static readonly System.Collections.Generic.Dictionary<int, App.MasterData.MapBalloon> _keymap = new System.Collections.Generic.Dictionary<int, MapBalloon>()
            {
    	          { MapBalloon._recoards[(int)RIDX._0].value, MapBalloon._recoards[(int)RIDX._0] },
    	          { MapBalloon._recoards[(int)RIDX._1].value, MapBalloon._recoards[(int)RIDX._1] },
    	          { MapBalloon._recoards[(int)RIDX._2].value, MapBalloon._recoards[(int)RIDX._2] },
    	          { MapBalloon._recoards[(int)RIDX._3].value, MapBalloon._recoards[(int)RIDX._3] },
    	          { MapBalloon._recoards[(int)RIDX._4].value, MapBalloon._recoards[(int)RIDX._4] },
    	          { MapBalloon._recoards[(int)RIDX._5].value, MapBalloon._recoards[(int)RIDX._5] },
    	          { MapBalloon._recoards[(int)RIDX._6].value, MapBalloon._recoards[(int)RIDX._6] },
    	          { MapBalloon._recoards[(int)RIDX._7].value, MapBalloon._recoards[(int)RIDX._7] },
    	          { MapBalloon._recoards[(int)RIDX._8].value, MapBalloon._recoards[(int)RIDX._8] },
    	          { MapBalloon._recoards[(int)RIDX._9].value, MapBalloon._recoards[(int)RIDX._9] },
            };
    
            /// <summary>
            /// Returns the shared table, not a copy. Both Select overloads read either from it or
            /// from keymap entries built from it, and index 0 is the None row.
            /// </summary>
            public static MapBalloon[] recoards
            {
                get { return _recoards; }
            }
    
            public App.MasterEnum.MapBalloon id
            {
                get { return id_; }
                
                private set
                {
                    id_ = value;
                }
            }
    
            /// <summary>
            /// Three-digit code that keys the keymap, e.g. 203 for the Special level-3 row; Select
            /// by id finds a row only when the enum's integer equals this number.
            /// </summary>
            public int value
            {
                get { return value_; }
                
                private set
                {
                    value_ = value;
                }
            }
    
            public App.MasterEnum.MapCategory category
            {
                get { return category_; }
                
                private set
                {
                    category_ = value;
                }
            }
    
            /// <summary>
            /// Runs from 1 to 3 within each category in the table; the category-level Select
            /// compares it against the integer of a MapLevel.
            /// </summary>
            public int level
            {
                get { return level_; }
                
                private set
                {
                    level_ = value;
                }
            }
    
            public int balGoldN
            {
                get { return balGoldN_; }
                
                private set
                {
                    balGoldN_ = value;
                }
            }
    
            public int balGoldR
            {
                get { return balGoldR_; }
                
                private set
                {
                    balGoldR_ = value;
                }
            }
    
            /// <summary>
            /// In every table row balMinNum is at most balMaxNum, e.g. 4 and 8 at level 2, and both
            /// grow with level alongside balRareRate (5, 10, 20).
            /// </summary>
            public int balMinNum
            {
                get { return balMinNum_; }
                
                private set
                {
                    balMinNum_ = value;
                }
            }
    
            public int balMaxNum
            {
                get { return balMaxNum_; }
                
                private set
                {
                    balMaxNum_ = value;
                }
            }
    
            public int balRareRate
            {
                get { return balRareRate_; }
                
                private set
                {
                    balRareRate_ = value;
                }
            }
    
            /// <summary>
            /// Scans the table in order and returns the first row whose category equals the
            /// argument and whose level equals the MapLevel's integer. For Cave with a level whose
            /// integer is 2, it passes 0101, stops at 0102 and returns that row with balMinNum 4,
            /// balMaxNum 8 and balRareRate 10.
            /// </summary>
            public static MapBalloon Select(App.MasterEnum.MapCategory category, MapLevel level)
            {
                for (int i = 0; i < MapBalloon.recoards.Length; i++)
                {
                    var record = MapBalloon.recoards[i];
                    // Skipping None means a query for category None with level 0 returns null,
                    // even though the None row holds exactly those values.
                    if (record.id == App.MasterEnum.MapBalloon.None)
                    {
                        continue;
                    }

                    if (record.category != category)
                    {
                        continue;
                    }

                    // Only a MapLevel whose integer is 1, 2 or 3 can match a table row; any other
                    // level falls through to null.
                    if (record.level != (int)level)
                    {
                        continue;
                    }

                    return record;
                }

                return null;
            }
    
    		/// <summary>
    		/// Dictionary lookup by the id's integer; an id with no row returns null instead of
    		/// throwing.
    		/// </summary>
    		public static MapBalloon Select(App.MasterEnum.MapBalloon id)
    		{
    			MapBalloon info;
    			if (_keymap.TryGetValue((int)id, out info))
    			{
    				return info;
    			}
    			return null;
    		}

            /// <summary>
            /// Indexes 0 to 9 into _recoards for the keymap initializer, one per row. Static fields
            /// initialize in textual order, so _recoards must stay declared above _keymap. A
            /// duplicate value would make the dictionary initializer throw.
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
            }
        }
    }
}
