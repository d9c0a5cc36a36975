/*
 * Keeps achievement progress per kind, keyed by the kind's int value, along with the reward level
 * already received. A single newMark flag covers all kinds. The class is serialized for both
 * DataContract and MessagePack. Kinds with no entry read as 0, and an entry is only created on
 * write, through GetOrAddProgress.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using MessagePack;

namespace App
{
	/// <summary>
	/// 称号 (今のドラゴンの実績) の進み具合。称号の種類 (AchievementKind) ごとに値を持つ。
	/// </summary>
	[DataContract]
	[MessagePackObject( true )]
	public class AchievementData
	{
		[DataContract]
		[MessagePackObject( true )]
		public class Progress
		{
			[DataMember]
			public int value;

			// 報酬を受け取った段階 (0は未受け取り)
			[DataMember]
			public int receivedLevel;
		}

		[DataMember]
		public Dictionary<int, Progress> progressByKind = new Dictionary<int, Progress>();

		// 進んだ称号をまだ見ていない
		[DataMember]
		public bool newMark;

		public void Initialize()
		{
			this.Reset();
		}

		public void OnLoad()
		{
			// A loaded save may hold a null dictionary, and recreating it keeps the getters and
			// GetOrAddProgress from failing.
			if ( this.progressByKind == null ) this.progressByKind = new Dictionary<int, Progress>();
		}

		/// <summary>
		/// ドラゴンとお別れした時に全ての称号を最初からにする
		/// </summary>
		public void Reset()
		{
			// Clearing also drops the received levels, so rewards start again from level 0.
			this.progressByKind.Clear();
			this.newMark = false;
		}

		public int GetValue( MasterEnum.AchievementKind kind )
		{
			Progress progress;
			return this.progressByKind.TryGetValue( (int)kind, out progress ) ? progress.value : 0;
		}

		/// <summary>
		/// 値を更新する。上がった時だけ新着にする。
		/// </summary>
		public void SetValue( MasterEnum.AchievementKind kind, int value )
		{
			var progress = this.GetOrAddProgress( kind );
			// Only a rise sets newMark, while a lower value still overwrites. For example, storing
			// 5 and then 3 keeps 3 without marking.
			if ( value > progress.value )
			{
				this.newMark = true;
			}
			progress.value = value;
		}

		public int GetReceivedLevel( MasterEnum.AchievementKind kind )
		{
			Progress progress;
			return this.progressByKind.TryGetValue( (int)kind, out progress ) ? progress.receivedLevel : 0;
		}

		public void SetReceivedLevel( MasterEnum.AchievementKind kind, int level )
		{
			this.GetOrAddProgress( kind ).receivedLevel = level;
		}

		private Progress GetOrAddProgress( MasterEnum.AchievementKind kind )
		{
			Progress progress;
			if ( !this.progressByKind.TryGetValue( (int)kind, out progress ) )
			{
				progress = new Progress();
				this.progressByKind.Add( (int)kind, progress );
			}
			return progress;
		}
	}
}
