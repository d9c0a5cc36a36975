/*
 * Holds the migration code and the GameClock ticks of when it was set. Get splits at the first
 * '-': "abc-de-f" gives user ID "abc" and password "de-f", and a code without '-' is all user ID
 * with an empty password. Clear makes isBackedUp false and backupDate tick 0.
 */
using System;
using System.Runtime.Serialization;
using MessagePack;

namespace App
{
	/// <summary>
	/// データ引き継ぎ用に発行した移行コード ("ユーザーID-パスワード") と発行日時
	/// </summary>
	[DataContract]
	[MessagePackObject( true )]
	public class DataBackupInfo
	{
		[DataMember]
		public string backupCode = string.Empty;

		[DataMember]
		public long __backupDateTick = 0L;

		[IgnoreDataMember]
		[IgnoreMember]
		public DateTime backupDate
		{
			get { return new DateTime( this.__backupDateTick ); }
		}

		[IgnoreDataMember]
		[IgnoreMember]
		public bool isBackedUp
		{
			get { return !string.IsNullOrEmpty( this.backupCode ); }
		}

		public void Set( string code )
		{
			this.backupCode = code;
			this.__backupDateTick = GameClock.Now.Ticks;
		}

		public void Get( out string userID, out string password )
		{
			int sep = this.backupCode.IndexOf( '-' );
			if ( sep < 0 )
			{
				userID = this.backupCode;
				password = string.Empty;
				return;
			}
			userID = this.backupCode.Substring( 0, sep );
			password = this.backupCode.Substring( sep + 1 );
		}

		public void Clear()
		{
			this.backupCode = string.Empty;
			this.__backupDateTick = 0L;
		}
	}
}
