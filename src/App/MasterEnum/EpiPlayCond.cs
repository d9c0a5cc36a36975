/*
 * Two episode play conditions, numbered 1 and 2, between None and MaxNum.
 */
namespace App.MasterEnum
{

    public enum EpiPlayCond
    {
        None = 0,
        EpiPlayCond_BattleResult = 1,
        EpiPlayCond_UseMap = 2,
        MaxNum = 3
    }

}
