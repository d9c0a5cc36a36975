/*
 * Destination map-list control: help text is cached, and whether a map is discountable is fixed by
 * the constructor argument.
 */
namespace App.World.MapList
{
    public class MapListItemExternalControl_Destination : IMapListItemExternalControl
    {
        public MapListItemExternalControl_Destination(bool discount)
        {
            mapDiscountable = discount;
        }

        public bool cacheHelpText {
            get
            {
                return true;
            }
        }

        public bool mapDiscountable { get; private set; }
    }
}
