/*
 * Numbers nine item categories 1 to 9 after None at 0, so MaxNum is 10, the count of members
 * before it.
 */
namespace App.MasterEnum
{
    public enum ItemCategory
    {
        None,
        ItemCategory_Food,
        ItemCategory_Special,
        ItemCategory_Ability,
        ItemCategory_Present,
        ItemCategory_Map,
        ItemCategory_Contract,
        ItemCategory_Accessory,
        ItemCategory_Currency,
        ItemCategory_Treasure,

        MaxNum,
    }
}
