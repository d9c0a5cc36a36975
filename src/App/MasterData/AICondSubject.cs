/*
 * Holds a fixed table of three condition-subject records (None, MySelf, Enemy), each pairing an
 * App.MasterEnum.AICondSubject member with an integer value. The static constructor fills the
 * array and then builds the keymap from the same instances, and Select resolves an enum by its
 * integer form.
 */
using System.Collections.Generic;
using UnityEngine;

namespace App.MasterData
{
    public class AICondSubject
    {
        public AICondSubject(App.MasterEnum.AICondSubject id, int value)
        {
            this.id = id;
            this.value = value;
        }

        private App.MasterEnum.AICondSubject id_;
        public App.MasterEnum.AICondSubject id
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

        private static readonly AICondSubject[] _recoards;
        /// <summary>
        /// Maps the keys 0, 1 and 2 to the array elements at the same indices.
        /// </summary>
        private static readonly Dictionary<int, AICondSubject> _keymap;
        private enum RIDX
        {
            _0,
            _1,
            _2,
        }

        public static AICondSubject[] recoards
        {
            get { return _recoards; }
        }

        public static AICondSubject Select(App.MasterEnum.AICondSubject id)
        {
            AICondSubject recoard = null;
            // Returns null when the cast integer is not 0, 1 or 2; an integer of 2 returns the
            // Enemy record with value 2.
            if (_keymap.TryGetValue((int)id, out recoard))
            {
                return recoard;
            }
            return null;
        }

        static AICondSubject()
        {
            // The array must be built before the keymap, because the keymap reads its elements by
            // index.
            _recoards = new AICondSubject[]
            {
                new AICondSubject(App.MasterEnum.AICondSubject.None, 0),
                new AICondSubject(App.MasterEnum.AICondSubject.MySelf, 1),
                new AICondSubject(App.MasterEnum.AICondSubject.Enemy, 2),
            };
            _keymap = new Dictionary<int, AICondSubject>()
            {
                { 0, _recoards[0]},
                { 1, _recoards[1]},
                { 2, _recoards[2]},
            };
        }
    }
}
