/*
 * Counts how many maps are selected in a multi-select map list. A map is discountable only while
 * none is selected and the time treasure box data allows it. Help text is never cached.
 */
namespace App.World.MapList
{
    public class MapListItemExternalControl_Multi : IMapListItemExternalControl
    {
        private int _selectedMapCount;

        public bool cacheHelpText {
            get
            {
                return false;
            }
        }

        public bool mapDiscountable {
            get
            {
                return _selectedMapCount == 0 && GameData.current.timeTreasureBoxData.mapDiscountable;
            }
        }

        public void IncreaseSelectedMapCount()
        {
            ++_selectedMapCount;
        }

        public void DecreaseSelectedMapCount()
        {
            --_selectedMapCount;
            // Clamping keeps extra decrements from pushing the count below zero.
            if (_selectedMapCount < 0)
                _selectedMapCount = 0;
        }
    }
}
