/*
 * Numbers None, Cave, Special and Ability 0 to 3, so MaxNum is 4.
 */
namespace App.MasterEnum
{
    public enum MapCategory
    {
        None,
        Cave,
        Special,
        Ability,

        MaxNum,
    }
}
