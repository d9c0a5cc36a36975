/*
 * Seeds the random state from the happened event, waits for the reward coroutine for this event
 * with 0, then marks the event consumed.
 */
using UnityEngine;
using System.Collections;
using MasterData = App.MasterData;
using MasterEnum = App.MasterEnum;
using MasterAPI = App.MasterData;

namespace App
{
public class EventContextGetItem : EventContext
{
    public EventContextGetItem()
    {
    }
    
    public override IEnumerator StoryCmd_EventCallback(MasterData.Story mstStory, StorySystem.EventCallbackContext callbackContext)
    {
		SetRandomSeed();

        yield return Utility.CoGetEventRewardItem(_mstEvent, 0);

        _happenEvent.consume = true;
    }
}

}
