/*
 * Defines ten EventKind records, None and nine named kinds with values 0 to 9, as static master
 * data. The static constructor builds the record array and then a dictionary from the literal keys
 * 0–9 to the array entries, so both exist before recoards or Select can run. Records cannot change
 * after construction because every setter is private.
 */
using App.MasterEnum;
using System.Collections.Generic;

namespace App.MasterData
{
    /// <summary>
    /// event kind
    /// </summary>
    public class EventKind
    {
        private App.MasterEnum.EventKind id_;
        private int value_;

        /// <summary>
        /// Shared by all callers; recoards returns this same array, not a copy.
        /// </summary>
        private static readonly EventKind[] _recoards;
        /// <summary>
        /// Maps an integer key to a record; the keys are the literals in the static constructor,
        /// which here equal each record's value.
        /// </summary>
        private static readonly Dictionary<int, EventKind> _keymap;

        /// <summary>
        /// Index names for _recoards: _9 has implicit value 9 and selects the tenth record. A new
        /// record needs a new member here, an array entry and an Add call.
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
        public EventKind(App.MasterEnum.EventKind id, int value)
        {
            this.id = id;
            this.value = value;
        }

        public static EventKind[] recoards
        {
            get {
                return _recoards;
            }
        }
        public App.MasterEnum.EventKind id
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
        /// <summary>
        /// Returns the record whose key equals (int)id, or null when no key matches, for example
        /// for an enum member that has no record.
        /// </summary>
        public static EventKind Select(App.MasterEnum.EventKind id)
        {
            EventKind record;

            if (_keymap.TryGetValue((int)id, out record)) {
                return record;
            }

            return null;
        }
        static EventKind()
        {
            _recoards = new[]
            {
                new EventKind(
                    id: global::App.MasterEnum.EventKind.None,
                    value: 0
                ),
                new EventKind(
                    id: global::App.MasterEnum.EventKind.EventKind_MainStory,
                    value: 1
                ),
                new EventKind(
                    id: global::App.MasterEnum.EventKind.EventKind_SubStory,
                    value: 2
                ),
                new EventKind(
                    id: global::App.MasterEnum.EventKind.EventKind_OneShot_Special,
                    value: 3
                ),
                new EventKind(
                    id: global::App.MasterEnum.EventKind.EventKind_OneShot_GetItem,
                    value: 4
                ),
                new EventKind(
                    id: global::App.MasterEnum.EventKind.EventKind_OneShot_GrowDragon,
                    value: 5
                ),
                new EventKind(
                    id: global::App.MasterEnum.EventKind.EventKind_OneShot_RodSmith,
                    value: 6
                ),
                new EventKind(
                    id: global::App.MasterEnum.EventKind.EventKind_OneShot_Battle,
                    value: 7
                ),
                new EventKind(
                    id: global::App.MasterEnum.EventKind.EventKind_Daily_Battle,
                    value: 8
                ),
                new EventKind(
                    id: global::App.MasterEnum.EventKind.EventKind_TreasureLot,
                    value: 9
                )
            };
            // Dictionary.Add throws on a repeated key, so a duplicate here would make the type
            // initializer fail and every later access to EventKind throw
            // TypeInitializationException.
            var __v = new Dictionary<int, EventKind>();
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
