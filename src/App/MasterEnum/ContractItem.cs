/*
 * Numbers fifteen items from 1 to 15 without gaps, with None at 0 and MaxNum 16 one past the last.
 */
namespace App.MasterEnum
{

    public enum ContractItem
    {
        None = 0,
        Harp1 = 1,
        Harp2 = 2,
        Harp3 = 3,
        Balloon1 = 4,
        Balloon2 = 5,
        Balloon3 = 6,
        Flag1 = 7,
        Flag2 = 8,
        Flag3 = 9,
        Sward = 10,
        Birdie = 11,
        Trophy = 12,
        Ornament = 13,
        Helm = 14,
        Meat = 15,
        MaxNum = 16
    }

}
