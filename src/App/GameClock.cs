/*
 * The single place game code reads the current time from; it returns the device's local
 * DateTime.Now, so day changes follow local midnight.
 */
using System;
using System.Runtime.Serialization;
using MessagePack;

namespace App
{
	/// <summary>
	/// ゲーム内時計。日付の切り替わりや待ち時間はすべてこの時刻で測る。
	/// </summary>
	[DataContract]
	[MessagePackObject( true )]
	public class GameClock
	{
		public static DateTime Now
		{
			get { return DateTime.Now; }
		}
	}
}
