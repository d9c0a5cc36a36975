/*
 * Numbers the event kinds from None at 0 to TreasureLot at 9, so MaxNum is 10, the count of
 * members before it.
 */
namespace App.MasterEnum
{
    public enum EventKind
    {
        None,
        EventKind_MainStory,
        EventKind_SubStory,
        EventKind_OneShot_Special,
        EventKind_OneShot_GetItem,
        EventKind_OneShot_GrowDragon,
        EventKind_OneShot_RodSmith,
        EventKind_OneShot_Battle,
        EventKind_Daily_Battle,
        EventKind_TreasureLot,

        MaxNum,
    }
}
