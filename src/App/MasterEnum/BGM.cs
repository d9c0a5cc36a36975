/*
 * Music tracks are numbered implicitly from 0, so MaxNum is 7, including None.
 */
namespace App.MasterEnum {
    /// <summary>
    /// BGM
    /// </summary>
    public enum BGM {
        None,
        Battle,
        BattleWinIntro,
        BattleWinLoop,
        BattleLose,
        BattleClimax,
        ADV,
        MaxNum,
    }
}
