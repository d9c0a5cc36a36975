/*
 * Keeps three int-keyed boolean flag tables in the save data and gives static access that always
 * goes to the current save's copy. OnLoad replaces any null table with an empty one, since the
 * static accessors use the tables without null checks.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using MessagePack;

namespace App
{
	/// <summary>
	/// システムフラグ・エピソード既読フラグ・イベント開催フラグ。現在のセーブデータに対して読み書きする。
	/// </summary>
	[DataContract]
	[MessagePackObject( true )]
	public class SystemFlagData
	{
		[DataMember]
		public Dictionary<int, bool> flags = new Dictionary<int, bool>();

		[DataMember]
		public Dictionary<int, bool> episodeFlags = new Dictionary<int, bool>();

		[DataMember]
		public Dictionary<int, bool> eventFlags = new Dictionary<int, bool>();

		/// <summary>
		/// Every static accessor goes through GameData.current, so the flags follow whichever save
		/// is loaded.
		/// </summary>
		private static SystemFlagData current
		{
			get { return GameData.current.systemFlagData; }
		}

		public void OnLoad()
		{
			if ( this.flags == null ) this.flags = new Dictionary<int, bool>();
			if ( this.episodeFlags == null ) this.episodeFlags = new Dictionary<int, bool>();
			if ( this.eventFlags == null ) this.eventFlags = new Dictionary<int, bool>();
		}

		public static bool GetFlag( MasterEnum.SystemFlag flag )
		{
			return Get( current.flags, (int)flag );
		}

		public static void SetFlag( MasterEnum.SystemFlag flag, bool value )
		{
			// Assigning through the indexer adds the key when it is new and overwrites it
			// otherwise.
			current.flags[(int)flag] = value;
		}

		public static bool GetEpisodeFlag( MasterEnum.Episode episode )
		{
			return Get( current.episodeFlags, (int)episode );
		}

		public static void SetEpisodeFlag( MasterEnum.Episode episode, bool value )
		{
			current.episodeFlags[(int)episode] = value;
		}

		public static void SetEventFlag( MasterEnum.Event id, bool value )
		{
			current.eventFlags[(int)id] = value;
		}

		/// <summary>
		/// A key that was never set reads as false, the same as one stored as false.
		/// </summary>
		private static bool Get( Dictionary<int, bool> dict, int key )
		{
			bool value;
			return dict.TryGetValue( key, out value ) && value;
		}
	}
}
