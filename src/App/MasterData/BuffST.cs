/*
 * Defines seven fixed buff rows, each pairing an enum id with an int value and a max level; None
 * has max level 0 and the other six have 2. The array is built first, and a dictionary then maps
 * positions 0 to 6 to those same rows. Select reaches a row by converting the enum to int,
 * returning null for any other number.
 */
using App.MasterEnum;
using System.Collections.Generic;


namespace App.MasterData {
    public class BuffST {
        private enum RIDX {
            _0,  _1,  _2,  _3,  _4,  _5,  _6,
        }
        /// <summary>
        /// Each row's position equals its value column and serves as its dictionary key, so rows
        /// must not be reordered.
        /// </summary>
        private static readonly BuffST[] _recoards = new BuffST[]{
new BuffST(App.MasterEnum.BuffST.None,        0,        0       ),
new BuffST(App.MasterEnum.BuffST.POW,        1,        2       ),
new BuffST(App.MasterEnum.BuffST.HIT,        2,        2       ),
new BuffST(App.MasterEnum.BuffST.DEF,        3,        2       ),
new BuffST(App.MasterEnum.BuffST.AVO,        4,        2       ),
new BuffST(App.MasterEnum.BuffST.SPD,        5,        2       ),
new BuffST(App.MasterEnum.BuffST.CRI,        6,        2       )};
        /// <summary>
        /// Has to follow _recoards, since static initializers run in text order.
        /// </summary>
        private static readonly Dictionary<int, BuffST> _keymap = new Dictionary<int, BuffST>{
{(int)(RIDX._0), _recoards[(int)(RIDX._0)]},
{(int)(RIDX._1), _recoards[(int)(RIDX._1)]},
{(int)(RIDX._2), _recoards[(int)(RIDX._2)]},
{(int)(RIDX._3), _recoards[(int)(RIDX._3)]},
{(int)(RIDX._4), _recoards[(int)(RIDX._4)]},
{(int)(RIDX._5), _recoards[(int)(RIDX._5)]},
{(int)(RIDX._6), _recoards[(int)(RIDX._6)]}};
        public BuffST (App.MasterEnum.BuffST id, int value, int maxLevel) {
            this.id         = id        ;
            this.value      = value     ;
            this.maxLevel   = maxLevel  ;
        }

        public static BuffST[] recoards {
            get {
                return _recoards;
            }
        }
        public App.MasterEnum.BuffST id { get; private set; }
        public int value { get; private set; }
        public int maxLevel { get; private set; }

        /// <summary>
        /// Returns the intended row only when the enum's numeric value equals that row's position.
        /// </summary>
        public static BuffST Select(App.MasterEnum.BuffST id) {
            BuffST value;
            if(_keymap.TryGetValue((int)(id), out value)) {
                return value;
            }
            return null;
        }
    }
}
