/*
 * Lists thirty-seven fixed rows pairing an int value with a float rate, exposed only as an ordered
 * array. The value column uses the shared thresholds from 50 to 9999. The rate starts at exactly 1
 * and falls to 0.1, so higher values map to smaller rates.
 */
using App.MasterEnum;


namespace App.MasterData {
    public class BattleParamSpeedRate {
        /// <summary>
        /// The rate falls by 0.02 per row through 300 (0.9), by 0.03 through 550 (0.75) and by 0.04
        /// through 999 (0.39). It drops to 0.3 at 1599, then falls 0.02 per row through 3500
        /// (0.22). From there it falls 0.01 per row to 0.1 at 9999.
        /// </summary>
        private static readonly BattleParamSpeedRate[] _recoards = new BattleParamSpeedRate[]{
new BattleParamSpeedRate(50,        1         ),
new BattleParamSpeedRate(100,        0.98f     ),
new BattleParamSpeedRate(150,        0.96f     ),
new BattleParamSpeedRate(200,        0.94f     ),
new BattleParamSpeedRate(250,        0.92f     ),
new BattleParamSpeedRate(300,        0.9f      ),
new BattleParamSpeedRate(350,        0.87f     ),
new BattleParamSpeedRate(400,        0.84f     ),
new BattleParamSpeedRate(450,        0.81f     ),
new BattleParamSpeedRate(500,        0.78f     ),
new BattleParamSpeedRate(550,        0.75f     ),
new BattleParamSpeedRate(600,        0.71f     ),
new BattleParamSpeedRate(650,        0.67f     ),
new BattleParamSpeedRate(700,        0.63f     ),
new BattleParamSpeedRate(750,        0.59f     ),
new BattleParamSpeedRate(800,        0.55f     ),
new BattleParamSpeedRate(850,        0.51f     ),
new BattleParamSpeedRate(900,        0.47f     ),
new BattleParamSpeedRate(950,        0.43f     ),
new BattleParamSpeedRate(999,        0.39f     ),
new BattleParamSpeedRate(1599,        0.3f      ),
new BattleParamSpeedRate(2000,        0.28f     ),
new BattleParamSpeedRate(2500,        0.26f     ),
new BattleParamSpeedRate(3000,        0.24f     ),
new BattleParamSpeedRate(3500,        0.22f     ),
new BattleParamSpeedRate(4000,        0.21f     ),
new BattleParamSpeedRate(4500,        0.2f      ),
new BattleParamSpeedRate(5000,        0.19f     ),
new BattleParamSpeedRate(5500,        0.18f     ),
new BattleParamSpeedRate(6000,        0.17f     ),
new BattleParamSpeedRate(6500,        0.16f     ),
new BattleParamSpeedRate(7000,        0.15f     ),
new BattleParamSpeedRate(7500,        0.14f     ),
new BattleParamSpeedRate(8000,        0.13f     ),
new BattleParamSpeedRate(8500,        0.12f     ),
new BattleParamSpeedRate(9000,        0.11f     ),
new BattleParamSpeedRate(9999,        0.1f      )};
        /// <summary>
        /// Stores the pair unchanged, and nothing checks that the rate keeps falling as the value
        /// rises.
        /// </summary>
        public BattleParamSpeedRate (int value, float rate) {
            this.value      = value     ;
            this.rate       = rate      ;
        }

        /// <summary>
        /// Returns the stored array instance itself, not a copy.
        /// </summary>
        public static BattleParamSpeedRate[] recoards {
            get {
                return _recoards;
            }
        }
        public int value { get; private set; }
        public float rate { get; private set; }
    }
}
