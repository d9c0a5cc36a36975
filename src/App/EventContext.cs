/*
 * Base for event handlers that run alongside story playback. Initialize stores the character slot,
 * event master row, episode and happened-event record that the other members read, and the story
 * hooks by default return the message unchanged or yield one frame. Terminate removes the
 * character at the stored slot from the current scene if one exists.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System;
using MasterData = App.MasterData;
using MasterEnum = App.MasterEnum;

namespace App
{

public abstract class EventContext
{
	protected int                       _charaPosition;
	protected MasterData.Event          _mstEvent;
	protected MasterEnum.Episode        _episode;
	protected EventData.HappenEvent   	_happenEvent;
	protected bool						_allowedTermination = true;

	protected EventContext()
	{
	}
	
	public bool allowedTermination {
		get{
			return _allowedTermination;
		}
	}

    public virtual void Initialize(int charaPosition, MasterData.Event mstEvent, MasterEnum.Episode episode, EventData.HappenEvent happenEvent)
    {
		_charaPosition = charaPosition;
        _mstEvent = mstEvent;
        _episode = episode;
        _happenEvent = happenEvent;
		Debug.LogFormat("{0}.Initialize({1}, {2}, {3}, {4})", GetType().Name, charaPosition, mstEvent.id, episode, happenEvent);
    }
	
	public virtual void Terminate()
	{
		// 現在のシーンから出現中のキャラを削除する
		var scene = SceneSystem.GetCurrent<SceneCtrl>();
		if( scene != null)
		{
			scene.RemoveChara( _charaPosition);
		}
	}
	
	public override string ToString()
	{
		// Reads _mstEvent and _happenEvent, so Initialize must have run first.
		return string.Format( "id:{0}, epi:{1}, rand:{2}, type:{3}", _mstEvent.id, _episode, _happenEvent.randomSeed, GetType().Name);
	}
	
	public virtual string OnStoryCmd_MsgMakeRuntime(App.MasterData.Story mstStory)
	{
		return mstStory.message;
	}

	public virtual IEnumerator StoryCmd_EventCallback(App.MasterData.Story mstStory, StorySystem.EventCallbackContext callbackContext)
	{
		yield return null;
	}
	
	public virtual IEnumerator CoOnStoryCmdAllFinished()
	{
		yield return null;
	}
	
	protected void SetRandomSeed()
	{
		// Seeds Unity's random from the happened event, so draws after this call repeat for the
		// same event.
		UnityEngine.Random.InitState( _happenEvent.randomSeed);
	}
}

}
