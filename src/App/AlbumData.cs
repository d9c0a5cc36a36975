/*
 * Keeps the album: finished dragons, appended with the game clock's time, and the sets of met and
 * newly met person IDs. A person is marked new only the first time AddPerson sees them. UnsetNew
 * removes that mark but leaves newPerson as it is.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MessagePack;

namespace App
{
	/// <summary>
	/// 図鑑: 育て終えたドラゴンの履歴と、出会った人物
	/// </summary>
	[DataContract]
	[MessagePackObject( true )]
	public class AlbumData
	{
		[DataContract]
		[MessagePackObject( true )]
		public class DragonInfo
		{
			[DataMember]
			public DragonData data;

			// 図鑑に載った日時 (契約終了日)
			[DataMember]
			public DateTime date;

			// お気に入り
			[DataMember]
			public bool favo;
		}

		// 古い順
		[DataMember]
		public List<DragonInfo> dragonHistory = new List<DragonInfo>();

		[DataMember]
		public HashSet<int> openPersonByID = new HashSet<int>();

		[DataMember]
		public HashSet<int> newMarkPersonByID = new HashSet<int>();

		// 人物タブに新着がある
		[DataMember]
		public bool newPerson;

		public void OnLoad()
		{
			for ( int i = 0; i < this.dragonHistory.Count; ++i )
			{
				// Each stored dragon's data gets its own OnLoad after the load.
				this.dragonHistory[i].data.OnLoad();
			}
		}

		public void AddDragon( DragonData dragonData )
		{
			var info = new DragonInfo();
			info.data = dragonData;
			info.date = GameClock.Now;
			info.favo = false;
			this.dragonHistory.Add( info );
		}

		/// <summary>
		/// Counts favourites by a full scan, so three entries with two of them favo gives 2.
		/// </summary>
		public int CalcFavoHistoryNum()
		{
			int num = 0;
			for ( int i = 0; i < this.dragonHistory.Count; ++i )
			{
				if ( this.dragonHistory[i].favo ) ++num;
			}
			return num;
		}

		public void AddPerson( MasterEnum.Person person )
		{
			// HashSet.Add returns false for a person already met, so a repeat call marks nothing
			// and sets no flag.
			if ( this.openPersonByID.Add( (int)person ) )
			{
				this.newMarkPersonByID.Add( (int)person );
				this.newPerson = true;
			}
		}

		public bool IsOpen( MasterEnum.Person person )
		{
			return this.openPersonByID.Contains( (int)person );
		}

		public bool IsNew( MasterEnum.Person person )
		{
			return this.newMarkPersonByID.Contains( (int)person );
		}

		/// <summary>
		/// 新着マークを外す。外れたら true。
		/// </summary>
		public bool UnsetNew( MasterEnum.Person person )
		{
			return this.newMarkPersonByID.Remove( (int)person );
		}
	}
}
