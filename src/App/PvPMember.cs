/*
 * Keeps one registered dragon per race for versus play, each with its battle record, keyed by the
 * race value. Register replaces any dragon already held for that race, and Get returns null when
 * none is. DragonInfo writes and reads a dragon for BLE as the dragon's data followed by two
 * 32-bit integers, total battles then total wins; both sides must keep that order.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using MessagePack;

namespace App
{
	/// <summary>
	/// 対戦 (VSモード) に出せるドラゴン。育て終えたドラゴンを種族ごとに一体ずつ登録する。
	/// </summary>
	[DataContract]
	[MessagePackObject( true )]
	public class PvPMember
	{
		[DataContract]
		[MessagePackObject( true )]
		public class DragonInfo
		{
			[DataMember]
			public DragonData data;

			[DataMember]
			public DragonData.BattleResult battleResult;

			/// <summary>
			/// ドラゴン本体、続けて対戦成績 (総対戦数、総勝利数) を読む。SerializeForBLE と同じ順。
			/// </summary>
			public static DragonInfo DesirializeForBLE( BinaryReader reader )
			{
				var info = new DragonInfo();
				info.data = DragonData.DeserializeForBLE( reader );
				// A BattleResult is always created here, so a read DragonInfo never has a null
				// record.
				info.battleResult = new DragonData.BattleResult();
				info.battleResult.totalBattle = reader.ReadInt32();
				info.battleResult.totalWin = reader.ReadInt32();
				return info;
			}

			public static void SerializeForBLE( BinaryWriter writer, DragonInfo info )
			{
				DragonData.SerializeForBLE( writer, info.data );
				// A missing record is written as zero battles and zero wins, so the reader still
				// finds both integers.
				writer.Write( info.battleResult != null ? info.battleResult.totalBattle : 0 );
				writer.Write( info.battleResult != null ? info.battleResult.totalWin : 0 );
			}
		}

		// 種族ID → 登録ドラゴン
		[DataMember]
		public Dictionary<int, DragonInfo> dragonInfoByRace = new Dictionary<int, DragonInfo>();

		public void Initialize()
		{
			this.dragonInfoByRace.Clear();
		}

		public void OnLoad()
		{
			foreach ( var info in this.dragonInfoByRace.Values )
			{
				// Calls each dragon's data OnLoad after loading; an entry whose data is null would
				// stop this loop.
				info.data.OnLoad();
			}
		}

		public bool IsExists( MasterEnum.DragonRace race )
		{
			return this.dragonInfoByRace.ContainsKey( (int)race );
		}

		public DragonInfo Get( MasterEnum.DragonRace race )
		{
			DragonInfo info;
			// TryGetValue leaves info null on a miss, so an unregistered race gives null.
			this.dragonInfoByRace.TryGetValue( (int)race, out info );
			return info;
		}

		/// <summary>
		/// 登録 (同じ種族は上書き)
		/// </summary>
		public void Register( DragonData dragonData, DragonData.BattleResult battleResult )
		{
			var info = new DragonInfo();
			info.data = dragonData;
			info.battleResult = new DragonData.BattleResult();
			if ( battleResult != null )
			{
				info.battleResult.Set( battleResult );
			}
			// The key comes from the dragon's own race, so registering a second dragon of that
			// race replaces the first.
			this.dragonInfoByRace[(int)dragonData.race] = info;
		}
	}
}
