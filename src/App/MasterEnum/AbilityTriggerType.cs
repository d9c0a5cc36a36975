/*
 * Trigger types are numbered implicitly from None at 0, so MaxNum is 4.
 */
namespace App.MasterEnum {
    /// <summary>
    /// アビリティ発動種別
    /// </summary>
    public enum AbilityTriggerType {
        None,
        Permanence,
        BattleStart,
        Other,
        MaxNum,
    }
}
