/*
 * Numbers 21 growth events from 1 to 21 without gaps, with None at 0.
 */
namespace App.MasterEnum
{

    public enum DragonGrowthEvent
    {
        None = 0,
        DragonGrowthEvent_HpUP = 1,
        DragonGrowthEvent_PowUP = 2,
        DragonGrowthEvent_HitUP = 3,
        DragonGrowthEvent_DefUP = 4,
        DragonGrowthEvent_AvoUP = 5,
        DragonGrowthEvent_SpdUP = 6,
        DragonGrowthEvent_AbiLvUP1 = 7,
        DragonGrowthEvent_AbiLvUP2 = 8,
        DragonGrowthEvent_AbiAllUP1 = 9,
        DragonGrowthEvent_AbiAllUP2 = 10,
        DragonGrowthEvent_SpLvUP1 = 11,
        DragonGrowthEvent_SpLvUP2 = 12,
        DragonGrowthEvent_SpAllUP1 = 13,
        DragonGrowthEvent_SpAllUP2 = 14,
        DragonGrowthEvent_TurnUP = 15,
        /// <summary>
        /// The Down members 16 to 21 follow the same stat order as the Up members 1 to 6, each
        /// fifteen higher: HpUP 1 pairs with HpDown 16, and SpdUP 6 with SpdDown 21.
        /// </summary>
        DragonGrowthEvent_HpDown = 16,
        DragonGrowthEvent_PowDown = 17,
        DragonGrowthEvent_HitDown = 18,
        DragonGrowthEvent_DefDown = 19,
        DragonGrowthEvent_AvoDown = 20,
        DragonGrowthEvent_SpdDown = 21,
        MaxNum = 22
    }

}
