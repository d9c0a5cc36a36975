/*
 * Holds a fixed table of three logical-operator records (None, AND, OR), each pairing an
 * App.MasterEnum.AILogicalOp member with an integer value. The static constructor runs before the
 * class is first used, building the array and then a keymap over the same objects. Select finds a
 * record by the enum's integer form.
 */
using System.Collections.Generic;
using UnityEngine;

namespace App.MasterData
{
    public class AILogicalOp
    {
        public AILogicalOp(App.MasterEnum.AILogicalOp id, int value)
        {
            this.id = id;
            this.value = value;
        }

        private App.MasterEnum.AILogicalOp id_;
        public App.MasterEnum.AILogicalOp id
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

        private static readonly AILogicalOp[] _recoards;
        private static readonly Dictionary<int, AILogicalOp> _keymap;
        private enum RIDX
        {
            _0,
            _1,
            _2,
        }

        public static AILogicalOp[] recoards
        {
            get { return _recoards; }
        }

        public static AILogicalOp Select(App.MasterEnum.AILogicalOp id)
        {
            AILogicalOp recoard = null;
            // The only keys are 0, 1 and 2, so any other cast value returns null; an integer of 1
            // returns the AND record.
            if (_keymap.TryGetValue((int)id, out recoard))
            {
                return recoard;
            }
            return null;
        }

        static AILogicalOp()
        {
            _recoards = new AILogicalOp[]
            {
                new AILogicalOp(App.MasterEnum.AILogicalOp.None, 0),
                new AILogicalOp(App.MasterEnum.AILogicalOp.AND, 1),
                new AILogicalOp(App.MasterEnum.AILogicalOp.OR, 2),
            };
            // Each key equals both the array index and the value field of its record.
            _keymap = new Dictionary<int, AILogicalOp>()
            {
                { 0, _recoards[0]},
                { 1, _recoards[1]},
                { 2, _recoards[2]},
            };
        }
    }
}
