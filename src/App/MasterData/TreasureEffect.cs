/*
 * Holds a fixed table of treasure effect levels, each with a required treasure count, six status
 * effects and a minion value. Preprocess must run before statusEffects or nextLevelRecord are
 * read: it packs the six effects into one array and links each record to the one after it.
 * Select(int) walks the table in array order to find the highest level reached for a given count,
 * while Select(id) looks a record up through the keymap.
 */
using UnityEngine;
using System.Collections.Generic;

namespace App.MasterData
{
	public class TreasureEffect
	{
		#region Master Data
		private static readonly TreasureEffect[] _recoards = new TreasureEffect[]{		

		new TreasureEffect(
			//	<reward_id>
			MasterEnum.TreasureEffect.None,		
			//	<value>
			0,
			//	<num>
			0  ,
			//	<hp>
			MasterEnum.StatusEffect.None,
			//	<pow>
			MasterEnum.StatusEffect.None,
			//	<hit>
			MasterEnum.StatusEffect.None,
			//	<def>
			MasterEnum.StatusEffect.None,
			//	<avo>
			MasterEnum.StatusEffect.None,
			//	<spd>
			MasterEnum.StatusEffect.None,
			//	<minion>
			-1),

		new TreasureEffect(
			//	<reward_id>
			MasterEnum.TreasureEffect.TreasureEffect_0001,		
			//	<value>
			1,
			//	<num>
			50  ,
			//	<hp>
			MasterEnum.StatusEffect.RedBadDuration_1,
			//	<pow>
			MasterEnum.StatusEffect.BstStrongBeat_1,
			//	<hit>
			MasterEnum.StatusEffect.ExtendComboLimit_1,
			//	<def>
			MasterEnum.StatusEffect.IgnoreCRI_1,
			//	<avo>
			MasterEnum.StatusEffect.IgnoreSureHit_1,
			//	<spd>
			MasterEnum.StatusEffect.InitialBoost_1,
			//	<minion>
			0),

		new TreasureEffect(
			//	<reward_id>
			MasterEnum.TreasureEffect.TreasureEffect_0002,		
			//	<value>
			2,
			//	<num>
			100  ,
			//	<hp>
			MasterEnum.StatusEffect.RedBadDuration_2,
			//	<pow>
			MasterEnum.StatusEffect.BstStrongBeat_2,
			//	<hit>
			MasterEnum.StatusEffect.ExtendComboLimit_2,
			//	<def>
			MasterEnum.StatusEffect.IgnoreCRI_2,
			//	<avo>
			MasterEnum.StatusEffect.IgnoreSureHit_2,
			//	<spd>
			MasterEnum.StatusEffect.InitialBoost_2,
			//	<minion>
			1)
		
		,
		};

		/// <summary>
		/// Keys are the RIDX values 0 to 2, each mapped to the record at the same array index.
		/// </summary>
		private static readonly Dictionary<int,TreasureEffect> _keymap = new Dictionary<int, TreasureEffect>(){
		{(int)RIDX._0, _recoards[0]},
		{(int)RIDX._1, _recoards[1]},
		{(int)RIDX._2, _recoards[2]}
		};		
		private enum RIDX{
			_0,
			_1,
			_2,
		};
#endregion

		public TreasureEffect(
			MasterEnum.TreasureEffect
			id,
			int
			value,
			int
			num,
			MasterEnum.StatusEffect
			hp,
			MasterEnum.StatusEffect
			pow,
			MasterEnum.StatusEffect
			hit,
			MasterEnum.StatusEffect
			def,
			MasterEnum.StatusEffect
			avo,
			MasterEnum.StatusEffect
			spd,
			int
			minion)
		{
			this.id = id;
			this.value = value;
			this.num = num;
			this.hp = hp;
			this.pow = pow;
			this.hit = hit;
			this.def = def;
			this.avo = avo;
			this.spd = spd;
			this.minion = minion;
		}

		/// <summary>
		/// Filled by Preprocess in the order hp, pow, hit, def, avo, spd; null until then.
		/// </summary>
		public MasterEnum.StatusEffect[] statusEffects{ get; private set; }
		/// <summary>
		/// The next record in the array, or null for the last one; set by Preprocess.
		/// </summary>
		public TreasureEffect nextLevelRecord{ get; private set; }

		/// <summary>
		/// Returns the last record whose num does not exceed treasureNum, relying on num rising
		/// through the array (0, 50, 100). Examples: 75 gives TreasureEffect_0001, 100 gives
		/// TreasureEffect_0002, and a negative count falls back to records[0].
		/// </summary>
		public static TreasureEffect Select(int treasureNum)
		{
			var result = recoards[0];

			for (int i = 0; i < recoards.Length; i++) {
				var record = recoards[i];
				if (record.num > treasureNum) {
					// Stops at the first record that needs more treasures, so records after it are
					// never considered even if their num were smaller.
					break;
				}
				result = record;
			}

			return result;
		}

		public static void Preprocess()
		{
			for (int i = 0; i < recoards.Length; i++) {
				var record = recoards[i];

				record.statusEffects = new MasterEnum.StatusEffect[]{
					record.hp,
					record.pow,
					record.hit,
					record.def,
					record.avo,
					record.spd
				};

				// Example: records[0] links to records[1], records[1] to records[2], and
				// records[2] to null.
				record.nextLevelRecord = (i + 1 < recoards.Length) ? recoards[i + 1] : null;
			}
		}

		public static TreasureEffect[] recoards {get {return _recoards;}} 
		public MasterEnum.TreasureEffect id { get; private set; }
		public int value { get; private set; }
		public int num { get; private set; }
		public MasterEnum.StatusEffect hp { get; private set; }
		public MasterEnum.StatusEffect pow { get; private set; }
		public MasterEnum.StatusEffect hit { get; private set; }
		public MasterEnum.StatusEffect def { get; private set; }
		public MasterEnum.StatusEffect avo { get; private set; }
		public MasterEnum.StatusEffect spd { get; private set; }
		public int minion { get; private set; }
		public static TreasureEffect Select(MasterEnum.TreasureEffect id)
		{
			TreasureEffect ret;
			if (_keymap.TryGetValue((int)id, out ret)){
				return ret;
			}
			// Unknown ids yield null rather than throwing, so callers must check the result.
			return null;
		}
	}

}
