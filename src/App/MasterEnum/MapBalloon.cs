/*
 * Numbers balloons in runs of three starting at 101, 201 and 301, so MaxNum falls at 304 and is
 * not a count.
 */
namespace App.MasterEnum
{
    public enum MapBalloon
    {
        None,
        MapBalloon_0101 = 101,
        MapBalloon_0102,
        MapBalloon_0103,
        MapBalloon_0201 = 201,
        MapBalloon_0202,
        MapBalloon_0203,
        MapBalloon_0301 = 301,
        MapBalloon_0302,
        MapBalloon_0303,
        
        MaxNum,
    }
}
