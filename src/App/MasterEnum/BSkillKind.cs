/*
 * Numbers the skill kinds that the BSkill table casts to, with None at 0.
 */
namespace App.MasterEnum
{

    public enum BSkillKind
    {
        None = 0,
        /// <summary>HP上昇</summary>
        BSkillKind_HPUp = 1,
        /// <summary>POW上昇</summary>
        BSkillKind_POWUp = 2,
        /// <summary>HIT上昇</summary>
        BSkillKind_HITUp = 3,
        /// <summary>DEF上昇</summary>
        BSkillKind_DEFUp = 4,
        /// <summary>AVO上昇</summary>
        BSkillKind_AVOUp = 5,
        /// <summary>SPD上昇</summary>
        BSkillKind_SPDUp = 6,
        BSkillKind_AbilityLvUp = 7,
        BSkillKind_SpecialLvUp = 8,
        /// <summary>
        /// Declared out of numeric order: Shop is 13, AutoBattle 15 and Event 14. MaxNum 16 is one
        /// past the highest value.
        /// </summary>
        BSkillKind_Shop = 13,
        BSkillKind_ADVDest = 9,
        BSkillKind_ADVTap = 10,
        BSkillKind_MapShare = 11,
        BSkillKind_MultiADV = 12,
        BSkillKind_AutoBattle = 15,
        BSkillKind_Event = 14,
        MaxNum = 16,
    }

}
