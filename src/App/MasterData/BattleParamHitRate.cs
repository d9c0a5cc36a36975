/*
 * Lists thirty-seven fixed rows pairing an int value with a float rate, exposed only as an ordered
 * array with no lookup method. Values use the shared thresholds from 50 to 9999. Here the rate
 * rises with the value, from 1 at the first row to 100 at the last.
 */
using App.MasterEnum;


namespace App.MasterData {
    public class BattleParamHitRate {
        /// <summary>
        /// Rate steps: 50 gives 1 and 100 gives 2, then it gains 2 per row up to 300 (10) and 3 per
        /// row up to 999 (52). It jumps by 8 to 60 at 1599, then alternates gains of 3 and 2
        /// through 9000 (98), ending at 100 for 9999.
        /// </summary>
        private static readonly BattleParamHitRate[] _recoards = new BattleParamHitRate[]{
new BattleParamHitRate(50,        1         ),
new BattleParamHitRate(100,        2         ),
new BattleParamHitRate(150,        4         ),
new BattleParamHitRate(200,        6         ),
new BattleParamHitRate(250,        8         ),
new BattleParamHitRate(300,        10        ),
new BattleParamHitRate(350,        13        ),
new BattleParamHitRate(400,        16        ),
new BattleParamHitRate(450,        19        ),
new BattleParamHitRate(500,        22        ),
new BattleParamHitRate(550,        25        ),
new BattleParamHitRate(600,        28        ),
new BattleParamHitRate(650,        31        ),
new BattleParamHitRate(700,        34        ),
new BattleParamHitRate(750,        37        ),
new BattleParamHitRate(800,        40        ),
new BattleParamHitRate(850,        43        ),
new BattleParamHitRate(900,        46        ),
new BattleParamHitRate(950,        49        ),
new BattleParamHitRate(999,        52        ),
new BattleParamHitRate(1599,        60        ),
new BattleParamHitRate(2000,        63        ),
new BattleParamHitRate(2500,        65        ),
new BattleParamHitRate(3000,        68        ),
new BattleParamHitRate(3500,        70        ),
new BattleParamHitRate(4000,        73        ),
new BattleParamHitRate(4500,        75        ),
new BattleParamHitRate(5000,        78        ),
new BattleParamHitRate(5500,        80        ),
new BattleParamHitRate(6000,        83        ),
new BattleParamHitRate(6500,        85        ),
new BattleParamHitRate(7000,        88        ),
new BattleParamHitRate(7500,        90        ),
new BattleParamHitRate(8000,        93        ),
new BattleParamHitRate(8500,        95        ),
new BattleParamHitRate(9000,        98        ),
new BattleParamHitRate(9999,        100       )};
        /// <summary>
        /// Stores the pair as given, with no check that rows stay in ascending order.
        /// </summary>
        public BattleParamHitRate (int value, float rate) {
            this.value      = value     ;
            this.rate       = rate      ;
        }

        /// <summary>
        /// Returns the stored array instance itself, not a copy.
        /// </summary>
        public static BattleParamHitRate[] recoards {
            get {
                return _recoards;
            }
        }
        public int value { get; private set; }
        public float rate { get; private set; }
    }
}
