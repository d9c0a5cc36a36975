/*
 * Holds a fixed table of seven background-music rows, each pairing an enum id with an int value, a
 * path string, a playback volume and a loop flag. The array is built first, and a dictionary then
 * maps positions 0 to 6 to those same row objects. Select converts the enum id to int, looks it up
 * there and returns the shared row, or null for any number outside 0 to 6.
 */
using App.MasterEnum;
using System.Collections.Generic;


namespace App.MasterData {
    public class BGM {
        /// <summary>
        /// Its members only name the positions 0 to 6 used as keys when _keymap is built.
        /// </summary>
        private enum RIDX {
            _0,  _1,  _2,  _3,  _4,  _5,  _6,
        }
        /// <summary>
        /// Each row's position is its key in _keymap, and here the value column equals that
        /// position, so rows must not be reordered.
        /// </summary>
        private static readonly BGM[] _recoards = new BGM[]{
new BGM(App.MasterEnum.BGM.None,        0,        string.Empty,        1         ,        true        ),
new BGM(App.MasterEnum.BGM.Battle,        1,        "Battle",        0.3f      ,        true        ),
new BGM(App.MasterEnum.BGM.BattleWinIntro,        2,        "BattleWinIntro",        0.3f      ,        false       ),
new BGM(App.MasterEnum.BGM.BattleWinLoop,        3,        "BattleWinLoop",        0.3f      ,        true        ),
new BGM(App.MasterEnum.BGM.BattleLose,        4,        "BattleLose",        0.3f      ,        false       ),
new BGM(App.MasterEnum.BGM.BattleClimax,        5,        "BattleClimax",        0.3f      ,        true        ),
new BGM(App.MasterEnum.BGM.ADV,        6,        "ADV",        0.3f      ,        true        )};
        /// <summary>
        /// Must stay below _recoards, because static initializers run in text order and the array
        /// would still be null here otherwise.
        /// </summary>
        private static readonly Dictionary<int, BGM> _keymap = new Dictionary<int, BGM>{
{(int)(RIDX._0), _recoards[(int)(RIDX._0)]},
{(int)(RIDX._1), _recoards[(int)(RIDX._1)]},
{(int)(RIDX._2), _recoards[(int)(RIDX._2)]},
{(int)(RIDX._3), _recoards[(int)(RIDX._3)]},
{(int)(RIDX._4), _recoards[(int)(RIDX._4)]},
{(int)(RIDX._5), _recoards[(int)(RIDX._5)]},
{(int)(RIDX._6), _recoards[(int)(RIDX._6)]}};
        public BGM (App.MasterEnum.BGM id, int value, string path, float volume, bool loop) {
            this.id         = id        ;
            this.value      = value     ;
            this.path       = path      ;
            this.volume     = volume    ;
            this.loop       = loop      ;
        }

        /// <summary>
        /// Returns the stored array instance itself, not a copy.
        /// </summary>
        public static BGM[] recoards {
            get {
                return _recoards;
            }
        }
        public App.MasterEnum.BGM id { get; private set; }
        public int value { get; private set; }
        public string path { get; private set; }
        public float volume { get; private set; }
        public bool loop { get; private set; }

        /// <summary>
        /// Keys are array positions, so this returns the intended row only when the enum's numeric
        /// value matches that row's position.
        /// </summary>
        public static BGM Select(App.MasterEnum.BGM id) {
            BGM value;
            if(_keymap.TryGetValue((int)(id), out value)) {
                return value;
            }
            return null;
        }
    }
}
