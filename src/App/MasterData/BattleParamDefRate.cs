/*
 * Holds thirty-seven fixed rows pairing an int value with a float rate, exposed only through the
 * ordered array. The value column uses the same thresholds as the other battle parameter tables,
 * from 50 to 9999. The rate falls steadily from 0.96 to 0.08 as the value grows.
 */
using App.MasterEnum;


namespace App.MasterData {
    public class BattleParamDefRate {
        /// <summary>
        /// Rates drop by 0.04 per row up to 300 (0.76), then by 0.02 per row. The one larger step
        /// is from 999 (0.48) to 1599 (0.4). Every rate stays above zero, reaching 0.08 at 9999.
        /// </summary>
        private static readonly BattleParamDefRate[] _recoards = new BattleParamDefRate[]{
new BattleParamDefRate(50,        0.96f ),
new BattleParamDefRate(100,        0.92f ),
new BattleParamDefRate(150,        0.88f ),
new BattleParamDefRate(200,        0.84f ),
new BattleParamDefRate(250,        0.8f  ),
new BattleParamDefRate(300,        0.76f ),
new BattleParamDefRate(350,        0.74f ),
new BattleParamDefRate(400,        0.72f ),
new BattleParamDefRate(450,        0.7f  ),
new BattleParamDefRate(500,        0.68f ),
new BattleParamDefRate(550,        0.66f ),
new BattleParamDefRate(600,        0.64f ),
new BattleParamDefRate(650,        0.62f ),
new BattleParamDefRate(700,        0.6f  ),
new BattleParamDefRate(750,        0.58f ),
new BattleParamDefRate(800,        0.56f ),
new BattleParamDefRate(850,        0.54f ),
new BattleParamDefRate(900,        0.52f ),
new BattleParamDefRate(950,        0.5f  ),
new BattleParamDefRate(999,        0.48f ),
new BattleParamDefRate(1599,        0.4f  ),
new BattleParamDefRate(2000,        0.38f ),
new BattleParamDefRate(2500,        0.36f ),
new BattleParamDefRate(3000,        0.34f ),
new BattleParamDefRate(3500,        0.32f ),
new BattleParamDefRate(4000,        0.3f  ),
new BattleParamDefRate(4500,        0.28f ),
new BattleParamDefRate(5000,        0.26f ),
new BattleParamDefRate(5500,        0.24f ),
new BattleParamDefRate(6000,        0.22f ),
new BattleParamDefRate(6500,        0.2f  ),
new BattleParamDefRate(7000,        0.18f ),
new BattleParamDefRate(7500,        0.16f ),
new BattleParamDefRate(8000,        0.14f ),
new BattleParamDefRate(8500,        0.12f ),
new BattleParamDefRate(9000,        0.1f  ),
new BattleParamDefRate(9999,        0.08f )};
        /// <summary>
        /// Stores the pair unchanged, and no check keeps the rows sorted.
        /// </summary>
        public BattleParamDefRate (int value, float rate) {
            this.value      = value     ;
            this.rate       = rate      ;
        }

        /// <summary>
        /// Returns the stored array instance itself, not a copy.
        /// </summary>
        public static BattleParamDefRate[] recoards {
            get {
                return _recoards;
            }
        }
        public int value { get; private set; }
        public float rate { get; private set; }
    }
}
