/*
 * Arenas have explicit values 1 to 16, and MaxNum is 17, one past the last.
 */
namespace App.MasterEnum {
    /// <summary>
    /// 闘技場
    /// </summary>
    public enum Areana {
        None,
        Areana_0001 = 1,
        Areana_0002 = 2,
        Areana_0003 = 3,
        Areana_0004 = 4,
        Areana_0005 = 5,
        Areana_0006 = 6,
        Areana_0007 = 7,
        Areana_0008 = 8,
        Areana_0009 = 9,
        /// <summary>
        /// From here, name suffixes and values diverge: Areana_0011 is 10, and 0012 to 0014 are
        /// reversed, so map arenas by value.
        /// </summary>
        Areana_0011 = 10,
        Areana_0010 = 11,
        Areana_0014 = 12,
        Areana_0013 = 13,
        Areana_0012 = 14,
        Areana_0015 = 15,
        Areana_0016 = 16,
        MaxNum = 17,
    }
}
