/*
 * Counts how many limited foods were used today for each food limit level, and works out how many
 * are left under the cap for the current dragon's rank. GetUsableNum and Consume both call
 * CheckDateReset first, so a new game-clock day empties the counts before they are read or added
 * to. The counts and the day they belong to are data members and are serialized with the object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using MessagePack;

namespace App
{
	/// <summary>
	/// 制限付きフード (ナッツ) のその日の使用数。上限は闘技場ランクごと (VarietyParam.FoodConsumeLimits)。
	/// </summary>
	[DataContract]
	[MessagePackObject( true )]
	public class FoodConsumeData
	{
		// 制限レベル(1:ノーマル, 2:レア, 3:キング) ごとの本日の使用数
		[DataMember]
		public Dictionary<int, int> consumeNumByLimitLv = new Dictionary<int, int>();

		// 使用数を数えている日付
		[DataMember]
		public long __consumeDateTick = 0L;

		/// <summary>
		/// 今日あと何個使えるか
		/// </summary>
		public int GetUsableNum( int limitLv )
		{
			this.CheckDateReset();

			int consumed;
			this.consumeNumByLimitLv.TryGetValue( limitLv, out consumed );
			// A level with no entry yet leaves consumed at 0. The result is floored at zero: with
			// a cap of 5 and 7 used, it returns 0 rather than -2.
			return System.Math.Max( 0, GetLimitNum( limitLv ) - consumed );
		}

		public void Consume( MasterData.Item mstItem, int num )
		{
			// Items with a limit level of 0 or below are not counted, and the date is not checked
			// for them either.
			if ( mstItem.foodLimitLv <= 0 )
			{
				return;
			}
			this.CheckDateReset();

			int consumed;
			this.consumeNumByLimitLv.TryGetValue( mstItem.foodLimitLv, out consumed );
			// Adds num without comparing it to the cap, so a count can go past its limit;
			// GetUsableNum then reports 0.
			this.consumeNumByLimitLv[mstItem.foodLimitLv] = consumed + num;
		}

		// 日付が変わっていたら使用数を戻す
		private void CheckDateReset()
		{
			// Date.Ticks is the tick count of midnight, so the stored value changes only when the
			// GameClock date changes, not every call.
			long today = GameClock.Now.Date.Ticks;
			if ( this.__consumeDateTick == today )
			{
				return;
			}
			this.__consumeDateTick = today;
			this.consumeNumByLimitLv.Clear();
		}

		private static int GetLimitNum( int limitLv )
		{
			var dragon = GameData.current.currentDragon;
			// With no current dragon, the caps of rank 0 are used.
			int rank = ( dragon != null ) ? dragon.rank : 0;
			var limit = Utility.SafeGetArrayElem( VarietyParam.instance.FoodConsumeLimits, rank );
			// Level 1 reads the normal cap and level 2 the rare cap; every other value, 3
			// included, reads the king cap.
			switch ( limitLv )
			{
				case 1: return limit.normal;
				case 2: return limit.rare;
				default: return limit.king;
			}
		}
	}
}
