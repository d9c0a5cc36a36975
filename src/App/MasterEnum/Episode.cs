/*
 * Numbers episodes in blocks: the main story takes 1 to 22, story series start at 100, and single
 * or paired episodes run from 240 to 700. Declaration order does not follow the numbers, and None
 * is 0.
 */
namespace App.MasterEnum
{

    public enum Episode
    {
        None = 0,
        Episode_Prologue = 1,
        Episode_Contract1 = 2,
        Episode_Contract2 = 3,
        Episode_Adventure1 = 4,
        Episode_Adventure2 = 5,
        Episode_Areana1 = 6,
        Episode_Areana2 = 7,
        Episode_Chapter2_1 = 8,
        Episode_Chapter2_2 = 9,
        Episode_Chapter3_1 = 10,
        Episode_Chapter3_2 = 11,
        Episode_Chapter3_3 = 12,
        Episode_Chapter4_1 = 13,
        Episode_Chapter4_2 = 14,
        Episode_Chapter4_3 = 15,
        Episode_Chapter5_1 = 16,
        Episode_Chapter5_2 = 17,
        Episode_Chapter5_3 = 18,
        Episode_Chapter5_4 = 19,
        Episode_Chapter5_5 = 20,
        Episode_Chapter5_6 = 21,
        Episode_Chapter6_1 = 22,
        /// <summary>
        /// Story series start at multiples of 20 from 100 (100, 120, 140, 160, 180, 200, 220), each
        /// numbering its parts upward from its start. Marpolo's 120 series is declared after the
        /// 200 series, and Bahamut's 180 series after the 220 series.
        /// </summary>
        Episode_SunnyStory1 = 100,
        Episode_SunnyStory2 = 101,
        Episode_SunnyStory3 = 102,
        Episode_SunnyStory4 = 103,
        Episode_SunnyStory5 = 104,
        Episode_SunnyStory6 = 105,
        Episode_AkkaAndPoseyStory1 = 140,
        Episode_AkkaAndPoseyStory2 = 141,
        Episode_AkkaAndPoseyStory3 = 142,
        Episode_AkkaAndPoseyStory4 = 143,
        Episode_AkkaAndPoseyStory5 = 144,
        Episode_AkkaAndPoseyStory6 = 145,
        Episode_LululinaStory1 = 160,
        Episode_LululinaStory2 = 161,
        Episode_LululinaStory3 = 162,
        Episode_LululinaStory4 = 163,
        Episode_LululinaStory5 = 164,
        Episode_ArthurStory1 = 200,
        Episode_ArthurStory2 = 201,
        Episode_ArthurStory3 = 202,
        Episode_ArthurStory4 = 203,
        Episode_ArthurStory5 = 204,
        Episode_ArthurStory6 = 205,
        Episode_MarpoloStory1 = 120,
        Episode_MarpoloStory2 = 121,
        Episode_MarpoloStory3 = 122,
        Episode_GaburielStory1 = 220,
        Episode_GaburielStory2 = 221,
        Episode_GaburielStory3 = 222,
        Episode_GaburielStory4 = 223,
        Episode_GaburielStory5 = 224,
        Episode_GaburielStory6 = 225,
        Episode_BahamutStory1 = 180,
        Episode_BahamutStory2 = 181,
        /// <summary>
        /// Single and paired episodes sit at multiples of 10 from 240 upward, with the second of a
        /// pair one above the first: Blue1 is 540 and Blue2 is 541.
        /// </summary>
        Episode_Shosai1 = 260,
        Episode_BalloonCorp1 = 240,
        Episode_Luckey1 = 320,
        Episode_Usank1 = 280,
        Episode_Sany1 = 400,
        Episode_AkkaAndPosey1 = 440,
        Episode_Lululina1 = 460,
        Episode_Marpolo1 = 420,
        Episode_Bahamut1 = 480,
        Episode_Blue1 = 540,
        Episode_Blue2 = 541,
        Episode_Kemonas1 = 550,
        Episode_Kemonas2 = 551,
        Episode_Gurumin1 = 300,
        Episode_Gurumin2 = 301,
        Episode_Munk1 = 560,
        Episode_Munk2 = 561,
        Episode_Burney1 = 610,
        Episode_Burney2 = 611,
        Episode_Arthur1 = 500,
        Episode_Arthur2 = 501,
        Episode_Gaburiel1 = 520,
        Episode_Gaburiel2 = 521,
        Episode_Magos1 = 340,
        Episode_Magos2 = 341,
        Episode_DwarfGirl = 700,
        Episode_MasterCalibur1 = 380,
        Episode_MasterCalibur2 = 381,
        Episode_Helm1 = 580,
        Episode_Helm2 = 581,
        Episode_Cape1 = 590,
        Episode_Cape2 = 591,
        Episode_Blade1 = 600,
        Episode_Blade2 = 601,
        Episode_Madroska1 = 360,
        Episode_Madroska2 = 361,
        /// <summary>
        /// MedalStory1 to MedalStory13 take the consecutive values 640 to 652.
        /// </summary>
        Episode_MedalStory1 = 640,
        Episode_MedalStory2 = 641,
        Episode_MedalStory3 = 642,
        Episode_MedalStory4 = 643,
        Episode_MedalStory5 = 644,
        Episode_MedalStory6 = 645,
        Episode_MedalStory7 = 646,
        Episode_MedalStory8 = 647,
        Episode_MedalStory9 = 648,
        Episode_MedalStory10 = 649,
        Episode_MedalStory11 = 650,
        Episode_MedalStory12 = 651,
        Episode_MedalStory13 = 652,
        /// <summary>
        /// MaxNum is 701, one above the highest value, DwarfGirl's 700. Because of the gaps between
        /// blocks it is not a count, and a loop up to it passes many numbers that name no member.
        /// </summary>
        MaxNum = 701
    }

}
