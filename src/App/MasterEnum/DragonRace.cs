/*
 * Numbers dragon races with four-digit codes whose value divided by 100 runs from 1 to 15, with
 * None at 0.
 */
namespace App.MasterEnum
{

    public enum DragonRace
    {
        None = 0,
        Race_0101 = 101,
        Race_0102 = 102,
        Race_0103 = 103,
        Race_0201 = 201,
        Race_0202 = 202,
        Race_0203 = 203,
        /// <summary>
        /// Declared out of numeric order (503, 502, 501); the numbers, not the order, define each
        /// member.
        /// </summary>
        Race_0503 = 503,
        Race_0502 = 502,
        Race_0501 = 501,
        Race_0601 = 601,
        Race_0602 = 602,
        Race_0603 = 603,
        Race_0701 = 701,
        Race_0702 = 702,
        Race_0703 = 703,
        Race_0901 = 901,
        Race_0902 = 902,
        Race_0903 = 903,
        Race_1001 = 1001,
        Race_1002 = 1002,
        Race_1003 = 1003,
        Race_1101 = 1101,
        Race_1102 = 1102,
        Race_1103 = 1103,
        Race_0301 = 301,
        Race_0302 = 302,
        Race_0303 = 303,
        Race_0401 = 401,
        Race_0801 = 801,
        Race_1201 = 1201,
        Race_1301 = 1301,
        Race_1401 = 1401,
        Race_1501 = 1501,
        /// <summary>
        /// MaxNum 1502 is one above the highest code, not a count: 33 races are listed.
        /// </summary>
        MaxNum = 1502
    }

}
