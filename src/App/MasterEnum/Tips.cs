/*
 * Defines two numbered lists: Tips, whose values sit in four blocks starting at 1, 101, 201 and
 * 301, and TipsKind, four contiguous values from zero; each list ends with a MaxNum sentinel.
 */
namespace App.MasterEnum
{
    public enum Tips
    {
        /// <summary>
        /// None is zero, so a Tips field or array slot left unassigned reads as None rather than as
        /// a real tip.
        /// </summary>
        None = 0,
        Tips_0001 = 1,
        Tips_0002 = 2,
        Tips_0003 = 3,
        Tips_0004 = 4,
        Tips_0005 = 5,
        Tips_0006 = 6,
        Tips_0007 = 7,
        Tips_0008 = 8,
        Tips_0009 = 9,
        Tips_0010 = 10,
        Tips_0011 = 11,
        Tips_0012 = 12,
        Tips_0013 = 13,
        Tips_0014 = 14,
        Tips_0015 = 15,
        Tips_0016 = 16,
        Tips_0017 = 17,
        Tips_0018 = 18,
        Tips_0019 = 19,
        Tips_0020 = 20,
        Tips_0021 = 21,
        Tips_0022 = 22,
        Tips_0023 = 23,
        Tips_0024 = 24,
        Tips_0025 = 25,
        Tips_0026 = 26,
        Tips_0027 = 27,
        Tips_0028 = 28,
        Tips_0029 = 29,
        Tips_0030 = 30,
        Tips_0031 = 31,
        Tips_0032 = 32,
        Tips_0033 = 33,
        Tips_0034 = 34,
        /// <summary>
        /// Values jump from 34 to 101 here, so a loop from 1 to MaxNum meets unnamed values in this
        /// gap and in the later ones.
        /// </summary>
        Tips_0101 = 101,
        Tips_0102 = 102,
        Tips_0103 = 103,
        Tips_0104 = 104,
        Tips_0105 = 105,
        Tips_0106 = 106,
        Tips_0107 = 107,
        Tips_0108 = 108,
        Tips_0109 = 109,
        Tips_0110 = 110,
        Tips_0111 = 111,
        Tips_0112 = 112,
        Tips_0113 = 113,
        Tips_0114 = 114,
        Tips_0115 = 115,
        Tips_0116 = 116,
        Tips_0117 = 117,
        Tips_0118 = 118,
        Tips_0119 = 119,
        Tips_0201 = 201,
        Tips_0202 = 202,
        Tips_0203 = 203,
        Tips_0204 = 204,
        Tips_0205 = 205,
        Tips_0206 = 206,
        Tips_0207 = 207,
        Tips_0208 = 208,
        Tips_0209 = 209,
        Tips_0210 = 210,
        Tips_0211 = 211,
        Tips_0212 = 212,
        Tips_0213 = 213,
        Tips_0214 = 214,
        Tips_0215 = 215,
        Tips_0216 = 216,
        Tips_0217 = 217,
        Tips_0218 = 218,
        Tips_0219 = 219,
        Tips_0220 = 220,
        Tips_0221 = 221,
        Tips_0222 = 222,
        Tips_0223 = 223,
        Tips_0224 = 224,
        Tips_0225 = 225,
        Tips_0226 = 226,
        Tips_0227 = 227,
        Tips_0228 = 228,
        Tips_0229 = 229,
        Tips_0230 = 230,
        Tips_0231 = 231,
        Tips_0232 = 232,
        Tips_0233 = 233,
        Tips_0301 = 301,
        Tips_0302 = 302,
        Tips_0303 = 303,
        Tips_0304 = 304,
        Tips_0305 = 305,
        Tips_0306 = 306,
        Tips_0307 = 307,
        Tips_0308 = 308,
        Tips_0309 = 309,
        Tips_0310 = 310,
        Tips_0311 = 311,
        Tips_0312 = 312,
        Tips_0313 = 313,
        Tips_0314 = 314,
        Tips_0315 = 315,
        Tips_0316 = 316,
        Tips_0317 = 317,
        Tips_0318 = 318,
        Tips_0319 = 319,

        /// <summary>
        /// MaxNum is one past the largest value, 319, and is not a member count: the four blocks
        /// hold 34 + 19 + 33 + 19 = 105 named tips, so a table sized by MaxNum has 320 slots with
        /// gaps.
        /// </summary>
        MaxNum = 320
    } 

    public enum TipsKind
    {
        /// <summary>
        /// TipsKind has no None member, so its first kind is the default zero, and MaxNum 4 equals
        /// the number of kinds.
        /// </summary>
        TipsKind_Breeding = 0,
        TipsKind_Adventure = 1,
        TipsKind_Battle = 2,
        TipsKind_MISC = 3,

        MaxNum = 4
    } 

}
