/*
 * Numbers six subcategories 1 to 6 after None, so MaxNum is 7.
 */
namespace App.MasterEnum
{
    public enum ItemSubCategory
    {
        None,
        ADVFood,
        SkillResetFood,
        ABILvUpFood,
        AllABILvUpFood,
        SPLvUpFood,
        AllSPLvUpFood,

        MaxNum,
    }
}
