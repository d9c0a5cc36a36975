/*
 * Removes the character through the base Terminate, then marks the happened event consumed.
 */
using UnityEngine;
using MasterData = App.MasterData;
using MasterEnum = App.MasterEnum;

namespace App
{
public class EventContextSubStory : EventContext
{
    public EventContextSubStory()
    {
    }
    
    public override void Terminate()
    {
        base.Terminate();
        _happenEvent.consume = true;
    }
}

}
