/*
 * Lists two effect values after None, and MaxNum 3 is one past them.
 */
namespace App.MasterEnum
{
    public enum TreasureEffect
    {
        None = 0,
        TreasureEffect_0001 = 1,
        TreasureEffect_0002 = 2,

        MaxNum = 3
    } 

}
