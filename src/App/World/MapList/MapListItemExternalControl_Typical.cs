/*
 * Map-list control that caches help text. Its discountability follows the time treasure box data
 * unless ignoreDisplay was set, which forces false.
 */
namespace App.World.MapList
{
    public class MapListItemExternalControl_Typical : IMapListItemExternalControl
    {
        private bool _ignoreDisplay;

        public MapListItemExternalControl_Typical(bool ignoreDisplay)
        {
            _ignoreDisplay = ignoreDisplay;
        }

        public bool cacheHelpText {
            get
            {
                return true;
            }
        }

        public bool mapDiscountable {
            get
            {
                return !_ignoreDisplay && GameData.current.timeTreasureBoxData.mapDiscountable;
            }
        }
    }
}
