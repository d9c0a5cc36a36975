/*
 * Holds one owned map as a serializable record, for DataContract serializers and for MessagePack
 * with member names as keys. CreateByADV makes a new map with a random base-62 UID, the IDs stored
 * as ObscuredShort, three uses and the new mark set. Duplicate makes a copy with its own ID array.
 */
using System.Runtime.Serialization;
using MessagePack;
using CodeStage.AntiCheat.ObscuredTypes;

namespace App
{
	/// <summary>
	/// 所持しているお宝地図。masterIDs の並びはカテゴリごとに決まっている (Utility.CreateMapData)。
	/// </summary>
	[DataContract]
	[MessagePackObject( true )]
	public class MapData
	{
		/// <summary>新しく作った地図の使用可能回数</summary>
		public const int InitialUsableCount = 3;

		[DataMember]
		public string UID;

		[DataMember]
		public MasterEnum.MapCategory category;

		[DataMember]
		public MapLevel level;

		[DataMember]
		public ObscuredShort[] masterIDs;

		[DataMember]
		public int usableCount;

		[DataMember]
		public MapEarnReason earnReason;

		[DataMember]
		public bool shared;

		[DataMember]
		public bool newMark;

		public static MapData CreateByADV( MasterEnum.MapCategory category, MapLevel level, int[] masterIDs )
		{
			var mapData = new MapData();
			mapData.UID = RandomIDGenerator.GetBase62( AppConst.MapUIDLength );
			mapData.category = category;
			mapData.level = level;
			mapData.masterIDs = new ObscuredShort[masterIDs.Length];
			for ( int i = 0; i < masterIDs.Length; ++i )
			{
				// The cast keeps the low 16 bits, so IDs above 32767 wrap; for example, 40000
				// becomes -25536.
				mapData.masterIDs[i] = (short)masterIDs[i];
			}
			mapData.usableCount = InitialUsableCount;
			mapData.newMark = true;
			return mapData;
		}

		public MapData Duplicate()
		{
			// MemberwiseClone copies fields shallowly, so without the next step both maps would
			// share one masterIDs array.
			var copy = (MapData)this.MemberwiseClone();
			if ( this.masterIDs != null )
			{
				copy.masterIDs = (ObscuredShort[])this.masterIDs.Clone();
			}
			return copy;
		}

		/// <summary>
		/// 地図アイテムの名前 (カテゴリとレベルから)
		/// </summary>
		public string MakeName()
		{
			var mstItem = MasterData.Item.Select( Utility.MakeMapItemID( this.category, this.level ) );
			// An unknown category and level pair gives an empty name instead of null.
			return ( mstItem != null ) ? mstItem.name : string.Empty;
		}

		public override string ToString()
		{
			return string.Format( "(Map UID:{0}, {1}, Lv:{2}, usable:{3})", this.UID, this.category, this.level, this.usableCount );
		}
	}
}
