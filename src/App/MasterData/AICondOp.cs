/*
 * Holds a fixed, read-only table of six comparison-operator records, each pairing an
 * App.MasterEnum.AICondOp member with an integer value. The static constructor builds the records
 * array first and then the keymap from its elements, so both refer to the same instances. Select
 * finds a record by the enum's integer form, and recoards returns the array in declaration order.
 */
using System.Collections.Generic;
using UnityEngine;

namespace App.MasterData
{
    public class AICondOp
    {
        /// <summary>
        /// The setters are private, so id and value cannot change after construction.
        /// </summary>
        public AICondOp(App.MasterEnum.AICondOp id, int value)
        {
            this.id = id;
            this.value = value;
        }

        private App.MasterEnum.AICondOp id_;
        public App.MasterEnum.AICondOp id
        {
            get { return this.id_; }
            private set { this.id_ = value; }
        }
        private int value_;
        public int value
        {
            get { return this.value_; }
            private set { this.value_ = value; }
        }

        private static readonly AICondOp[] _recoards;
        /// <summary>
        /// Keys are the integers 0 to 5, each mapped to the array element at that same index.
        /// </summary>
        private static readonly Dictionary<int, AICondOp> _keymap;
        private enum RIDX
        {
            _0,
            _1,
            _2,
            _3,
            _4,
            _5,
        }

        public static AICondOp[] recoards
        {
            get { return _recoards; }
        }

        public static AICondOp Select(App.MasterEnum.AICondOp id)
        {
            AICondOp recoard = null;
            // An id whose integer form is outside 0 to 5 has no key, and the method returns null;
            // an integer of 3 yields the EQ record.
            if (_keymap.TryGetValue((int)id, out recoard))
            {
                return recoard;
            }
            return null;
        }

        static AICondOp()
        {
            _recoards = new AICondOp[]
            {
                new AICondOp(App.MasterEnum.AICondOp.None, 0),
                new AICondOp(App.MasterEnum.AICondOp.LT, 1),
                new AICondOp(App.MasterEnum.AICondOp.LTEQ, 2),
                new AICondOp(App.MasterEnum.AICondOp.EQ, 3),
                new AICondOp(App.MasterEnum.AICondOp.GTEQ, 4),
                new AICondOp(App.MasterEnum.AICondOp.GT, 5),
            };
            _keymap = new Dictionary<int, AICondOp>()
            {
                { 0, _recoards[0]},
                { 1, _recoards[1]},
                { 2, _recoards[2]},
                { 3, _recoards[3]},
                { 4, _recoards[4]},
                { 5, _recoards[5]},
            };
        }
    }
}
