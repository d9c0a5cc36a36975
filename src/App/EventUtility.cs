/*
 * Coordinates event stories and event unlocking. BeginEventStory picks an EventContext subclass by
 * the event's kind, initializes it and stores it in currentContext before asking StorySystem to
 * play the episode. FinishEventStory ends that context only when the context reports
 * allowedTermination; it also runs at once if the episode cannot start. CoCheckEventOpen gathers
 * events whose dependency is met for the given timing, then opens each one that is released and
 * not yet open, showing one dialog per opened event.
 */
using System.Collections;
using System.Collections.Generic;

namespace App
{
	/// <summary>
	/// イベントのストーリー開始・終了と、条件を満たしたイベントの開催
	/// </summary>
	public static class EventUtility
	{
		/// <summary>
		/// イベント開催を調べるタイミング
		/// </summary>
		public enum OpenTimming
		{
			EpisodeDone,
			EventDone,
			MemorialBattle,
		}

		/// <summary>再生中のイベントの処理 (イベントのストーリー中以外は null)</summary>
		public static EventContext currentContext { get; private set; }

		/// <summary>イベントバトルの後に再生するエピソード</summary>
		public static int afterBattleEpisodeNumber { get; private set; }

		/// <summary>
		/// イベントキャラをタップした時: イベントの種類に応じた処理を用意してエピソードを再生する
		/// </summary>
		public static void BeginEventStory( int charaPosition, MasterEnum.Event id, MasterEnum.Episode episode, EventData.HappenEvent happenEvent )
		{
			var mstEvent = MasterData.Event.Select( id );
			EventContext context = CreateContext( mstEvent.kind );
			context.Initialize( charaPosition, mstEvent, episode, happenEvent );
			// Set before TryPlayEpisode, so the context is in place while the episode runs.
			currentContext = context;

			if ( !SingletoneMonoBehaviour<StorySystem>.instance.TryPlayEpisode( episode ) )
			{
				UnityEngine.Debug.LogWarning( "BeginEventStory: episode can't play. " + context );
				// A failed start cleans up at once, but a context that refuses termination stays
				// in currentContext.
				FinishEventStory();
			}
		}

		/// <summary>
		/// ストーリー終了時: イベントの処理が終われるなら片付ける
		/// </summary>
		public static void FinishEventStory()
		{
			if ( currentContext == null )
			{
				return;
			}
			// An event battle keeps its context for the episode that plays after the battle.
			if ( currentContext.allowedTermination )
			{
				currentContext.Terminate();
				currentContext = null;
			}
		}

		public static void SetAfterBattleEpisodeNumber( MasterData.Story mstStory )
		{
			afterBattleEpisodeNumber = mstStory.numParam;
		}

		/// <summary>
		/// 依存先 (エピソード・イベント・思い出バトル) を満たしたイベントを開催し、開催を知らせる
		/// </summary>
		public static IEnumerator CoCheckEventOpen( OpenTimming timming, MasterEnum.Event doneEvent = MasterEnum.Event.None )
		{
			var eventData = GameData.current.eventData;
			var openList = new List<MasterData.Event>();

			switch ( timming )
			{
				case OpenTimming.EpisodeDone:
					foreach ( var rec in MasterData.Event.dependEpisodeRecords )
					{
						// EpisodeDone and EventDone test every record, so events met earlier come
						// up again and are skipped below as already open.
						if ( SystemFlagData.GetEpisodeFlag( rec.dependEpisode ) ) openList.Add( rec );
					}
					break;

				case OpenTimming.EventDone:
					foreach ( var rec in MasterData.Event.dependEventRecords )
					{
						if ( eventData.IsDoneEvent( rec.dependEvent ) ) openList.Add( rec );
					}
					break;

				case OpenTimming.MemorialBattle:
					foreach ( var rec in MasterData.Event.dependMemoryRecords )
					{
						// Only events tied to the given doneEvent are taken.
						if ( rec.dependMemoryBattle == doneEvent ) openList.Add( rec );
					}
					break;
			}

			foreach ( var mstEvent in openList )
			{
				// Events for a release version later than AppConst.ReleaseVersion stay closed.
				if ( mstEvent.releaseVer > AppConst.ReleaseVersion ) continue;
				if ( eventData.GetOpenData( mstEvent.id ) != null ) continue;

				eventData.Open( mstEvent.id );
				// If Open leaves no open data, that event gets no dialog.
				if ( eventData.GetOpenData( mstEvent.id ) == null ) continue;

				// Dialogs come one at a time, and each must close before the next event is opened.
				yield return DialogWindow.CoOpenYes( string.Format( Localize.TextID.Event_OpenEvent.Get(), (string)mstEvent.name ) );
			}
		}

		private static EventContext CreateContext( MasterEnum.EventKind kind )
		{
			switch ( kind )
			{
				case MasterEnum.EventKind.EventKind_OneShot_GetItem: return new EventContextGetItem();
				case MasterEnum.EventKind.EventKind_OneShot_GrowDragon: return new EventContextGrowDragon();
				case MasterEnum.EventKind.EventKind_OneShot_RodSmith: return new EventContextRodSmith();
				case MasterEnum.EventKind.EventKind_OneShot_Battle: return new EventContextBattle();
				case MasterEnum.EventKind.EventKind_Daily_Battle: return new EventContextDailyBattle();
				case MasterEnum.EventKind.EventKind_TreasureLot: return new EventContextTreasureLot();
				// Any kind not listed above becomes a sub-story context.
				default: return new EventContextSubStory();
			}
		}
	}
}
