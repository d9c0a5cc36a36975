/*
 * Lists thirty-seven fixed rows that pair an int value with a float rate, exposed only as an
 * ordered array with no lookup method. Values climb in steps of 50 from 50 to 950, then go to 999
 * and 1599, then in steps of 500 from 2000 to 9000, and end at 9999. Rates rise alongside them,
 * from 1 to 62.
 */
using App.MasterEnum;


namespace App.MasterData {
    public class BattleParamAvoidRate {
        /// <summary>
        /// Both columns rise strictly from row to row, so code that walks the array can rely on
        /// that order. Above 800 the rate gains 2 or more per row instead of 1: 800 gives 16, 850
        /// gives 18, 999 gives 25, and from 2000 the gains alternate between 3 and 1.
        /// </summary>
        private static readonly BattleParamAvoidRate[] _recoards = new BattleParamAvoidRate[]{
new BattleParamAvoidRate(50,        1         ),
new BattleParamAvoidRate(100,        2         ),
new BattleParamAvoidRate(150,        3         ),
new BattleParamAvoidRate(200,        4         ),
new BattleParamAvoidRate(250,        5         ),
new BattleParamAvoidRate(300,        6         ),
new BattleParamAvoidRate(350,        7         ),
new BattleParamAvoidRate(400,        8         ),
new BattleParamAvoidRate(450,        9         ),
new BattleParamAvoidRate(500,        10        ),
new BattleParamAvoidRate(550,        11        ),
new BattleParamAvoidRate(600,        12        ),
new BattleParamAvoidRate(650,        13        ),
new BattleParamAvoidRate(700,        14        ),
new BattleParamAvoidRate(750,        15        ),
new BattleParamAvoidRate(800,        16        ),
new BattleParamAvoidRate(850,        18        ),
new BattleParamAvoidRate(900,        20        ),
new BattleParamAvoidRate(950,        22        ),
new BattleParamAvoidRate(999,        25        ),
new BattleParamAvoidRate(1599,        30        ),
new BattleParamAvoidRate(2000,        33        ),
new BattleParamAvoidRate(2500,        34        ),
new BattleParamAvoidRate(3000,        37        ),
new BattleParamAvoidRate(3500,        38        ),
new BattleParamAvoidRate(4000,        41        ),
new BattleParamAvoidRate(4500,        42        ),
new BattleParamAvoidRate(5000,        45        ),
new BattleParamAvoidRate(5500,        46        ),
new BattleParamAvoidRate(6000,        49        ),
new BattleParamAvoidRate(6500,        50        ),
new BattleParamAvoidRate(7000,        53        ),
new BattleParamAvoidRate(7500,        54        ),
new BattleParamAvoidRate(8000,        57        ),
new BattleParamAvoidRate(8500,        58        ),
new BattleParamAvoidRate(9000,        61        ),
new BattleParamAvoidRate(9999,        62        )};
        /// <summary>
        /// Stores the pair as given, with no check on range or order, so a row added out of
        /// sequence breaks the ascending layout.
        /// </summary>
        public BattleParamAvoidRate (int value, float rate) {
            this.value      = value     ;
            this.rate       = rate      ;
        }

        /// <summary>
        /// Returns the stored array instance itself, not a copy.
        /// </summary>
        public static BattleParamAvoidRate[] recoards {
            get {
                return _recoards;
            }
        }
        public int value { get; private set; }
        public float rate { get; private set; }
    }
}
