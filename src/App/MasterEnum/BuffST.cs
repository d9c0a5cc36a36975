/*
 * Numbers six stats, POW to CRI, between None and MaxNum.
 */
namespace App.MasterEnum
{

    public enum BuffST
    {
        None = 0,
        POW = 1,
        HIT = 2,
        DEF = 3,
        AVO = 4,
        SPD = 5,
        CRI = 6,
        MaxNum = 7
    }

}
