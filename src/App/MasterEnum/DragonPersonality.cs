/*
 * Numbers 25 personalities consecutively from 1, with None at 0.
 */
namespace App.MasterEnum
{

    public enum DragonPersonality
    {
        /// <summary>
        /// None is 0, the enum's default value.
        /// </summary>
        None = 0,
        Personality_0001 = 1,
        Personality_0002 = 2,
        Personality_0003 = 3,
        Personality_0004 = 4,
        Personality_0005 = 5,
        Personality_0006 = 6,
        Personality_0007 = 7,
        Personality_0008 = 8,
        Personality_0009 = 9,
        Personality_0010 = 10,
        Personality_0011 = 11,
        Personality_0012 = 12,
        Personality_0013 = 13,
        Personality_0014 = 14,
        Personality_0015 = 15,
        Personality_0016 = 16,
        Personality_0017 = 17,
        Personality_0018 = 18,
        Personality_0019 = 19,
        Personality_0020 = 20,
        Personality_0021 = 21,
        Personality_0022 = 22,
        Personality_0023 = 23,
        Personality_0024 = 24,
        Personality_0025 = 25,
        /// <summary>
        /// MaxNum is 26, one past Personality_0025. With no gaps, the values 1 through MaxNum − 1
        /// cover every personality.
        /// </summary>
        MaxNum = 26
    }

}
