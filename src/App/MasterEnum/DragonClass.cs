/*
 * Two classes, Ground and Flying, between None and MaxNum.
 */
namespace App.MasterEnum
{

    public enum DragonClass
    {
        None = 0,
        Ground = 1,
        Flying = 2,
        MaxNum= 3
    }

}
