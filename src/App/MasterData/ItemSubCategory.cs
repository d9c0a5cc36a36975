/*
 * Supplies a static table of seven ItemSubCategory records, None plus six named subcategories with
 * values 0 to 6. The type initializer builds the array and then the key map over it. Select turns
 * an enum id into its integer key and returns the matching record or null.
 */
using App.MasterEnum;
using System.Collections.Generic;

namespace App.MasterData
{
    /// <summary>
    /// item sub category
    /// </summary>
    public class ItemSubCategory
    {
        /// <summary>
        /// Set once by the constructor; the private setter keeps it read-only to other types.
        /// </summary>
        private App.MasterEnum.ItemSubCategory id_;
        private int value_;

        private static readonly ItemSubCategory[] _recoards;
        private static readonly Dictionary<int, ItemSubCategory> _keymap;

        /// <summary>
        /// Seven members, _0 to _6, valued 0 to 6; they index _recoards in the Add calls.
        /// </summary>
        private enum RIDX
        {
            _0,
            _1,
            _2,
            _3,
            _4,
            _5,
            _6
        }
        public ItemSubCategory(App.MasterEnum.ItemSubCategory id, int value)
        {
            this.id = id;
            this.value = value;
        }

        /// <summary>
        /// Returns the shared array itself, so the order callers see is the declaration order in
        /// the static constructor.
        /// </summary>
        public static ItemSubCategory[] recoards
        {
            get {
                return _recoards;
            }
        }
        public App.MasterEnum.ItemSubCategory id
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
        public static ItemSubCategory Select(App.MasterEnum.ItemSubCategory id)
        {
            ItemSubCategory record;

            // TryGetValue avoids a KeyNotFoundException; an unknown id gives null.
            if (_keymap.TryGetValue((int)id, out record)) {
                return record;
            }

            return null;
        }
        static ItemSubCategory()
        {
            // Each entry's value equals its array position, 0 through 6.
            _recoards = new[]
            {
                new ItemSubCategory(
                    id: global::App.MasterEnum.ItemSubCategory.None,
                    value: 0
                ),
                new ItemSubCategory(
                    id: global::App.MasterEnum.ItemSubCategory.ADVFood,
                    value: 1
                ),
                new ItemSubCategory(
                    id: global::App.MasterEnum.ItemSubCategory.SkillResetFood,
                    value: 2
                ),
                new ItemSubCategory(
                    id: global::App.MasterEnum.ItemSubCategory.ABILvUpFood,
                    value: 3
                ),
                new ItemSubCategory(
                    id: global::App.MasterEnum.ItemSubCategory.AllABILvUpFood,
                    value: 4
                ),
                new ItemSubCategory(
                    id: global::App.MasterEnum.ItemSubCategory.SPLvUpFood,
                    value: 5
                ),
                new ItemSubCategory(
                    id: global::App.MasterEnum.ItemSubCategory.AllSPLvUpFood,
                    value: 6
                )
            };
            // Key k maps to _recoards[k] for k from 0 to 6. Each key is added once, since Add
            // throws on a duplicate.
            var __v = new Dictionary<int, ItemSubCategory>();
            __v.Add(0, _recoards[(int)RIDX._0]);
            __v.Add(1, _recoards[(int)RIDX._1]);
            __v.Add(2, _recoards[(int)RIDX._2]);
            __v.Add(3, _recoards[(int)RIDX._3]);
            __v.Add(4, _recoards[(int)RIDX._4]);
            __v.Add(5, _recoards[(int)RIDX._5]);
            __v.Add(6, _recoards[(int)RIDX._6]);
            _keymap = __v;
        }
    }
}
