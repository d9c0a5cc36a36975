/*
 * Holds a fixed table of three EpiPlayCond records, each pairing an App.MasterEnum.EpiPlayCond
 * member with an integer value. The static constructor fills the array and an int-keyed dictionary
 * before any member is used. Select then casts an enum to int and reads the dictionary, and
 * recoards exposes the array in declaration order.
 */
using App.MasterEnum;
using System.Collections.Generic;

namespace App.MasterData
{
    /// <summary>
    /// epi play cond
    /// </summary>
    public class EpiPlayCond
    {
        private App.MasterEnum.EpiPlayCond id_;
        private int value_;

        /// <summary>
        /// Records in declaration order; index i holds the record whose value is i.
        /// </summary>
        private static readonly EpiPlayCond[] _recoards;
        private static readonly Dictionary<int, EpiPlayCond> _keymap;

        /// <summary>
        /// Members get the implicit values 0, 1 and 2, so (int)RIDX._1 is array index 1.
        /// </summary>
        private enum RIDX
        {
            _0,
            _1,
            _2
        }
        public EpiPlayCond(App.MasterEnum.EpiPlayCond id, int value)
        {
            this.id = id;
            this.value = value;
        }

        public static EpiPlayCond[] recoards
        {
            get {
                return _recoards;
            }
        }
        public App.MasterEnum.EpiPlayCond id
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
        public static EpiPlayCond Select(App.MasterEnum.EpiPlayCond id)
        {
            EpiPlayCond record;

            // The lookup uses the enum's underlying integer, not the value field; an id outside
            // keys 0 to 2 yields null rather than an exception.
            if (_keymap.TryGetValue((int)id, out record)) {
                return record;
            }

            return null;
        }
        static EpiPlayCond()
        {
            _recoards = new[]
            {
                new EpiPlayCond(
                    id: global::App.MasterEnum.EpiPlayCond.None,
                    value: 0
                ),
                new EpiPlayCond(
                    id: global::App.MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult,
                    value: 1
                ),
                new EpiPlayCond(
                    id: global::App.MasterEnum.EpiPlayCond.EpiPlayCond_UseMap,
                    value: 2
                )
            };
            var __v = new Dictionary<int, EpiPlayCond>();
            __v.Add(0, _recoards[(int)RIDX._0]);
            __v.Add(1, _recoards[(int)RIDX._1]);
            __v.Add(2, _recoards[(int)RIDX._2]);
            _keymap = __v;
        }
    }
}
