/*
 * Defines ten ItemCategory records, each carrying an enum id, a value from 0 to 9 and an idStart
 * number. The static constructor creates the array in declaration order and indexes it by the keys
 * 0–9 in a dictionary. recoards returns the array, and Select returns one entry or null. Nothing
 * else writes these records, since all setters are private.
 */
using App.MasterEnum;
using System.Collections.Generic;

namespace App.MasterData
{
    /// <summary>
    /// item category
    /// </summary>
    public class ItemCategory
    {
        private App.MasterEnum.ItemCategory id_;
        private int value_;
        /// <summary>
        /// Per-record starting number; None uses 0. The values do not rise with array order: Food
        /// 1, Special 1000, Ability 2000, then Present 900, Map 801 and down by 100 to Treasure
        /// 401. A search by idStart therefore cannot assume the array is sorted.
        /// </summary>
        private int idStart_;

        private static readonly ItemCategory[] _recoards;
        private static readonly Dictionary<int, ItemCategory> _keymap;

        /// <summary>
        /// Gives array positions names; member _N has value N, matching both the dictionary key and
        /// the record's value field.
        /// </summary>
        private enum RIDX
        {
            _0,
            _1,
            _2,
            _3,
            _4,
            _5,
            _6,
            _7,
            _8,
            _9
        }
        /// <summary>
        /// Sets the three fields through private setters; no argument is checked, so any idStart,
        /// including 0, is accepted.
        /// </summary>
        public ItemCategory(App.MasterEnum.ItemCategory id, int value, int idStart)
        {
            this.id = id;
            this.value = value;
            this.idStart = idStart;
        }

        public static ItemCategory[] recoards
        {
            get {
                return _recoards;
            }
        }
        public App.MasterEnum.ItemCategory id
        {
            get {
                return id_;
            }
            private set {
                id_ = value;
            }
        }
        public int value
        {
            get {
                return value_;
            }
            private set {
                value_ = value;
            }
        }
        public int idStart
        {
            get {
                return idStart_;
            }
            private set {
                idStart_ = value;
            }
        }
        /// <summary>
        /// Casts id to int and looks it up; a cast value outside 0–9 finds no key and returns null,
        /// so callers have to handle null.
        /// </summary>
        public static ItemCategory Select(App.MasterEnum.ItemCategory id)
        {
            ItemCategory record;

            if (_keymap.TryGetValue((int)id, out record)) {
                return record;
            }

            return null;
        }
        static ItemCategory()
        {
            // Array order fixes the indices used below; moving an entry changes which record each
            // key returns.
            _recoards = new[]
            {
                new ItemCategory(
                    id: global::App.MasterEnum.ItemCategory.None,
                    value: 0,
                    idStart: 0
                ),
                new ItemCategory(
                    id: global::App.MasterEnum.ItemCategory.ItemCategory_Food,
                    value: 1,
                    idStart: 1
                ),
                new ItemCategory(
                    id: global::App.MasterEnum.ItemCategory.ItemCategory_Special,
                    value: 2,
                    idStart: 1000
                ),
                new ItemCategory(
                    id: global::App.MasterEnum.ItemCategory.ItemCategory_Ability,
                    value: 3,
                    idStart: 2000
                ),
                new ItemCategory(
                    id: global::App.MasterEnum.ItemCategory.ItemCategory_Present,
                    value: 4,
                    idStart: 900
                ),
                new ItemCategory(
                    id: global::App.MasterEnum.ItemCategory.ItemCategory_Map,
                    value: 5,
                    idStart: 801
                ),
                new ItemCategory(
                    id: global::App.MasterEnum.ItemCategory.ItemCategory_Contract,
                    value: 6,
                    idStart: 701
                ),
                new ItemCategory(
                    id: global::App.MasterEnum.ItemCategory.ItemCategory_Accessory,
                    value: 7,
                    idStart: 601
                ),
                new ItemCategory(
                    id: global::App.MasterEnum.ItemCategory.ItemCategory_Currency,
                    value: 8,
                    idStart: 501
                ),
                new ItemCategory(
                    id: global::App.MasterEnum.ItemCategory.ItemCategory_Treasure,
                    value: 9,
                    idStart: 401
                )
            };
            // Built in a local and assigned once at the end, so _keymap is only set after all ten
            // Add calls succeed.
            var __v = new Dictionary<int, ItemCategory>();
            __v.Add(0, _recoards[(int)RIDX._0]);
            __v.Add(1, _recoards[(int)RIDX._1]);
            __v.Add(2, _recoards[(int)RIDX._2]);
            __v.Add(3, _recoards[(int)RIDX._3]);
            __v.Add(4, _recoards[(int)RIDX._4]);
            __v.Add(5, _recoards[(int)RIDX._5]);
            __v.Add(6, _recoards[(int)RIDX._6]);
            __v.Add(7, _recoards[(int)RIDX._7]);
            __v.Add(8, _recoards[(int)RIDX._8]);
            __v.Add(9, _recoards[(int)RIDX._9]);
            _keymap = __v;
        }
    }
}
