/*
 * Holds a fixed table of master records, each giving a person, a rank, a character string, a rod,
 * five enemy rounds, eight stat and level factors, a win reward, twenty first-win reward slots
 * with counts and rates, experience values, a fee, and localized name and help texts. The records
 * live in a static array built by the type initializer, and a second dictionary maps the keys 0 to
 * 18 to the same array slots for Select. Preprocess must run before any rank query. It groups
 * every record except the placeholder by rank into a shared dictionary and gives each one a
 * RateSet, which turns the twenty reward slots into parallel lists with a running rate total and
 * can drop slots by index. Before the first scene loads, a Unity hook registers SetLanguage once,
 * and SetLanguage switches the name and help text of every record.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;

namespace App.MasterData
{
    /// <summary>
    /// Every property has a private setter, so a record's columns are fixed once the constructor
    /// has run. The only per-record state that changes later is _rateSet, which Preprocess assigns,
    /// together with the language state inside name_ and help_, which SetLanguage switches.
    /// </summary>
    public class ExAreana
    {

        /// <summary>
        /// Nineteen positional keys, one for each row of _recoards, with the placeholder at 0.
        /// _keymap uses their integer values both as dictionary keys and as array indexes. A key
        /// past the last row makes the type initializer throw, and a row without a key cannot be
        /// reached through Select.
        /// </summary>
        enum RIDX
        {
            /// <summary>
            /// Addresses row 0, the placeholder whose id is None and whose strings are empty.
            /// </summary>
            _0 = 0,
            _1,
            _2,
            _3,
            _4,
            _5,
            _6,
            _7,
            _8,
            _9,
            _10,
            _11,
            _12,
            _13,
            _14,
            _15,
            _16,
            _17,
            /// <summary>
            /// The last key; the table has exactly nineteen rows, so _18 reaches the final row.
            /// </summary>
            _18,
        }

        /// <summary>
        /// Maps each rank to that rank's records in table order. It stays empty until Preprocess
        /// runs, and because it is public and static any code can change it. With the rows shown it
        /// ends up with keys 0 to 5, each holding three records.
        /// </summary>
        public static Dictionary<int, List<ExAreana>> _recordsByRank = new Dictionary<int, List<ExAreana>>();

        /// <summary>
        /// Null until Preprocess assigns a RateSet built from this record. A second Preprocess
        /// replaces it, which discards any RemoveAt calls made on the earlier set.
        /// </summary>
        public RateSet _rateSet;

        /// <summary>
        /// Parallel-list view of the twenty first-win reward slots: index i in firstRwdItems,
        /// firstRwdItemNums, firstRwdRates and mstItemsCache always refers to the same slot.
        /// totalRate equals the sum of the remaining rates as long as changes go only through
        /// RemoveAt.
        /// </summary>
        public class RateSet
        {
            /// <summary>
            /// Sum of firstRwdRates. For ExAreana_0001 the rates 11, 4, 4, 4, 3, 3, 3, 6, 6, 6, six
            /// 3s, 6, 6, 10, 10 add up to 100, and ExAreana_0002's rates also total 100.
            /// </summary>
            public int totalRate;
            /// <summary>
            /// One rate per slot, in slot order. totalRate tracks the sum of this list.
            /// </summary>
            public List<int> firstRwdRates;
            /// <summary>
            /// Item ids per slot. Slots whose item is None stay in the list like any other slot.
            /// </summary>
            public List<App.MasterEnum.Item> firstRwdItems;
            /// <summary>
            /// Item counts per slot, paired with firstRwdItems at the same index.
            /// </summary>
            public List<int> firstRwdItemNums;
            /// <summary>
            /// Starts with one default entry per slot. RateSet itself never fills it, but it keeps
            /// the same length and order as the other lists, so a value stored at index i stays
            /// with slot i after removals.
            /// </summary>
            public List<Item> mstItemsCache;

            /// <summary>
            /// Reads slots 1 to 20 in order, so list index i holds slot i+1. Built from the
            /// placeholder row it would give twenty None items, zero counts and a total of 0.
            /// </summary>
            public RateSet(ExAreana record)
            {
                // Items, rates and counts are collected in the same slot order. Adding or
                // reordering a slot in one list but not the others breaks the index pairing that
                // RemoveAt depends on.
                this.firstRwdItems = new List<App.MasterEnum.Item>()
                {
                    record.firstRwdItem1,
                    record.firstRwdItem2,
                    record.firstRwdItem3,
                    record.firstRwdItem4,
                    record.firstRwdItem5,
                    record.firstRwdItem6,
                    record.firstRwdItem7,
                    record.firstRwdItem8,
                    record.firstRwdItem9,
                    record.firstRwdItem10,
                    record.firstRwdItem11,
                    record.firstRwdItem12,
                    record.firstRwdItem13,
                    record.firstRwdItem14,
                    record.firstRwdItem15,
                    record.firstRwdItem16,
                    record.firstRwdItem17,
                    record.firstRwdItem18,
                    record.firstRwdItem19,
                    record.firstRwdItem20,
                };

                // Rates use the same slot order as the items above, so firstRwdRates[i] belongs to
                // firstRwdItems[i].
                this.firstRwdRates = new List<int>()
                {
                    record.firstRwdItemRate1,
                    record.firstRwdItemRate2,
                    record.firstRwdItemRate3,
                    record.firstRwdItemRate4,
                    record.firstRwdItemRate5,
                    record.firstRwdItemRate6,
                    record.firstRwdItemRate7,
                    record.firstRwdItemRate8,
                    record.firstRwdItemRate9,
                    record.firstRwdItemRate10,
                    record.firstRwdItemRate11,
                    record.firstRwdItemRate12,
                    record.firstRwdItemRate13,
                    record.firstRwdItemRate14,
                    record.firstRwdItemRate15,
                    record.firstRwdItemRate16,
                    record.firstRwdItemRate17,
                    record.firstRwdItemRate18,
                    record.firstRwdItemRate19,
                    record.firstRwdItemRate20,
                };

                // Counts use the same slot order, completing the item, count and rate triple for
                // each index.
                this.firstRwdItemNums = new List<int>()
                {
                    record.firstRwdItemNum1,
                    record.firstRwdItemNum2,
                    record.firstRwdItemNum3,
                    record.firstRwdItemNum4,
                    record.firstRwdItemNum5,
                    record.firstRwdItemNum6,
                    record.firstRwdItemNum7,
                    record.firstRwdItemNum8,
                    record.firstRwdItemNum9,
                    record.firstRwdItemNum10,
                    record.firstRwdItemNum11,
                    record.firstRwdItemNum12,
                    record.firstRwdItemNum13,
                    record.firstRwdItemNum14,
                    record.firstRwdItemNum15,
                    record.firstRwdItemNum16,
                    record.firstRwdItemNum17,
                    record.firstRwdItemNum18,
                    record.firstRwdItemNum19,
                    record.firstRwdItemNum20,
                };

                // The total is computed once here. After that, only RemoveAt and the copy
                // constructor change it.
                this.totalRate = 0;
                // Adds all twenty rates, including those of slots whose item is None, so such a
                // slot still counts toward the total.
                for (int i = 0; i < this.firstRwdRates.Count; i++)
                    this.totalRate += this.firstRwdRates[i];

                // Builds a list of twenty default entries instead of an empty list, so
                // mstItemsCache[i] can be indexed for every slot from the start. Without it,
                // RemoveAt would throw on this list after already removing from the other three.
                this.mstItemsCache = new List<Item>(new Item[this.firstRwdRates.Count]);
            }

            /// <summary>
            /// Copies into new lists, so RemoveAt on the copy changes neither the source's lists
            /// nor its totalRate. The int and enum values are copied, and mstItemsCache entries are
            /// carried over as they are.
            /// </summary>
            public RateSet(RateSet src)
            {
                // Taken from src instead of being recomputed, so the copy's total matches its
                // rates only if src's total did.
                this.totalRate = src.totalRate;
                // New list with the same items in the same order, which keeps index i pointing at
                // the same slot as in src.
                this.firstRwdItems = new List<App.MasterEnum.Item>(src.firstRwdItems);
                this.firstRwdRates = new List<int>(src.firstRwdRates);
                this.firstRwdItemNums = new List<int>(src.firstRwdItemNums);
                // The cache is copied last but with the same count as the other lists, so the four
                // lists start out aligned.
                this.mstItemsCache = new List<Item>(src.mstItemsCache);
            }

            /// <summary>
            /// Removes one slot and keeps the lists and the total in step. Example on
            /// ExAreana_0001's set: RemoveAt(0) subtracts 11, which leaves totalRate at 89 and
            /// nineteen slots, with the old index 1 now at 0. A second RemoveAt(0) then removes
            /// what was slot 2, whose rate is 4, and leaves 85.
            /// </summary>
            public void RemoveAt(int i)
            {
                // An index below 0 or at or past the count returns without any change. Only
                // firstRwdRates is checked because both constructors give all four lists the same
                // count.
                if (i < 0 || i >= firstRwdRates.Count)
                    return;

                // The rate is subtracted before the lists shrink. Reading it after the RemoveAt
                // calls below would pick up the next slot's rate instead.
                this.totalRate -= this.firstRwdRates[i];
                // The next four removals all use the same index, so the lists stay aligned.
                // Skipping any one of them would shift that list against the others.
                this.firstRwdRates.RemoveAt(i);
                this.firstRwdItems.RemoveAt(i);
                this.firstRwdItemNums.RemoveAt(i);
                // The cache shrinks too, so a value stored for a slot keeps following that slot.
                this.mstItemsCache.RemoveAt(i);
            }
        }

        /// <summary>
        /// Returns the list stored in _recordsByRank itself, so a caller that adds or removes
        /// records changes what every later call for that rank sees. An unknown rank, or any rank
        /// before Preprocess has run, gets a new empty list each time, and changes to that list are
        /// not kept.
        /// </summary>
        public static List<ExAreana> SelectByRank(int rank)
        {
            List<ExAreana> exArs;
            // A single TryGetValue does the lookup without throwing for a missing key.
            if (_recordsByRank.TryGetValue(rank, out exArs))
            {
                return exArs;
            }
            else
            {
                // A new list on each miss, so callers never receive null.
                return new List<ExAreana>();
            }
        }

        /// <summary>
        /// Example with the rows shown, after Preprocess: rank 3 gives 3, while rank 6 or -1 gives
        /// 0. Before Preprocess, every rank gives 0.
        /// </summary>
        public static int GetRankRecordNum(int rank)
        {
            // Counts the list that SelectByRank returns, so it reflects any changes callers have
            // made to the shared list.
            return SelectByRank(rank).Count;
        }

        /// <summary>
        /// Walks recoards in array order, so each rank's list keeps table order; for example, rank
        /// 1 holds ExAreana_0004, 0005 and 0006 in that order. It must run before SelectByRank,
        /// GetRankRecordNum or any read of _rateSet.
        /// </summary>
        public static void Preprocess()
        {
            // Clearing first means a second run lists no record twice. It also creates fresh
            // lists, so lists handed out before the call are no longer the ones in the dictionary.
            _recordsByRank.Clear();
            // Iterates the public recoards property, which returns the same array as _recoards.
            for (int idx = 0; idx < recoards.Length; idx++)
            {
                ExAreana record = recoards[idx];
                // Skips the placeholder, so that row gets no RateSet and appears under no rank
                // even though its rank column is 0.
                if (record.id == MasterEnum.ExAreana.None)
                    continue;

                // A new RateSet is built on every run and replaces any set that callers may have
                // shrunk with RemoveAt.
                record._rateSet = new RateSet(record);
                List<ExAreana> exArs;
                // The first record of a rank creates and registers that rank's list, and later
                // records of the same rank are added to the same list.
                if (!_recordsByRank.TryGetValue(record.rank, out exArs))
                {
                    exArs = new List<ExAreana>();
                    _recordsByRank.Add(record.rank, exArs);
                }
                // Appends in loop order, which gives each rank list its table order.
                exArs.Add(record);

            }
        }

        /// <summary>
        /// Row order is positional. Row 0 is a placeholder with id None, empty strings and zero
        /// values, and rows 1 to 18 follow in id order. Arguments run: id, value, name, person,
        /// rank, chara, rod, five enemy rounds, eight floats, win reward item and count, then item,
        /// count and rate for each of the twenty first-win slots, then winExp, loseExp, fee and
        /// help. A misplaced column shifts every later value without a compile error wherever the
        /// types still match.
        /// </summary>
        readonly static ExAreana[] _recoards = {
			    new ExAreana(            MasterEnum.ExAreana.None,   0,  /* */              new Lstring( string.Empty , string.Empty ),/* */          MasterEnum.Person.None,   0,/* */string.Empty,   MasterEnum.Rod.None,  new MasterEnum.Enemy[]{MasterEnum.Enemy.None  ,MasterEnum.Enemy.None  ,MasterEnum.Enemy.None  ,MasterEnum.Enemy.None  ,MasterEnum.Enemy.None  },  0.0f,  0.0f,  0.0f,  0.0f,  0.0f,  0.0f,  0.0f,  0.0f,  MasterEnum.Item.None     ,/* */                    0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,  MasterEnum.Item.None     ,/* */          0,/* = */   0,              0,              0,        0,/* */              new Lstring( string.Empty , string.Empty )),/*  */
    new ExAreana(MasterEnum.ExAreana.ExAreana_0001,    01, /* */new Lstring("熱血戦士バーニー"                             ,"热血战士巴尼"                                                        ),/*1*/ MasterEnum.Person.Person_015,    00,"emc_0101", MasterEnum.Rod.Rod_0201, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40001 ,MasterEnum.Enemy.Enemy_40002 ,MasterEnum.Enemy.Enemy_40003 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*1*/  10, MasterEnum.Item.Item_0502,/*1*/  50, 11, MasterEnum.Item.Item_0072,/*1*/   1, 04, MasterEnum.Item.Item_0111,/*1*/   1, 04, MasterEnum.Item.Item_0121,/*1*/   1, 04, MasterEnum.Item.Item_0432,/*1*/   1, 03, MasterEnum.Item.Item_0431,/*1*/   1, 03, MasterEnum.Item.Item_0433,/*1*/   1, 03, MasterEnum.Item.Item_0401,/*1*/   2, 06, MasterEnum.Item.Item_0404,/*1*/   2, 06, MasterEnum.Item.Item_0413,/*1*/   2, 06, MasterEnum.Item.Item_0013,/*1*/   1, 03, MasterEnum.Item.Item_0023,/*1*/   1, 03, MasterEnum.Item.Item_0033,/*1*/   1, 03, MasterEnum.Item.Item_0043,/*1*/   1, 03, MasterEnum.Item.Item_0053,/*1*/   1, 03, MasterEnum.Item.Item_0063,/*1*/   1, 03, MasterEnum.Item.Item_0502,/*1*/ 100, 06, MasterEnum.Item.Item_0502,/*1*/ 150, 06, MasterEnum.Item.Item_0660,/*1*/   1, 10, MasterEnum.Item.Item_0675,/*1*/   1, 10,            900,            450,     5000,/*--*/ new Lstring("こうげきとファング系の必殺技に特化してるよ。","擅长攻击和利牙系的必杀技。")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0002,    02, /* */new Lstring("蒼騎士ブルーミー"                             ,"苍骑士布尔米"                                                        ),/*2*/ MasterEnum.Person.Person_016,    00,"emc_0201", MasterEnum.Rod.Rod_0202, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40011 ,MasterEnum.Enemy.Enemy_40012 ,MasterEnum.Enemy.Enemy_40013 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*2*/  10, MasterEnum.Item.Item_0502,/*2*/  50, 12, MasterEnum.Item.Item_0072,/*2*/   1, 04, MasterEnum.Item.Item_0111,/*2*/   1, 04, MasterEnum.Item.Item_0121,/*2*/   1, 04, MasterEnum.Item.Item_0432,/*2*/   1, 03, MasterEnum.Item.Item_0431,/*2*/   1, 03, MasterEnum.Item.Item_0433,/*2*/   1, 03, MasterEnum.Item.Item_0414,/*2*/   2, 08, MasterEnum.Item.Item_0417,/*2*/   2, 07, MasterEnum.Item.Item_0013,/*2*/   1, 03, MasterEnum.Item.Item_0023,/*2*/   1, 03, MasterEnum.Item.Item_0033,/*2*/   1, 03, MasterEnum.Item.Item_0043,/*2*/   1, 03, MasterEnum.Item.Item_0053,/*2*/   1, 03, MasterEnum.Item.Item_0063,/*2*/   1, 03, MasterEnum.Item.Item_0502,/*2*/  75, 06, MasterEnum.Item.Item_0502,/*2*/ 100, 04, MasterEnum.Item.Item_0502,/*2*/ 150, 04, MasterEnum.Item.Item_0661,/*2*/   1, 10, MasterEnum.Item.Item_0676,/*2*/   1, 10,            900,            450,     5000,/*--*/ new Lstring("ぼうぎょとブレス系の必殺技に特化してるよ。","擅长防御和吐息系的必杀技。")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0003,    03, /* */new Lstring("雷騎士プラズモ"                               ,"雷骑士普拉兹莫"                                                      ),/*3*/ MasterEnum.Person.Person_017,    00,"emc_0301", MasterEnum.Rod.Rod_0203, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40021 ,MasterEnum.Enemy.Enemy_40022 ,MasterEnum.Enemy.Enemy_40023 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*3*/  10, MasterEnum.Item.Item_0502,/*3*/  50, 12, MasterEnum.Item.Item_0072,/*3*/   1, 04, MasterEnum.Item.Item_0111,/*3*/   1, 04, MasterEnum.Item.Item_0121,/*3*/   1, 04, MasterEnum.Item.Item_0432,/*3*/   1, 03, MasterEnum.Item.Item_0431,/*3*/   1, 03, MasterEnum.Item.Item_0433,/*3*/   1, 03, MasterEnum.Item.Item_0421,/*3*/   2, 08, MasterEnum.Item.Item_0424,/*3*/   2, 07, MasterEnum.Item.Item_0013,/*3*/   1, 03, MasterEnum.Item.Item_0023,/*3*/   1, 03, MasterEnum.Item.Item_0033,/*3*/   1, 03, MasterEnum.Item.Item_0043,/*3*/   1, 03, MasterEnum.Item.Item_0053,/*3*/   1, 03, MasterEnum.Item.Item_0063,/*3*/   1, 03, MasterEnum.Item.Item_0502,/*3*/  75, 06, MasterEnum.Item.Item_0502,/*3*/ 100, 04, MasterEnum.Item.Item_0502,/*3*/ 150, 04, MasterEnum.Item.Item_0662,/*3*/   1, 10, MasterEnum.Item.Item_0677,/*3*/   1, 10,            900,            450,     5000,/*--*/ new Lstring("れんげきとすばやさに特化してるよ。","擅长连击和速度。")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0004,    04, /* */new Lstring("黒騎士ロンド"                                 ,"黑骑士隆德"                                                          ),/*4*/ MasterEnum.Person.Person_018,    01,"emc_0701", MasterEnum.Rod.Rod_0204, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40031 ,MasterEnum.Enemy.Enemy_40032 ,MasterEnum.Enemy.Enemy_40033 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*4*/  20, MasterEnum.Item.Item_0502,/*4*/ 100, 11, MasterEnum.Item.Item_0072,/*4*/   1, 04, MasterEnum.Item.Item_0111,/*4*/   1, 04, MasterEnum.Item.Item_0121,/*4*/   1, 04, MasterEnum.Item.Item_0432,/*4*/   1, 03, MasterEnum.Item.Item_0431,/*4*/   1, 03, MasterEnum.Item.Item_0433,/*4*/   1, 03, MasterEnum.Item.Item_0402,/*4*/   2, 06, MasterEnum.Item.Item_0405,/*4*/   2, 06, MasterEnum.Item.Item_0412,/*4*/   2, 06, MasterEnum.Item.Item_0013,/*4*/   1, 03, MasterEnum.Item.Item_0023,/*4*/   1, 03, MasterEnum.Item.Item_0033,/*4*/   1, 03, MasterEnum.Item.Item_0043,/*4*/   1, 03, MasterEnum.Item.Item_0053,/*4*/   1, 03, MasterEnum.Item.Item_0063,/*4*/   1, 03, MasterEnum.Item.Item_0502,/*4*/ 150, 06, MasterEnum.Item.Item_0502,/*4*/ 200, 06, MasterEnum.Item.Item_0663,/*4*/   1, 10, MasterEnum.Item.Item_0678,/*4*/   1, 10,           1000,            500,     5000,/*--*/ new Lstring("ロッドで相手のぼうぎょとかいひを下げてくるよ。","会用驱龙杖降低对方的防御和回避。")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0005,    05, /* */new Lstring("獣人ケモナス"                                 ,"兽人凯莫纳斯"                                                        ),/*5*/ MasterEnum.Person.Person_019,    01,"emc_1401", MasterEnum.Rod.Rod_0205, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40041 ,MasterEnum.Enemy.Enemy_40042 ,MasterEnum.Enemy.Enemy_40043 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*5*/  20, MasterEnum.Item.Item_0502,/*5*/ 100, 12, MasterEnum.Item.Item_0072,/*5*/   1, 04, MasterEnum.Item.Item_0111,/*5*/   1, 04, MasterEnum.Item.Item_0121,/*5*/   1, 04, MasterEnum.Item.Item_0432,/*5*/   1, 03, MasterEnum.Item.Item_0431,/*5*/   1, 03, MasterEnum.Item.Item_0433,/*5*/   1, 03, MasterEnum.Item.Item_0415,/*5*/   2, 08, MasterEnum.Item.Item_0418,/*5*/   2, 07, MasterEnum.Item.Item_0013,/*5*/   1, 03, MasterEnum.Item.Item_0023,/*5*/   1, 03, MasterEnum.Item.Item_0033,/*5*/   1, 03, MasterEnum.Item.Item_0043,/*5*/   1, 03, MasterEnum.Item.Item_0053,/*5*/   1, 03, MasterEnum.Item.Item_0063,/*5*/   1, 03, MasterEnum.Item.Item_0502,/*5*/ 125, 06, MasterEnum.Item.Item_0502,/*5*/ 150, 04, MasterEnum.Item.Item_0502,/*5*/ 200, 04, MasterEnum.Item.Item_0686,/*5*/   1, 10, MasterEnum.Item.Item_0687,/*5*/   1, 10,           1000,            500,     5000,/*--*/ new Lstring("ロッドで攻撃能力をすごく高めてくるよ。","会用驱龙杖大幅提升攻击能力。")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0006,    06, /* */new Lstring("愛戦士ラヴュー"                               ,"爱战士拉弗尤"                                                        ),/*6*/ MasterEnum.Person.Person_020,    01,"emc_0601", MasterEnum.Rod.Rod_0206, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40051 ,MasterEnum.Enemy.Enemy_40052 ,MasterEnum.Enemy.Enemy_40053 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*6*/  20, MasterEnum.Item.Item_0502,/*6*/ 100, 12, MasterEnum.Item.Item_0072,/*6*/   1, 04, MasterEnum.Item.Item_0111,/*6*/   1, 04, MasterEnum.Item.Item_0121,/*6*/   1, 04, MasterEnum.Item.Item_0432,/*6*/   1, 03, MasterEnum.Item.Item_0431,/*6*/   1, 03, MasterEnum.Item.Item_0433,/*6*/   1, 03, MasterEnum.Item.Item_0422,/*6*/   2, 08, MasterEnum.Item.Item_0425,/*6*/   2, 07, MasterEnum.Item.Item_0013,/*6*/   1, 03, MasterEnum.Item.Item_0023,/*6*/   1, 03, MasterEnum.Item.Item_0033,/*6*/   1, 03, MasterEnum.Item.Item_0043,/*6*/   1, 03, MasterEnum.Item.Item_0053,/*6*/   1, 03, MasterEnum.Item.Item_0063,/*6*/   1, 03, MasterEnum.Item.Item_0502,/*6*/ 125, 06, MasterEnum.Item.Item_0502,/*6*/ 150, 04, MasterEnum.Item.Item_0502,/*6*/ 200, 04, MasterEnum.Item.Item_0664,/*6*/   1, 10, MasterEnum.Item.Item_0679,/*6*/   1, 10,            1000,            500,     5000,/*--*/ new Lstring("ロッドの効果でHPをたくさん回復されるよ。\nキュアダウンさせないと長期戦になりがち…","会用驱龙杖大量回复HP。\r\n如果不使用治疗降低的话，就会陷入持久战……")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0007,    07, /* */new Lstring("バーニーの弟さん"                             ,"巴尼的弟弟"                                                          ),/*7*/ MasterEnum.Person.Person_021,    02,"emc_0101", MasterEnum.Rod.Rod_0207, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40061 ,MasterEnum.Enemy.Enemy_40062 ,MasterEnum.Enemy.Enemy_40063 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*7*/  30, MasterEnum.Item.Item_0502,/*7*/ 150, 12, MasterEnum.Item.Item_0072,/*7*/   1, 02, MasterEnum.Item.Item_0111,/*7*/   1, 02, MasterEnum.Item.Item_0121,/*7*/   1, 02, MasterEnum.Item.Item_0432,/*7*/   2, 04, MasterEnum.Item.Item_0431,/*7*/   2, 04, MasterEnum.Item.Item_0433,/*7*/   2, 04, MasterEnum.Item.Item_0403,/*7*/   2, 07, MasterEnum.Item.Item_0406,/*7*/   2, 07, MasterEnum.Item.Item_0411,/*7*/   2, 07, MasterEnum.Item.Item_0013,/*7*/   1, 03, MasterEnum.Item.Item_0023,/*7*/   1, 03, MasterEnum.Item.Item_0033,/*7*/   1, 03, MasterEnum.Item.Item_0043,/*7*/   1, 03, MasterEnum.Item.Item_0053,/*7*/   1, 03, MasterEnum.Item.Item_0063,/*7*/   1, 03, MasterEnum.Item.Item_2761,/*7*/   1, 05, MasterEnum.Item.Item_0502,/*7*/ 300, 06, MasterEnum.Item.Item_0656,/*7*/   1, 10, MasterEnum.Item.Item_0657,/*7*/   1, 10,           1200,            600,    10000,/*--*/ new Lstring("ロッドでこうげきを上げて必中状態になるよ。","会用驱龙杖提升攻击力，进入必中状态。")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0008,    08, /* */new Lstring("聖騎士グルミン"                               ,"圣骑士格尔敏"                                                        ),/*8*/ MasterEnum.Person.Person_022,    02,"emc_0901", MasterEnum.Rod.Rod_0208, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40071 ,MasterEnum.Enemy.Enemy_40072 ,MasterEnum.Enemy.Enemy_40073 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*8*/  30, MasterEnum.Item.Item_0502,/*8*/ 150, 12, MasterEnum.Item.Item_0072,/*8*/   1, 02, MasterEnum.Item.Item_0111,/*8*/   1, 02, MasterEnum.Item.Item_0121,/*8*/   1, 02, MasterEnum.Item.Item_0432,/*8*/   2, 04, MasterEnum.Item.Item_0431,/*8*/   2, 04, MasterEnum.Item.Item_0433,/*8*/   2, 04, MasterEnum.Item.Item_0416,/*8*/   2, 09, MasterEnum.Item.Item_0419,/*8*/   2, 08, MasterEnum.Item.Item_0013,/*8*/   1, 03, MasterEnum.Item.Item_0023,/*8*/   1, 03, MasterEnum.Item.Item_0033,/*8*/   1, 03, MasterEnum.Item.Item_0043,/*8*/   1, 03, MasterEnum.Item.Item_0053,/*8*/   1, 03, MasterEnum.Item.Item_0063,/*8*/   1, 03, MasterEnum.Item.Item_2781,/*8*/   1, 05, MasterEnum.Item.Item_0502,/*8*/ 250, 05, MasterEnum.Item.Item_0502,/*8*/ 300, 05, MasterEnum.Item.Item_0655,/*8*/   1, 10, MasterEnum.Item.Item_0669,/*8*/   1, 10,           1200,            600,    10000,/*--*/ new Lstring("守りに特化していて ロッドの効果で\nぼうぎょを上げつつ悪い状態変化も打ち消すよ。","擅长防守，会使用驱龙杖提升防御力，\r\n并抵消负面状态。")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0009,    09, /* */new Lstring("疾風のアチョロン"                             ,"疾风的奥乔龙"                                                        ),/*9*/ MasterEnum.Person.Person_023,    02,"emc_1201", MasterEnum.Rod.Rod_0209, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40081 ,MasterEnum.Enemy.Enemy_40082 ,MasterEnum.Enemy.Enemy_40083 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*9*/  30, MasterEnum.Item.Item_0502,/*9*/ 150, 12, MasterEnum.Item.Item_0072,/*9*/   1, 02, MasterEnum.Item.Item_0111,/*9*/   1, 02, MasterEnum.Item.Item_0121,/*9*/   1, 02, MasterEnum.Item.Item_0432,/*9*/   2, 04, MasterEnum.Item.Item_0431,/*9*/   2, 04, MasterEnum.Item.Item_0433,/*9*/   2, 04, MasterEnum.Item.Item_0423,/*9*/   2, 09, MasterEnum.Item.Item_0426,/*9*/   2, 08, MasterEnum.Item.Item_0013,/*9*/   1, 03, MasterEnum.Item.Item_0023,/*9*/   1, 03, MasterEnum.Item.Item_0033,/*9*/   1, 03, MasterEnum.Item.Item_0043,/*9*/   1, 03, MasterEnum.Item.Item_0053,/*9*/   1, 03, MasterEnum.Item.Item_0063,/*9*/   1, 03, MasterEnum.Item.Item_2801,/*9*/   1, 05, MasterEnum.Item.Item_0502,/*9*/ 250, 05, MasterEnum.Item.Item_0502,/*9*/ 300, 05, MasterEnum.Item.Item_0665,/*9*/   1, 10, MasterEnum.Item.Item_0680,/*9*/   1, 10,           1200,            600,    10000,/*--*/ new Lstring("得意のすばやさを活かすロッド効果で\nコンボの威力を高めてくるわ。","使用驱龙杖提升本就很高的速度，\r\n增强连击的威力。")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0010,    10, /* */new Lstring("竜騎士ドーラ"                                 ,"龙骑士多拉"                                                          ),/*10*/MasterEnum.Person.Person_024,    03,"emc_0501", MasterEnum.Rod.Rod_0210, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40091 ,MasterEnum.Enemy.Enemy_40092 ,MasterEnum.Enemy.Enemy_40093 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*10*/  40, MasterEnum.Item.Item_0502,/*10*/ 200, 10, MasterEnum.Item.Item_0072,/*10*/   1, 02, MasterEnum.Item.Item_0111,/*10*/   1, 02, MasterEnum.Item.Item_0121,/*10*/   1, 02, MasterEnum.Item.Item_0432,/*10*/   3, 04, MasterEnum.Item.Item_0431,/*10*/   3, 04, MasterEnum.Item.Item_0433,/*10*/   3, 04, MasterEnum.Item.Item_0401,/*10*/   3, 05, MasterEnum.Item.Item_0404,/*10*/   3, 05, MasterEnum.Item.Item_0413,/*10*/   3, 05, MasterEnum.Item.Item_0414,/*10*/   3, 05, MasterEnum.Item.Item_0013,/*10*/   1, 03, MasterEnum.Item.Item_0023,/*10*/   1, 03, MasterEnum.Item.Item_0033,/*10*/   1, 03, MasterEnum.Item.Item_0043,/*10*/   1, 03, MasterEnum.Item.Item_2761,/*10*/   1, 05, MasterEnum.Item.Item_2771,/*10*/   1, 05, MasterEnum.Item.Item_0666,/*10*/   1, 10, MasterEnum.Item.Item_0681,/*10*/   1, 10, MasterEnum.Item.Item_0693,/*10*/   1, 10,           1500,            750,    10000,/*--*/ new Lstring("とにかく無敵ばっかり！\n竜滅の波動が欲しいね。","经常无敌！\r\n最好能有龙灭波动。")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0011,    11, /* */new Lstring("癒し手グリンゲル"                              ,"治愈者格林格尔"                                                      ),/*11*/MasterEnum.Person.Person_025,    03,"emc_0401", MasterEnum.Rod.Rod_0211, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40101 ,MasterEnum.Enemy.Enemy_40102 ,MasterEnum.Enemy.Enemy_40103 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*11*/  40, MasterEnum.Item.Item_0502,/*11*/ 200, 10, MasterEnum.Item.Item_0072,/*11*/   1, 02, MasterEnum.Item.Item_0111,/*11*/   1, 02, MasterEnum.Item.Item_0121,/*11*/   1, 02, MasterEnum.Item.Item_0432,/*11*/   3, 04, MasterEnum.Item.Item_0431,/*11*/   3, 04, MasterEnum.Item.Item_0433,/*11*/   3, 04, MasterEnum.Item.Item_0402,/*11*/   3, 05, MasterEnum.Item.Item_0405,/*11*/   3, 05, MasterEnum.Item.Item_0412,/*11*/   3, 05, MasterEnum.Item.Item_0415,/*11*/   3, 05, MasterEnum.Item.Item_0053,/*11*/   1, 03, MasterEnum.Item.Item_0063,/*11*/   1, 03, MasterEnum.Item.Item_0013,/*11*/   1, 03, MasterEnum.Item.Item_0023,/*11*/   1, 03, MasterEnum.Item.Item_2751,/*11*/   1, 05, MasterEnum.Item.Item_2781,/*11*/   1, 05, MasterEnum.Item.Item_0667,/*11*/   1, 10, MasterEnum.Item.Item_0682,/*11*/   1, 10, MasterEnum.Item.Item_0694,/*11*/   1, 10,           1500,            750,    10000,/*--*/ new Lstring("回復にすごく特化しているよ。\nじんわりキュアには竜滅の波動がおすすめ。\nキュアにはキュアダウンの状態変化ね！","非常擅长回复。\r\n建议用龙灭波动抵消渗透治疗。\r\n最好还能用上治疗降低！")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0012,    12, /* */new Lstring("精霊ムンク"                                    ,"精灵蒙克"                                                            ),/*12*/MasterEnum.Person.Person_026,    03,"emc_1001", MasterEnum.Rod.Rod_0212, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40111 ,MasterEnum.Enemy.Enemy_40112 ,MasterEnum.Enemy.Enemy_40113 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*12*/  40, MasterEnum.Item.Item_0502,/*12*/ 200, 10, MasterEnum.Item.Item_0072,/*12*/   1, 02, MasterEnum.Item.Item_0111,/*12*/   1, 02, MasterEnum.Item.Item_0121,/*12*/   1, 02, MasterEnum.Item.Item_0432,/*12*/   3, 04, MasterEnum.Item.Item_0431,/*12*/   3, 04, MasterEnum.Item.Item_0433,/*12*/   3, 04, MasterEnum.Item.Item_0403,/*12*/   3, 05, MasterEnum.Item.Item_0406,/*12*/   3, 05, MasterEnum.Item.Item_0411,/*12*/   3, 05, MasterEnum.Item.Item_0416,/*12*/   3, 05, MasterEnum.Item.Item_0033,/*12*/   1, 03, MasterEnum.Item.Item_0043,/*12*/   1, 03, MasterEnum.Item.Item_0053,/*12*/   1, 03, MasterEnum.Item.Item_0063,/*12*/   1, 03, MasterEnum.Item.Item_2791,/*12*/   1, 05, MasterEnum.Item.Item_2801,/*12*/   1, 05, MasterEnum.Item.Item_0658,/*12*/   1, 10, MasterEnum.Item.Item_0659,/*12*/   1, 10, MasterEnum.Item.Item_0673,/*12*/   1, 10,           1500,            750,    10000,/*--*/ new Lstring("すべてのステータスをずっと上げ続けるよ。\nここでも竜滅の波動が有効だよ！","所有的能力都会不断地提升。\r\n龙灭波动再次大发神威！")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0013,    13, /* */new Lstring("バーニーの兄さん"                             ,"巴尼的哥哥"                                                          ),/*13*/MasterEnum.Person.Person_027,    04,"emc_0101", MasterEnum.Rod.Rod_0213, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40121 ,MasterEnum.Enemy.Enemy_40122 ,MasterEnum.Enemy.Enemy_40123 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*13*/  50, MasterEnum.Item.Item_0502,/*13*/ 250, 10, MasterEnum.Item.Item_0072,/*13*/   1, 02, MasterEnum.Item.Item_0111,/*13*/   1, 02, MasterEnum.Item.Item_0121,/*13*/   1, 02, MasterEnum.Item.Item_0432,/*13*/   4, 04, MasterEnum.Item.Item_0431,/*13*/   4, 04, MasterEnum.Item.Item_0433,/*13*/   4, 04, MasterEnum.Item.Item_0417,/*13*/   3, 04, MasterEnum.Item.Item_0421,/*13*/   3, 04, MasterEnum.Item.Item_0424,/*13*/   3, 04, MasterEnum.Item.Item_0427,/*13*/   2, 04, MasterEnum.Item.Item_0407,/*13*/   2, 04, MasterEnum.Item.Item_0013,/*13*/   1, 03, MasterEnum.Item.Item_0023,/*13*/   1, 03, MasterEnum.Item.Item_2751,/*13*/   1, 05, MasterEnum.Item.Item_2761,/*13*/   1, 05, MasterEnum.Item.Item_2851,/*13*/   1, 06, MasterEnum.Item.Item_0654,/*13*/   1, 10, MasterEnum.Item.Item_0692,/*13*/   1, 10, MasterEnum.Item.Item_0695,/*13*/   1, 10,           1800,            900,    15000,/*--*/ new Lstring("クリティカルヒットに特化してるよ。\n逆鱗のかまえやリフレクトロッドで\nカウンター状態になれば怖くないよ！","擅长会心攻击。\r\n只要用逆鳞之势和反弹之杖\r\n让自己进入反击状态，就不用怕了！")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0014,    14, /* */new Lstring("魔術師テロレロ"                               ,"魔法师泰罗雷洛"                                                      ),/*14*/MasterEnum.Person.Person_028,    04,"emc_1301", MasterEnum.Rod.Rod_0214, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40131 ,MasterEnum.Enemy.Enemy_40132 ,MasterEnum.Enemy.Enemy_40133 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*14*/  50, MasterEnum.Item.Item_0502,/*14*/ 250, 10, MasterEnum.Item.Item_0072,/*14*/   1, 02, MasterEnum.Item.Item_0111,/*14*/   1, 02, MasterEnum.Item.Item_0121,/*14*/   1, 02, MasterEnum.Item.Item_0432,/*14*/   4, 04, MasterEnum.Item.Item_0431,/*14*/   4, 04, MasterEnum.Item.Item_0433,/*14*/   4, 04, MasterEnum.Item.Item_0418,/*14*/   3, 04, MasterEnum.Item.Item_0422,/*14*/   3, 04, MasterEnum.Item.Item_0425,/*14*/   3, 04, MasterEnum.Item.Item_0428,/*14*/   2, 04, MasterEnum.Item.Item_0408,/*14*/   2, 04, MasterEnum.Item.Item_0033,/*14*/   1, 03, MasterEnum.Item.Item_0043,/*14*/   1, 03, MasterEnum.Item.Item_2771,/*14*/   1, 05, MasterEnum.Item.Item_2781,/*14*/   1, 05, MasterEnum.Item.Item_2861,/*14*/   1, 06, MasterEnum.Item.Item_0653,/*14*/   1, 10, MasterEnum.Item.Item_0668,/*14*/   1, 10, MasterEnum.Item.Item_0684,/*14*/   1, 10,           1800,            900,    15000,/*--*/ new Lstring("ステータスダウンとキュアダウンで\n弱体化されてしまうわ。\nアンチバリアで状態変化を無効化しましょ！","它的能力降低和治疗降低\r\n会大幅削弱我方的能力。\r\n使用反屏障抵消那些状态变化吧！")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0015,    15, /* */new Lstring("さすらいのマゴス"                             ,"流浪的玛格斯"                                                        ),/*15*/MasterEnum.Person.Person_029,    04,"emc_1501", MasterEnum.Rod.Rod_0215, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40141 ,MasterEnum.Enemy.Enemy_40142 ,MasterEnum.Enemy.Enemy_40143 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*15*/  50, MasterEnum.Item.Item_0502,/*15*/ 250, 10, MasterEnum.Item.Item_0072,/*15*/   1, 02, MasterEnum.Item.Item_0111,/*15*/   1, 02, MasterEnum.Item.Item_0121,/*15*/   1, 02, MasterEnum.Item.Item_0432,/*15*/   4, 04, MasterEnum.Item.Item_0431,/*15*/   4, 04, MasterEnum.Item.Item_0433,/*15*/   4, 04, MasterEnum.Item.Item_0419,/*15*/   3, 04, MasterEnum.Item.Item_0423,/*15*/   3, 04, MasterEnum.Item.Item_0426,/*15*/   3, 04, MasterEnum.Item.Item_0429,/*15*/   2, 04, MasterEnum.Item.Item_0409,/*15*/   2, 04, MasterEnum.Item.Item_0053,/*15*/   1, 03, MasterEnum.Item.Item_0063,/*15*/   1, 03, MasterEnum.Item.Item_2791,/*15*/   1, 05, MasterEnum.Item.Item_2801,/*15*/   1, 05, MasterEnum.Item.Item_2831,/*15*/   1, 06, MasterEnum.Item.Item_0671,/*15*/   1, 10, MasterEnum.Item.Item_0683,/*15*/   1, 10, MasterEnum.Item.Item_0670,/*15*/   1, 10,           1800,            900,    15000,/*--*/ new Lstring("回避とカウンターに特化してるよ。\nロックオンやエンペラーロッドで必中状態に\nなればすごく楽に戦えるよ！","擅长回避和反击。\r\n只要用锁定和皇帝之杖进入必中状态，\r\n打起来就非常轻松了！")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0016,    16, /* */new Lstring("マスター・カリバー"                             ,"卡利巴大师"                                                          ),/*16*/MasterEnum.Person.Person_030,    05,"emc_0801", MasterEnum.Rod.Rod_0216, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40151 ,MasterEnum.Enemy.Enemy_40152 ,MasterEnum.Enemy.Enemy_40153 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*16*/  60, MasterEnum.Item.Item_0502,/*16*/ 300, 10, MasterEnum.Item.Item_0072,/*16*/   1, 02, MasterEnum.Item.Item_0111,/*16*/   1, 02, MasterEnum.Item.Item_0121,/*16*/   1, 02, MasterEnum.Item.Item_0432,/*16*/   5, 04, MasterEnum.Item.Item_0431,/*16*/   5, 04, MasterEnum.Item.Item_0433,/*16*/   5, 04, MasterEnum.Item.Item_0427,/*16*/   3, 04, MasterEnum.Item.Item_0407,/*16*/   3, 04, MasterEnum.Item.Item_0410,/*16*/   3, 04, MasterEnum.Item.Item_2821,/*16*/   1, 06, MasterEnum.Item.Item_2751,/*16*/   1, 05, MasterEnum.Item.Item_2761,/*16*/   1, 05, MasterEnum.Item.Item_2771,/*16*/   1, 05, MasterEnum.Item.Item_0803,/*16*/   1, 05, MasterEnum.Item.Item_0502,/*16*/ 500, 02, MasterEnum.Item.Item_0502,/*16*/ 600, 02, MasterEnum.Item.Item_0672,/*16*/   1, 10, MasterEnum.Item.Item_0689,/*16*/   1, 10, MasterEnum.Item.Item_0696,/*16*/   1, 10,           2000,           1000,    15000,/*--*/ new Lstring("貫録のアビリティが強力！\n必殺技のチャージがすごく長引いてしまうよ。\n強力な必殺技を多用してくるから\nHPもしっかり維持するといいよ。","威压技能非常强劲！\r\n会让我方必杀技的蓄力时间变得非常长。\r\n它还会经常使用强力的必杀技，\r\n最好能尽可能维持血线。")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0017,    17, /* */new Lstring("英雄王アーサー"                               ,"英雄王亚瑟"                                                          ),/*17*/MasterEnum.Person.Person_031,    05,"emc_1101", MasterEnum.Rod.Rod_0217, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40161 ,MasterEnum.Enemy.Enemy_40162 ,MasterEnum.Enemy.Enemy_40163 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*17*/  60, MasterEnum.Item.Item_0502,/*17*/ 300, 10, MasterEnum.Item.Item_0072,/*17*/   1, 02, MasterEnum.Item.Item_0111,/*17*/   1, 02, MasterEnum.Item.Item_0121,/*17*/   1, 02, MasterEnum.Item.Item_0432,/*17*/   5, 04, MasterEnum.Item.Item_0431,/*17*/   5, 04, MasterEnum.Item.Item_0433,/*17*/   5, 04, MasterEnum.Item.Item_0428,/*17*/   3, 04, MasterEnum.Item.Item_0408,/*17*/   3, 04, MasterEnum.Item.Item_0420,/*17*/   3, 04, MasterEnum.Item.Item_2841,/*17*/   1, 06, MasterEnum.Item.Item_2751,/*17*/   1, 05, MasterEnum.Item.Item_2781,/*17*/   1, 05, MasterEnum.Item.Item_2791,/*17*/   1, 05, MasterEnum.Item.Item_0803,/*17*/   1, 05, MasterEnum.Item.Item_0502,/*17*/ 500, 02, MasterEnum.Item.Item_0502,/*17*/ 600, 02, MasterEnum.Item.Item_0685,/*17*/   1, 10, MasterEnum.Item.Item_0688,/*17*/   1, 10, MasterEnum.Item.Item_0697,/*17*/   1, 10,           2000,           1000,    15000,/*--*/ new Lstring("良い状態変化を打ち消すことに特化してるよ。\nブレスもすごく強力だから気をつけてね。","擅长抵消各种正面的状态。\r\n吐息也非常强力，一定要小心。")),
    new ExAreana(MasterEnum.ExAreana.ExAreana_0018,    18, /* */new Lstring("魔王ガブリエル"                               ,"魔王加百列"                                                          ),/*18*/MasterEnum.Person.Person_032,    05,"emc_1601", MasterEnum.Rod.Rod_0218, new MasterEnum.Enemy[]{MasterEnum.Enemy.Enemy_40171 ,MasterEnum.Enemy.Enemy_40172 ,MasterEnum.Enemy.Enemy_40173 ,MasterEnum.Enemy.None     ,MasterEnum.Enemy.None     }, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 0.30f, 0.30f, MasterEnum.Item.Item_0502,/*18*/  60, MasterEnum.Item.Item_0502,/*18*/ 300, 10, MasterEnum.Item.Item_0072,/*18*/   1, 01, MasterEnum.Item.Item_0111,/*18*/   1, 01, MasterEnum.Item.Item_0121,/*18*/   1, 01, MasterEnum.Item.Item_0432,/*18*/   5, 04, MasterEnum.Item.Item_0431,/*18*/   5, 04, MasterEnum.Item.Item_0433,/*18*/   5, 04, MasterEnum.Item.Item_0429,/*18*/   3, 04, MasterEnum.Item.Item_0409,/*18*/   3, 04, MasterEnum.Item.Item_0430,/*18*/   3, 04, MasterEnum.Item.Item_1661,/*18*/   1, 06, MasterEnum.Item.Item_2811,/*18*/   1, 06, MasterEnum.Item.Item_2751,/*18*/   1, 05, MasterEnum.Item.Item_2771,/*18*/   1, 05, MasterEnum.Item.Item_2801,/*18*/   1, 05, MasterEnum.Item.Item_0803,/*18*/   1, 05, MasterEnum.Item.Item_0502,/*18*/ 600, 01, MasterEnum.Item.Item_0674,/*18*/   1, 10, MasterEnum.Item.Item_0690,/*18*/   1, 10, MasterEnum.Item.Item_0691,/*18*/   1, 10,           2000,           1000,    15000,/*--*/ new Lstring("ふういんの状態変化で必殺技を封じられるわ。\n太古のこころのアビリティは必須かも。","封印的异常状态会让我方无法使用必杀技。\r\n技能太古之心可以说是不可或缺的。")),
    };

        /// <summary>
        /// Built by the type initializer after _recoards. C# runs static field initializers in
        /// textual order, so moving this above _recoards would read a null array and fail type
        /// initialization. Each key equals the array index of its value.
        /// </summary>
        static readonly Dictionary<int, ExAreana> _keymap = new Dictionary<int, ExAreana>()
    {
    { (int)RIDX._0,  _recoards[(int)RIDX._0] },
    { (int)RIDX._1,  _recoards[(int)RIDX._1] },
    { (int)RIDX._2,  _recoards[(int)RIDX._2] },
    { (int)RIDX._3,  _recoards[(int)RIDX._3] },
    { (int)RIDX._4,  _recoards[(int)RIDX._4] },
    { (int)RIDX._5,  _recoards[(int)RIDX._5] },
    { (int)RIDX._6,  _recoards[(int)RIDX._6] },
    { (int)RIDX._7,  _recoards[(int)RIDX._7] },
    { (int)RIDX._8,  _recoards[(int)RIDX._8] },
    { (int)RIDX._9,  _recoards[(int)RIDX._9] },
    { (int)RIDX._10,  _recoards[(int)RIDX._10] },
    { (int)RIDX._11,  _recoards[(int)RIDX._11] },
    { (int)RIDX._12,  _recoards[(int)RIDX._12] },
    { (int)RIDX._13,  _recoards[(int)RIDX._13] },
    { (int)RIDX._14,  _recoards[(int)RIDX._14] },
    { (int)RIDX._15,  _recoards[(int)RIDX._15] },
    { (int)RIDX._16,  _recoards[(int)RIDX._16] },
    { (int)RIDX._17,  _recoards[(int)RIDX._17] },
    { (int)RIDX._18,  _recoards[(int)RIDX._18] },
};
        /// <summary>
        /// Returns the array itself, not a copy. readonly only stops the field from being
        /// reassigned, so an element written through this property changes what Select, Preprocess
        /// and SetLanguage see.
        /// </summary>
        public static ExAreana[] recoards
        {
            // No copy is made, so reading this property has no allocation cost.
            get { return _recoards; }
        }

        /// <summary>
        /// Backing field for name, which SetLanguage reaches directly on each record.
        /// </summary>
        Lstring name_;
        /// <summary>
        /// Backing field for help, which SetLanguage switches together with name_.
        /// </summary>
        Lstring help_;

        /// <summary>
        /// Preprocess compares this with None. Select looks up (int)id among _keymap's positional
        /// keys, so it finds this record only when that integer equals the row's index.
        /// </summary>
        public MasterEnum.ExAreana id { get; private set; }
        /// <summary>
        /// In the rows shown, this equals the row's position: 1 to 18, and 0 for the placeholder.
        /// </summary>
        public int value { get; private set; }
        public Lstring name { get { return name_; } private set { name_ = value; } }
        /// <summary>
        /// Each of the eighteen rows shown names a different person.
        /// </summary>
        public MasterEnum.Person person { get; private set; }
        /// <summary>
        /// Grouping key for _recordsByRank. The rows use ranks 0 to 5 in blocks of three
        /// consecutive rows.
        /// </summary>
        public int rank { get; private set; }
        /// <summary>
        /// The same string can appear in several rows; rows 1, 7 and 13 share one value.
        /// </summary>
        public string chara { get; private set; }
        /// <summary>
        /// Each of the eighteen rows shown uses its own rod.
        /// </summary>
        public MasterEnum.Rod rod { get; private set; }
        /// <summary>
        /// Each row supplies five entries, and in the rows shown the last two are None. The getter
        /// returns the array as built, so writing to it changes the record.
        /// </summary>
        public MasterEnum.Enemy[] rounds { get; private set; }
        // パラメーター
        public float HPAdjust { get; private set; }
        /// <summary>
        /// Like HPAdjust, the adjust factors are 1.00 in every non-placeholder row shown and 0.0 in
        /// the placeholder.
        /// </summary>
        public float POWAdjust { get; private set; }
        public float HITAdjust { get; private set; }
        public float DEFAdjust { get; private set; }
        public float AVOAdjust { get; private set; }
        public float SPDAdjust { get; private set; }
        /// <summary>
        /// Both level-up rates are 0.30 in every non-placeholder row shown.
        /// </summary>
        public float ABILvUpRate { get; private set; }
        public float SPLvUpRate { get; private set; }

        /// <summary>
        /// The same item in every non-placeholder row shown, and None in the placeholder.
        /// </summary>
        public App.MasterEnum.Item rewardItem { get; private set; }       // 勝利報酬アイテム
        /// <summary>
        /// In the rows shown this is 10 × (rank + 1): for example, 30 for rank 2 and 60 for rank 5.
        /// </summary>
        public int rewardItemNum { get; private set; }                    // 勝利報酬アイテム数
        /// <summary>
        /// Slot 1 becomes index 0 in the RateSet lists, and each later slot n becomes index n-1.
        /// </summary>
        public App.MasterEnum.Item firstRwdItem1 { get; private set; }    // 初勝利報酬アイテム1
        public int firstRwdItemNum1 { get; private set; }                 // 初勝利報酬アイテム数1
        /// <summary>
        /// For ExAreana_0001 this rate is 11, the largest share of that row's total of 100.
        /// </summary>
        public int firstRwdItemRate1 { get; private set; }                // 初勝利報酬アイテムレート1
        public App.MasterEnum.Item firstRwdItem2 { get; private set; }    // 初勝利報酬アイテム2
        public int firstRwdItemNum2 { get; private set; }                 // 初勝利報酬アイテム数2
        public int firstRwdItemRate2 { get; private set; }                // 初勝利報酬アイテムレート2
        public App.MasterEnum.Item firstRwdItem3 { get; private set; }    // 初勝利報酬アイテム3
        public int firstRwdItemNum3 { get; private set; }                 // 初勝利報酬アイテム数3
        public int firstRwdItemRate3 { get; private set; }                // 初勝利報酬アイテムレート3
        public App.MasterEnum.Item firstRwdItem4 { get; private set; }    // 初勝利報酬アイテム4
        public int firstRwdItemNum4 { get; private set; }                 // 初勝利報酬アイテム数4
        public int firstRwdItemRate4 { get; private set; }                // 初勝利報酬アイテムレート4
        public App.MasterEnum.Item firstRwdItem5 { get; private set; }    // 初勝利報酬アイテム5
        public int firstRwdItemNum5 { get; private set; }                 // 初勝利報酬アイテム数5
        public int firstRwdItemRate5 { get; private set; }                // 初勝利報酬アイテムレート5
        public App.MasterEnum.Item firstRwdItem6 { get; private set; }    // 初勝利報酬アイテム6
        public int firstRwdItemNum6 { get; private set; }                 // 初勝利報酬アイテム数6
        public int firstRwdItemRate6 { get; private set; }                // 初勝利報酬アイテムレート6
        public App.MasterEnum.Item firstRwdItem7 { get; private set; }    // 初勝利報酬アイテム7
        public int firstRwdItemNum7 { get; private set; }                 // 初勝利報酬アイテム数7
        public int firstRwdItemRate7 { get; private set; }                // 初勝利報酬アイテムレート7
        public App.MasterEnum.Item firstRwdItem8 { get; private set; }    // 初勝利報酬アイテム8
        public int firstRwdItemNum8 { get; private set; }                 // 初勝利報酬アイテム数8
        public int firstRwdItemRate8 { get; private set; }                // 初勝利報酬アイテムレート8
        public App.MasterEnum.Item firstRwdItem9 { get; private set; }    // 初勝利報酬アイテム9
        public int firstRwdItemNum9 { get; private set; }                 // 初勝利報酬アイテム数9
        public int firstRwdItemRate9 { get; private set; }                // 初勝利報酬アイテムレート9
        public App.MasterEnum.Item firstRwdItem10 { get; private set; }    // 初勝利報酬アイテム10
        public int firstRwdItemNum10 { get; private set; }                 // 初勝利報酬アイテム数10
        public int firstRwdItemRate10 { get; private set; }                // 初勝利報酬アイテムレート10
        public App.MasterEnum.Item firstRwdItem11 { get; private set; }    // 初勝利報酬アイテム11
        public int firstRwdItemNum11 { get; private set; }                 // 初勝利報酬アイテム数11
        public int firstRwdItemRate11 { get; private set; }                // 初勝利報酬アイテムレート11
        public App.MasterEnum.Item firstRwdItem12 { get; private set; }    // 初勝利報酬アイテム12
        public int firstRwdItemNum12 { get; private set; }                 // 初勝利報酬アイテム数12
        public int firstRwdItemRate12 { get; private set; }                // 初勝利報酬アイテムレート12
        public App.MasterEnum.Item firstRwdItem13 { get; private set; }    // 初勝利報酬アイテム13
        public int firstRwdItemNum13 { get; private set; }                 // 初勝利報酬アイテム数13
        public int firstRwdItemRate13 { get; private set; }                // 初勝利報酬アイテムレート13
        public App.MasterEnum.Item firstRwdItem14 { get; private set; }    // 初勝利報酬アイテム14
        public int firstRwdItemNum14 { get; private set; }                 // 初勝利報酬アイテム数14
        public int firstRwdItemRate14 { get; private set; }                // 初勝利報酬アイテムレート14
        public App.MasterEnum.Item firstRwdItem15 { get; private set; }    // 初勝利報酬アイテム15
        public int firstRwdItemNum15 { get; private set; }                 // 初勝利報酬アイテム数15
        public int firstRwdItemRate15 { get; private set; }                // 初勝利報酬アイテムレート15
        public App.MasterEnum.Item firstRwdItem16 { get; private set; }    // 初勝利報酬アイテム16
        public int firstRwdItemNum16 { get; private set; }                 // 初勝利報酬アイテム数16
        public int firstRwdItemRate16 { get; private set; }                // 初勝利報酬アイテムレート16
        public App.MasterEnum.Item firstRwdItem17 { get; private set; }    // 初勝利報酬アイテム17
        public int firstRwdItemNum17 { get; private set; }                 // 初勝利報酬アイテム数17
        public int firstRwdItemRate17 { get; private set; }                // 初勝利報酬アイテムレート17
        public App.MasterEnum.Item firstRwdItem18 { get; private set; }    // 初勝利報酬アイテム18
        public int firstRwdItemNum18 { get; private set; }                 // 初勝利報酬アイテム数18
        public int firstRwdItemRate18 { get; private set; }                // 初勝利報酬アイテムレート18
        public App.MasterEnum.Item firstRwdItem19 { get; private set; }    // 初勝利報酬アイテム19
        public int firstRwdItemNum19 { get; private set; }                 // 初勝利報酬アイテム数19
        public int firstRwdItemRate19 { get; private set; }                // 初勝利報酬アイテムレート19
        /// <summary>
        /// Slot 20 becomes index 19, the last entry RateSet reads.
        /// </summary>
        public App.MasterEnum.Item firstRwdItem20 { get; private set; }    // 初勝利報酬アイテム20
        public int firstRwdItemNum20 { get; private set; }                 // 初勝利報酬アイテム数20
        /// <summary>
        /// For ExAreana_0001 this rate is 10, the last term in its total of 100.
        /// </summary>
        public int firstRwdItemRate20 { get; private set; }                // 初勝利報酬アイテムレート20

        /// <summary>
        /// Rows give 900, 1000, 1200, 1500, 1800 and 2000 for ranks 0 to 5.
        /// </summary>
        public int winExp { get; private set; }   // 勝利経験値
        /// <summary>
        /// Half of winExp in every row shown; for example, 450 against 900 at rank 0.
        /// </summary>
        public int loseExp { get; private set; }  // 負け経験値 
        /// <summary>
        /// 5000 for ranks 0 and 1, 10000 for ranks 2 and 3, and 15000 for ranks 4 and 5 in the rows
        /// shown.
        /// </summary>
        public int fee { get; private set; }      // 参加費
        /// <summary>
        /// Switched by SetLanguage together with name.
        /// </summary>
        public Lstring help { get { return help_; } private set { help_ = value; } }

        /// <summary>
        /// Takes 82 positional arguments and stores each in its property unchanged; nothing is
        /// derived here. RateSet is not built in the constructor, so a new record has a null
        /// _rateSet until Preprocess runs.
        /// </summary>
        public ExAreana(
          MasterEnum.ExAreana id,
            int value,
            Lstring name,
            MasterEnum.Person person,
            int rank,
            string chara,
            MasterEnum.Rod rod,
            MasterEnum.Enemy[] rounds,
          float HPAdjust,
          float POWAdjust,
          float HITAdjust,
          float DEFAdjust,
          float AVOAdjust,
          float SPDAdjust,
          float ABILvUpRate,
          float SPLvUpRate,

          App.MasterEnum.Item rewardItem, int rewardItemNum,
          App.MasterEnum.Item firstRwdItem1, int firstRwdItemNum1, int firstRwdItemRate1,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem2, int firstRwdItemNum2, int firstRwdItemRate2,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem3, int firstRwdItemNum3, int firstRwdItemRate3,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem4, int firstRwdItemNum4, int firstRwdItemRate4,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem5, int firstRwdItemNum5, int firstRwdItemRate5,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem6, int firstRwdItemNum6, int firstRwdItemRate6,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem7, int firstRwdItemNum7, int firstRwdItemRate7,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem8, int firstRwdItemNum8, int firstRwdItemRate8,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem9, int firstRwdItemNum9, int firstRwdItemRate9,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem10, int firstRwdItemNum10, int firstRwdItemRate10,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem11, int firstRwdItemNum11, int firstRwdItemRate11,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem12, int firstRwdItemNum12, int firstRwdItemRate12,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem13, int firstRwdItemNum13, int firstRwdItemRate13,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem14, int firstRwdItemNum14, int firstRwdItemRate14,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem15, int firstRwdItemNum15, int firstRwdItemRate15,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem16, int firstRwdItemNum16, int firstRwdItemRate16,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem17, int firstRwdItemNum17, int firstRwdItemRate17,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem18, int firstRwdItemNum18, int firstRwdItemRate18,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem19, int firstRwdItemNum19, int firstRwdItemRate19,// 初勝利報酬
          App.MasterEnum.Item firstRwdItem20, int firstRwdItemNum20, int firstRwdItemRate20,// 初勝利報酬
          int winExp,
          int loseExp,
          int fee,
          Lstring help)
        {
            // The identifying columns are stored exactly as given, with no check against None or
            // duplicates.
            this.id = id;
            this.value = value;
            this.name = name;
            this.person = person;
            this.rank = rank;
            this.chara = chara;
            this.rod = rod;
            // Keeps the caller's array instance, so later writes to that array show through
            // rounds.
            this.rounds = rounds;

            // The eight float factors are stored without range checks.
            this.HPAdjust = HPAdjust;
            this.POWAdjust = POWAdjust;
            this.HITAdjust = HITAdjust;
            this.DEFAdjust = DEFAdjust;
            this.AVOAdjust = AVOAdjust;
            this.SPDAdjust = SPDAdjust;
            this.ABILvUpRate = ABILvUpRate;
            this.SPLvUpRate = SPLvUpRate;

            // Within each slot the parameter order is item, count, rate, which is the order the
            // table rows follow. RateSet later reads them back into separate lists by slot number.
            this.rewardItem = rewardItem; this.rewardItemNum = rewardItemNum;
            // Slot 1's three values; each following line repeats the pattern for the next slot
            // number.
            this.firstRwdItem1 = firstRwdItem1; this.firstRwdItemNum1 = firstRwdItemNum1; this.firstRwdItemRate1 = firstRwdItemRate1;
            this.firstRwdItem2 = firstRwdItem2; this.firstRwdItemNum2 = firstRwdItemNum2; this.firstRwdItemRate2 = firstRwdItemRate2;
            this.firstRwdItem3 = firstRwdItem3; this.firstRwdItemNum3 = firstRwdItemNum3; this.firstRwdItemRate3 = firstRwdItemRate3;
            this.firstRwdItem4 = firstRwdItem4; this.firstRwdItemNum4 = firstRwdItemNum4; this.firstRwdItemRate4 = firstRwdItemRate4;
            this.firstRwdItem5 = firstRwdItem5; this.firstRwdItemNum5 = firstRwdItemNum5; this.firstRwdItemRate5 = firstRwdItemRate5;
            this.firstRwdItem6 = firstRwdItem6; this.firstRwdItemNum6 = firstRwdItemNum6; this.firstRwdItemRate6 = firstRwdItemRate6;
            this.firstRwdItem7 = firstRwdItem7; this.firstRwdItemNum7 = firstRwdItemNum7; this.firstRwdItemRate7 = firstRwdItemRate7;
            this.firstRwdItem8 = firstRwdItem8; this.firstRwdItemNum8 = firstRwdItemNum8; this.firstRwdItemRate8 = firstRwdItemRate8;
            this.firstRwdItem9 = firstRwdItem9; this.firstRwdItemNum9 = firstRwdItemNum9; this.firstRwdItemRate9 = firstRwdItemRate9;
            this.firstRwdItem10 = firstRwdItem10; this.firstRwdItemNum10 = firstRwdItemNum10; this.firstRwdItemRate10 = firstRwdItemRate10;
            this.firstRwdItem11 = firstRwdItem11; this.firstRwdItemNum11 = firstRwdItemNum11; this.firstRwdItemRate11 = firstRwdItemRate11;
            this.firstRwdItem12 = firstRwdItem12; this.firstRwdItemNum12 = firstRwdItemNum12; this.firstRwdItemRate12 = firstRwdItemRate12;
            this.firstRwdItem13 = firstRwdItem13; this.firstRwdItemNum13 = firstRwdItemNum13; this.firstRwdItemRate13 = firstRwdItemRate13;
            this.firstRwdItem14 = firstRwdItem14; this.firstRwdItemNum14 = firstRwdItemNum14; this.firstRwdItemRate14 = firstRwdItemRate14;
            this.firstRwdItem15 = firstRwdItem15; this.firstRwdItemNum15 = firstRwdItemNum15; this.firstRwdItemRate15 = firstRwdItemRate15;
            this.firstRwdItem16 = firstRwdItem16; this.firstRwdItemNum16 = firstRwdItemNum16; this.firstRwdItemRate16 = firstRwdItemRate16;
            this.firstRwdItem17 = firstRwdItem17; this.firstRwdItemNum17 = firstRwdItemNum17; this.firstRwdItemRate17 = firstRwdItemRate17;
            this.firstRwdItem18 = firstRwdItem18; this.firstRwdItemNum18 = firstRwdItemNum18; this.firstRwdItemRate18 = firstRwdItemRate18;
            this.firstRwdItem19 = firstRwdItem19; this.firstRwdItemNum19 = firstRwdItemNum19; this.firstRwdItemRate19 = firstRwdItemRate19;
            // Slot 20 is the last one. Adding a slot here would also need a matching parameter,
            // property and entry in each RateSet list.
            this.firstRwdItem20 = firstRwdItem20; this.firstRwdItemNum20 = firstRwdItemNum20; this.firstRwdItemRate20 = firstRwdItemRate20;

            // The trailing columns follow the twenty reward slots in the row layout.
            this.winExp = winExp;
            this.loseExp = loseExp;
            this.fee = fee;
            // Assigned through the property, whose setter writes help_, the field SetLanguage
            // uses.
            this.help = help;
        }

        /// <summary>
        /// Returns null, not the placeholder, for any id whose integer is outside 0 to 18, so
        /// callers must check. The key is the integer value of id, so the result is the row at that
        /// array position.
        /// </summary>
        public static ExAreana Select(MasterEnum.ExAreana id)
        {
            ExAreana record = null;
            // TryGetValue avoids an exception for a missing key and leaves record as null on a
            // miss.
            if (_keymap.TryGetValue((int)id, out record))
            {
                return record;
            }

            record = null;
            return record;
        }

        /// <summary>
        /// Set to true on the first run, after which later calls return at once, so SetLanguage is
        /// registered only once.
        /// </summary>
        static bool _RuntimeInitializeOnLoadMethod = false;
        /// <summary>
        /// Unity calls this static method before the first scene loads, which is before any
        /// SetLanguage delegate call made through MasterDataExtension.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        static void RuntimeInitializeOnLoadMethod()
        {
            // The early return prevents adding the same delegate a second time.
            if (_RuntimeInitializeOnLoadMethod)
                return;
            _RuntimeInitializeOnLoadMethod = true;

            // Hands SetLanguage to MasterDataExtension as a delegate taking a Language.
            MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
        }

        // マルチ言語化
        // 引数は日本語、日本語以外の順に必ずしてください
        public static void SetLanguage(Language lang)
        {
            // Iterates the raw array instead of _recordsByRank, so it also covers the placeholder
            // row and works whether or not Preprocess has run.
            for (int i = 0; i < _recoards.Length; i++)
            {
                // Uses the backing fields name_ and help_ directly rather than the name and help
                // properties.
                _recoards[i].name_.ChangeLanguage(lang);
                // Switched right after name_, so a record's two texts change together.
                _recoards[i].help_.ChangeLanguage(lang);
            }
        }
    }
}
