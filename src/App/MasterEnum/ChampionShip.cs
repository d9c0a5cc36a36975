/*
 * Numbers 45 entries consecutively from 1, with None at 0 and MaxNum one past the last.
 */
namespace App.MasterEnum
{

    public enum ChampionShip
    {
        /// <summary>
        /// Zero stands for no entry, so the enum's default value is None.
        /// </summary>
        None = 0,
        ChampionShip_0001 = 1,
        ChampionShip_0002 = 2,
        ChampionShip_0003 = 3,
        ChampionShip_0004 = 4,
        ChampionShip_0005 = 5,
        ChampionShip_0006 = 6,
        ChampionShip_0007 = 7,
        ChampionShip_0008 = 8,
        ChampionShip_0009 = 9,
        ChampionShip_0010 = 10,
        ChampionShip_0011 = 11,
        ChampionShip_0012 = 12,
        ChampionShip_0013 = 13,
        ChampionShip_0014 = 14,
        ChampionShip_0015 = 15,
        ChampionShip_0016 = 16,
        ChampionShip_0017 = 17,
        ChampionShip_0018 = 18,
        ChampionShip_0019 = 19,
        ChampionShip_0020 = 20,
        ChampionShip_0021 = 21,
        ChampionShip_0022 = 22,
        ChampionShip_0023 = 23,
        ChampionShip_0024 = 24,
        ChampionShip_0025 = 25,
        ChampionShip_0026 = 26,
        ChampionShip_0027 = 27,
        ChampionShip_0028 = 28,
        ChampionShip_0029 = 29,
        ChampionShip_0030 = 30,
        ChampionShip_0031 = 31,
        ChampionShip_0032 = 32,
        ChampionShip_0033 = 33,
        ChampionShip_0034 = 34,
        ChampionShip_0035 = 35,
        ChampionShip_0036 = 36,
        ChampionShip_0037 = 37,
        ChampionShip_0038 = 38,
        ChampionShip_0039 = 39,
        ChampionShip_0040 = 40,
        ChampionShip_0041 = 41,
        ChampionShip_0042 = 42,
        ChampionShip_0043 = 43,
        ChampionShip_0044 = 44,
        ChampionShip_0045 = 45,
        /// <summary>
        /// MaxNum is 46, one past ChampionShip_0045. The values have no gaps, so a loop from 1
        /// while below MaxNum visits all 45 entries, and MaxNum − 1 gives the count.
        /// </summary>
        MaxNum = 46
    }

}
