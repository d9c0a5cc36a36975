/*
 * Accessory categories are numbered implicitly from 0, so MaxNum is 6, counting None.
 */
namespace App.MasterEnum {
    /// <summary>
    /// アクセサリカテゴリ
    /// </summary>
    public enum AcceCategory {
        None,
        Head,
        Body,
        Side,
        Body2,
        Side2,
        MaxNum,
    }
}
