/*
 * Runs a treasure-lot event that ends by switching to the TreasureLot scene. While
 * SystemFlag_TreasureLot is set, the Main step first checks the player's money and asks for
 * confirmation, and it can branch out to numParam or numParam2 instead of changing scene; while
 * the flag is unset it changes scene without either check.
 */
using System.Collections;

namespace App
{
    public class EventContextTreasureLot : EventContext
    {
        enum Sequence
        {
            Initial,
            Main,
            End,
        }
        public override IEnumerator StoryCmd_EventCallback(MasterData.Story mstStory, StorySystem.EventCallbackContext callbackContext)
        {
            switch (_sequence)
            {
                case Sequence.Initial:
                    if (SystemFlagData.GetFlag(MasterEnum.SystemFlag.SystemFlag_TreasureLot))
                    {
                        callbackContext.jumpSeqNum = mstStory.numParam;
                    }
                    // Initial only branches on the flag and then always moves on to Main.
                    _sequence++;
                    break;
                case Sequence.Main:
                    if (SystemFlagData.GetFlag(MasterEnum.SystemFlag.SystemFlag_TreasureLot))
                    {
                        // The fee shown is ten times TreasureLotFee: a fee of 100 gives 1000.
                        int totalFee = VarietyParam.instance.TreasureLotFee * 10;
                        if (!GameData.current.IsMoneyEnought(totalFee))
                        {
                            callbackContext.jumpSeqNum = mstStory.numParam;
                            // Leaving here keeps _sequence at Main and changes no scene.
                            yield break;
                        }

                        string text = string.Format(LTX.Event_TreasureLot_Confirm, Utility.MakeMoneyText(totalFee));
                        yield return DialogWindow.CoOpenYesNo(text);
                        if (DialogWindow.result == DialogWindow.Result.No)
                        {
                            callbackContext.jumpSeqNum = mstStory.numParam2;
                            yield break;
                        }
                    }
                    // Reached when the flag is unset or the player confirmed; End then ignores
                    // every later callback.
                    callbackContext.changeSceneName = SceneName.TreasureLot;
                    _sequence = Sequence.End;
                    break;
                case Sequence.End:
                    break;
            }
        }


        Sequence _sequence = Sequence.Initial;
    }
}
