/*
 * Keeps the medals the player has won and the counters that medal conditions test. Each check goes
 * through TryAchieve: a medal already won, or one missing from the master table, is never granted
 * again, and a newly granted medal is added to gotMedals and sets gotNewMedal. The coroutine
 * checks then wait on the medal dialog, while CheckAchieve opens it and returns at once. Counters
 * grow through the Add methods and are read back when a check runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MessagePack;

namespace App
{
	/// <summary>
	/// 獲得したメダルと、メダル判定用の回数
	/// </summary>
	[DataContract]
	[MessagePackObject( true )]
	public class MedalData
	{
		[DataMember]
		public HashSet<int> gotMedals = new HashSet<int>();

		// 思い出バトル(人物)ごとの勝利数
		[DataMember]
		public Dictionary<int, int> memoryBattleWonNumByPerson = new Dictionary<int, int>();

		// レア行き先(場所)ごとの出現数
		[DataMember]
		public Dictionary<int, int> rareDestAppearNumByLocation = new Dictionary<int, int>();

		// まだ見ていないメダルがある
		[DataMember]
		public bool gotNewMedal;

		public void OnLoad()
		{
			// Replaces any collection that is null after loading with an empty one, so the methods
			// below can use the collections without null checks.
			if ( this.gotMedals == null ) this.gotMedals = new HashSet<int>();
			if ( this.memoryBattleWonNumByPerson == null ) this.memoryBattleWonNumByPerson = new Dictionary<int, int>();
			if ( this.rareDestAppearNumByLocation == null ) this.rareDestAppearNumByLocation = new Dictionary<int, int>();
		}

		public bool GetStatus( MasterEnum.Medal medal )
		{
			return this.gotMedals.Contains( (int)medal );
		}

		/// <summary>
		/// 未獲得で条件を満たしていれば獲得し、獲得ダイアログを閉じるまで待つ
		/// </summary>
		public IEnumerator CoCheckAchieve( MasterEnum.Medal medal, Func<bool> cond )
		{
			// The Func<bool> overload wraps its condition so that it ignores the master row and
			// shares TryAchieve with the other overload.
			if ( this.TryAchieve( medal, ( mstMedal ) => cond() ) )
			{
				yield return MedalGetDialog.CoOpen( medal );
			}
		}

		public IEnumerator CoCheckAchieve( MasterEnum.Medal medal, Func<MasterData.Medal, bool> cond )
		{
			if ( this.TryAchieve( medal, cond ) )
			{
				yield return MedalGetDialog.CoOpen( medal );
			}
		}

		/// <summary>
		/// 待たずに判定する版 (獲得ダイアログは開いたまま戻る)
		/// </summary>
		public void CheckAchieve( MasterEnum.Medal medal, Func<bool> cond )
		{
			if ( this.TryAchieve( medal, ( mstMedal ) => cond() ) )
			{
				MedalGetDialog.Open( medal );
			}
		}

		/// <summary>
		/// ロッド収集のメダル (15本、全種)。究極ロッドはまとめて一本と数える。
		/// </summary>
		public IEnumerator CoCheckAchieveRod()
		{
			// Counted once, before both checks, so the two medals test the same rod count.
			int rodNum = GameData.current.inventory.RodNumForMedal();
			yield return this.CoCheckAchieve( MasterEnum.Medal.Medal_GetRod15, () => rodNum >= 15 );
			yield return this.CoCheckAchieve( MasterEnum.Medal.Medal_GetRodAll, () => rodNum >= CalcMedalRodTotalNum() );
		}

		public void AddMemoryBattleWonNum( MasterEnum.Person person )
		{
			int num;
			// On a missing person TryGetValue leaves num at 0, so the first win stores 1.
			this.memoryBattleWonNumByPerson.TryGetValue( (int)person, out num );
			this.memoryBattleWonNumByPerson[(int)person] = num + 1;
		}

		/// <summary>
		/// その人物との思い出バトルの勝利数がメダルの条件数に達したか
		/// </summary>
		public IEnumerator CoCheckMemoryBattle( MasterEnum.Person person )
		{
			// A person whose medal is not in the master table ends the check at once, without
			// granting or opening anything.
			var medal = MasterData.Medal.PersonToMemoryBattleMedal( person );
			if ( MasterData.Medal.Select( medal ) == null )
			{
				yield break;
			}
			int num;
			this.memoryBattleWonNumByPerson.TryGetValue( (int)person, out num );
			// The win count is read before the check; for example, with numParam 3 and three
			// recorded wins, num >= numParam holds and the medal is granted.
			yield return this.CoCheckAchieve( medal, ( mstMedal ) => num >= mstMedal.numParam );
		}

		public void AddRareDestAppearNum( MasterEnum.ADVLocation location )
		{
			int num;
			this.rareDestAppearNumByLocation.TryGetValue( (int)location, out num );
			this.rareDestAppearNumByLocation[(int)location] = num + 1;
		}

		public int GetAllRareDestAppearNum()
		{
			int total = 0;
			foreach ( var num in this.rareDestAppearNumByLocation.Values )
			{
				total += num;
			}
			return total;
		}

		private bool TryAchieve( MasterEnum.Medal medal, Func<MasterData.Medal, bool> cond )
		{
			// Returning false for a medal already won keeps the dialog from opening twice.
			if ( this.GetStatus( medal ) )
			{
				return false;
			}
			var mstMedal = MasterData.Medal.Select( medal );
			// The condition gets the master row, so it can read thresholds such as numParam from
			// it.
			if ( mstMedal == null || !cond( mstMedal ) )
			{
				return false;
			}
			this.gotMedals.Add( (int)medal );
			// gotNewMedal is only set here; nothing in this class clears it.
			this.gotNewMedal = true;
			return true;
		}

		// メダル対象のロッドの種類数 (究極ロッドはまとめて一種)
		private static int CalcMedalRodTotalNum()
		{
			int num = 0;
			bool hasUltimate = false;
			foreach ( var mstRod in MasterData.Rod.recoards )
			{
				if ( !mstRod.forMedal ) continue;
				if ( mstRod.releaseVer > AppConst.ReleaseVersion ) continue;
				// Every ultimate rod after the first is skipped. For example, three ordinary medal
				// rods plus two ultimate ones give a total of 4; rods not for medals or released
				// after AppConst.ReleaseVersion are not counted.
				if ( mstRod.ultimateRod )
				{
					if ( hasUltimate ) continue;
					hasUltimate = true;
				}
				++num;
			}
			return num;
		}
	}
}
