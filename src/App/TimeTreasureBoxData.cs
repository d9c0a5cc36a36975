/*
 * Holds the save state of a box that reappears a set time after it is opened, and a map-cost
 * discount granted at most once per calendar day. OpenBox stamps the time, pays gold and grants
 * the discount if none is pending and none was used today. ConsumeMapDiscount clears the discount
 * and stamps today, which blocks a new grant until GameClock's date changes.
 */
using System;
using System.Runtime.Serialization;
using MessagePack;

namespace App
{
	/// <summary>
	/// ガーデンの時報ボックス (動画を見て開ける宝箱) と、それで得られる地図代の割引
	/// </summary>
	[DataContract]
	[MessagePackObject( true )]
	public class TimeTreasureBoxData
	{
		// 最後にボックスを開けた時刻
		[DataMember]
		public long __lastOpenTick = 0L;

		// 地図代の割引を使った日付
		[DataMember]
		public long __mapDiscountedDateTick = 0L;

		// 次の冒険で地図代の割引を受けられる
		[DataMember]
		public bool mapDiscountable;

		[IgnoreDataMember]
		[IgnoreMember]
		public bool hadDiscountedMapConstToday
		{
			get { return new DateTime( this.__mapDiscountedDateTick ).Date == GameClock.Now.Date; }
		}

		/// <summary>
		/// ボックスが出るまでの残り秒数 (出ていれば0)
		/// </summary>
		public int CalcBoxAppearWaitSeconds()
		{
			var appearTime = new DateTime( this.__lastOpenTick ).AddMinutes( VarietyParam.instance.TimeTreasureBoxWaitTimeMinutes );
			var wait = appearTime - GameClock.Now;
			// Rounds up so that 0.2 seconds left shows as 1, and clamps a time already passed to
			// 0.
			return Math.Max( 0, (int)Math.Ceiling( wait.TotalSeconds ) );
		}

		/// <summary>
		/// ボックスを開けてゴールドを得る。その日まだ割引を使っていなければ割引を得る。
		/// </summary>
		public void OpenBox()
		{
			this.__lastOpenTick = GameClock.Now.Ticks;
			GameData.current.AddMoney( VarietyParam.instance.TimeTreasureBoxPresntGold );

			// A pending, unused discount is left as it is rather than granted twice.
			if ( !this.mapDiscountable && !this.hadDiscountedMapConstToday )
			{
				this.mapDiscountable = true;
			}
		}

		public void ConsumeMapDiscount()
		{
			this.mapDiscountable = false;
			this.__mapDiscountedDateTick = GameClock.Now.Ticks;
		}

		/// <summary>
		/// 割引後の地図代 (半額)
		/// </summary>
		public static int GetDiscountedCost( int cost )
		{
			// Integer division rounds down, e.g. 101 gives 50.
			return cost / 2;
		}
	}
}
