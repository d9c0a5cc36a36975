/*
 * Achievement kinds are numbered implicitly from None at 0 through FastClear at 15, so MaxNum
 * equals 16.
 */
namespace App.MasterEnum {
    /// <summary>
    /// 実績種別
    /// </summary>
    public enum AchievementKind {
        None,
        Rank,
        HP,
        POW,
        HIT,
        DEF,
        AVO,
        SPD,
        Win,
        Prize,
        Ability,
        Special,
        Turn,
        ADVClear,
        ADVGetItem,
        FastClear,
        MaxNum,
    }
}
