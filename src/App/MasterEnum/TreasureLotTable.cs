/*
 * Lists lot-table values 1 to 30 after None, declared out of numeric order but each given an
 * explicit value, so the order of the lines changes no number.
 */
namespace App.MasterEnum
{
    public enum TreasureLotTable
    {
        None = 0,
        TreasureLotTable_0001 = 1,
        TreasureLotTable_0002 = 2,
        TreasureLotTable_0003 = 3,
        TreasureLotTable_0004 = 4,
        TreasureLotTable_0005 = 5,
        TreasureLotTable_0006 = 6,
        /// <summary>
        /// 13, 12 and 11 come before 14, and 7 to 10 and 20 come later; Enum.GetValues returns them
        /// sorted by value, not in this order.
        /// </summary>
        TreasureLotTable_0013 = 13,
        TreasureLotTable_0012 = 12,
        TreasureLotTable_0011 = 11,
        TreasureLotTable_0014 = 14,
        TreasureLotTable_0015 = 15,
        TreasureLotTable_0016 = 16,
        TreasureLotTable_0017 = 17,
        TreasureLotTable_0018 = 18,
        TreasureLotTable_0019 = 19,
        TreasureLotTable_0021 = 21,
        TreasureLotTable_0022 = 22,
        TreasureLotTable_0023 = 23,
        TreasureLotTable_0024 = 24,
        TreasureLotTable_0025 = 25,
        TreasureLotTable_0026 = 26,
        TreasureLotTable_0027 = 27,
        TreasureLotTable_0028 = 28,
        TreasureLotTable_0029 = 29,
        TreasureLotTable_0007 = 7,
        TreasureLotTable_0008 = 8,
        TreasureLotTable_0009 = 9,
        TreasureLotTable_0010 = 10,
        TreasureLotTable_0020 = 20,
        TreasureLotTable_0030 = 30,

        /// <summary>
        /// MaxNum 31 is one past 30, and all thirty values from 1 to 30 are present.
        /// </summary>
        MaxNum = 31
    } 

}
