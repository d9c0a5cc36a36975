/*
 * Numbers events 1 to 26 without gaps, then 33 to 45 and 48 to 52, declared out of numeric order,
 * with None at 0.
 */
namespace App.MasterEnum
{

    public enum Event
    {
        None = 0,
        Event_MainStory = 1,
        Event_SunnyStory = 2,
        Event_AkkaAndPoseyStory = 4,
        Event_LululinaStory = 5,
        Event_ArthurStory = 7,
        Event_MarpoloStory = 3,
        Event_GaburielStory = 8,
        Event_BahamutStory = 6,
        Event_Shosai = 10,
        Event_BalloonCorp = 9,
        Event_Luckey = 13,
        Event_Usank = 11,
        Event_Sany = 17,
        Event_AkkaAndPosey = 19,
        Event_Lululina = 20,
        Event_Marpolo = 18,
        Event_Bahamut = 21,
        Event_Blue = 24,
        Event_Kemonas = 25,
        Event_Gurumin = 12,
        Event_Munk = 26,
        Event_Burney = 51,
        Event_Arthur = 22,
        Event_Gaburiel = 23,
        Event_Magos = 14,
        Event_DwarfGirl = 52,
        Event_Helm = 48,
        Event_Cape = 49,
        Event_Blade = 50,
        Event_Madroska = 15,
        Event_MasterCalibur = 16,
        /// <summary>
        /// MedalStory1 to MedalStory13 take 33 to 45 in order, leaving 27 to 32 unused.
        /// </summary>
        Event_MedalStory1 = 33,
        Event_MedalStory2 = 34,
        Event_MedalStory3 = 35,
        Event_MedalStory4 = 36,
        Event_MedalStory5 = 37,
        Event_MedalStory6 = 38,
        Event_MedalStory7 = 39,
        Event_MedalStory8 = 40,
        Event_MedalStory9 = 41,
        Event_MedalStory10 = 42,
        Event_MedalStory11 = 43,
        Event_MedalStory12 = 44,
        Event_MedalStory13 = 45,
        /// <summary>
        /// MaxNum 53 is one above the highest value, DwarfGirl's 52. With 27 to 32 and 46 to 47
        /// unused, it is not a count.
        /// </summary>
        MaxNum = 53
    }

}
