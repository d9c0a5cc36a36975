/*
 * Ability kinds with explicit values in steps of ten, from BstHP at 10 up to ResistBreath_2 at
 * 860. Each member's number is fixed by its initializer rather than by its position in the list.
 * Members can therefore be inserted or reordered without shifting the values of the others.
 */
namespace App.MasterEnum {
    /// <summary>
    /// アビリティ種別
    /// </summary>
    public enum AbilityKind {
        /// <summary>
        /// None takes the default value 0, ten below BstHP, the first real kind.
        /// </summary>
        None,
        BstHP = 10,
        BstPOW = 20,
        BstHIT = 30,
        BstDEF = 40,
        BstAVO = 50,
        BstSPD = 60,
        ExtendBstPOW = 70,
        ExtendBstHIT = 80,
        ExtendBstDEF = 90,
        ExtendBstAVO = 100,
        ExtendBstSPD = 110,
        HighTention = 120,
        Adrenaline = 130,
        BstFireBreath = 140,
        BstEarthBreath = 150,
        BstIceBreath = 160,
        BstAquaBreath = 170,
        BstThunderBreath = 180,
        BstHeal = 190,
        BstFang = 200,
        BstBreath = 210,
        HighStamina = 220,
        BstCritical = 230,
        Drain = 240,
        RedRecastTime = 250,
        NoTimeRecast = 260,
        LastStand = 270,
        ResistRedPOW = 280,
        ResistRedHIT = 290,
        ResistRedDEF = 300,
        ResistRedAVO = 310,
        ResistRedSPD = 320,
        ResistFang = 330,
        ResistBreath = 340,
        ResistSeal = 350,
        RedPOWAttack = 360,
        RedHITAttack = 370,
        RedDEFAttack = 380,
        RedAVOAttack = 390,
        RedSPDAttack = 400,
        Pressure = 410,
        /// <summary>
        /// Heart members run in groups 01 to 09 with three entries each, then 1001 to 1501 with one
        /// each, for values 420 to 740.
        /// </summary>
        Heart_0101 = 420,
        Heart_0102 = 430,
        Heart_0103 = 440,
        Heart_0201 = 450,
        Heart_0202 = 460,
        Heart_0203 = 470,
        Heart_0301 = 480,
        Heart_0302 = 490,
        Heart_0303 = 500,
        Heart_0401 = 510,
        Heart_0402 = 520,
        Heart_0403 = 530,
        Heart_0501 = 540,
        Heart_0502 = 550,
        Heart_0503 = 560,
        Heart_0601 = 570,
        Heart_0602 = 580,
        Heart_0603 = 590,
        Heart_0701 = 600,
        Heart_0702 = 610,
        Heart_0703 = 620,
        Heart_0801 = 630,
        Heart_0802 = 640,
        Heart_0803 = 650,
        Heart_0901 = 660,
        Heart_0902 = 670,
        Heart_0903 = 680,
        Heart_1001 = 690,
        Heart_1101 = 700,
        Heart_1201 = 710,
        Heart_1301 = 720,
        Heart_1401 = 730,
        Heart_1501 = 740,
        /// <summary>
        /// The _2 members are separate values from 750 to 860. A comparison against BstHP does not
        /// match BstHP_2.
        /// </summary>
        BstHP_2 = 750,
        BstPOW_2 = 760,
        BstHIT_2 = 770,
        BstDEF_2 = 780,
        BstAVO_2 = 790,
        BstSPD_2 = 800,
        RedRecastTime_2 = 810,
        Pressure_2 = 820,
        BstFang_2 = 830,
        BstBreath_2 = 840,
        ResistFang_2 = 850,
        ResistBreath_2 = 860,
        /// <summary>
        /// MaxNum is 861, one above the highest kind, so it bounds the value range rather than
        /// counting members. An array indexed by kind value needs 861 slots.
        /// </summary>
        MaxNum = 861,
    }
}
