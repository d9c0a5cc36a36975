/*
 * Numbers fifteen categories from 1 to 15 without gaps, with None at 0.
 */
namespace App.MasterEnum
{

    public enum DragonRaceCategory
    {
        None = 0,
        RaceCategory_0001 = 1,
        RaceCategory_0002 = 2,
        RaceCategory_0005 = 5,
        RaceCategory_0006 = 6,
        RaceCategory_0007 = 7,
        RaceCategory_0009 = 9,
        RaceCategory_0010 = 10,
        RaceCategory_0011 = 11,
        /// <summary>
        /// Values 3, 4 and 8 are declared after 11. MaxNum 16 is still one past the highest.
        /// </summary>
        RaceCategory_0003 = 3,
        RaceCategory_0004 = 4,
        RaceCategory_0008 = 8,
        RaceCategory_0012 = 12,
        RaceCategory_0013 = 13,
        RaceCategory_0014 = 14,
        RaceCategory_0015 = 15,
        MaxNum = 16
    }

}
