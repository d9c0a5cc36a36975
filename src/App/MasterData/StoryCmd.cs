/*
 * Holds a fixed table of story commands, each pairing a MasterEnum.StoryCmd with an integer value
 * and built once as static data. The record array keeps the table order. The dictionary, keyed by
 * each record's value, points into that array through the RIDX positions. Select turns an enum
 * into its integer, looks it up in that dictionary and returns the shared record or null. Both
 * setters are private, so records cannot be changed from outside.
 */
using System.Collections.Generic;

namespace App.MasterData
{
    public class StoryCmd
    {
        private MasterEnum.StoryCmd id_;
        public MasterEnum.StoryCmd id { get { return id_; } private set { id_ = value; } }
        private int value_;
        public int value { get { return value_; } private set { value_ = value; } }

        public StoryCmd(MasterEnum.StoryCmd id, int value)
        {
            this.id = id;
            this.value = value;
        }

        /// <summary>
        /// Names array positions 0 to 17 so the key map below can index the record array; it must
        /// stay in step with the array's order.
        /// </summary>
        private enum RIDX { _0 = 0
            , _1
            , _2
            , _3
            , _4
            , _5
            , _6
            , _7
            , _8
            , _9
            , _10
            , _11
            , _12
            , _13
            , _14
            , _15
            , _16
            , _17
         }
        /// <summary>
        /// Listed in RIDX order, with each entry's position in the trailing comment. The value
        /// column skips 2 and 3, so from entry 2 on a record's value no longer equals its position.
        /// </summary>
        private static readonly StoryCmd[] _recoards = {
            new StoryCmd( MasterEnum.StoryCmd.None, 0 ), //0
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_Msg, 1 ), //1
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_Picture, 4 ), //2
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_Tutorial, 5 ), //3
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_GetMoney, 6 ), //4
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_GetItem, 7 ), //5
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_MsgMakeRuntime, 8 ), //6
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_EventCallback, 9 ), //7
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_JumpSeqNum, 10 ), //8
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_ExitEpisode, 11 ), //9
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_SetChara, 12 ), //10
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_UnSetChara, 13 ), //11
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_MsgDialog, 14 ), //12
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_FadeIN, 15 ), //13
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_FadeOUT, 16 ), //14
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_WaitSeconds, 17 ), //15
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_PlayEffects, 18 ), //16
            new StoryCmd( MasterEnum.StoryCmd.StoryCmd_StopEffects, 19 ), //17
        };
        /// <summary>
        /// Returns the static array itself, so every caller shares the same record objects.
        /// </summary>
        public static StoryCmd[] recoards { get { return _recoards; } }

        /// <summary>
        /// Keys repeat each record's value, not its array position: key 4 maps to _recoards[2], the
        /// StoryCmd_Picture record.
        /// </summary>
        private static readonly Dictionary<int, StoryCmd> _keymap = new Dictionary<int, StoryCmd>() {
            {0, _recoards[(int)RIDX._0]},
            {1, _recoards[(int)RIDX._1]},
            {4, _recoards[(int)RIDX._2]},
            {5, _recoards[(int)RIDX._3]},
            {6, _recoards[(int)RIDX._4]},
            {7, _recoards[(int)RIDX._5]},
            {8, _recoards[(int)RIDX._6]},
            {9, _recoards[(int)RIDX._7]},
            {10, _recoards[(int)RIDX._8]},
            {11, _recoards[(int)RIDX._9]},
            {12, _recoards[(int)RIDX._10]},
            {13, _recoards[(int)RIDX._11]},
            {14, _recoards[(int)RIDX._12]},
            {15, _recoards[(int)RIDX._13]},
            {16, _recoards[(int)RIDX._14]},
            {17, _recoards[(int)RIDX._15]},
            {18, _recoards[(int)RIDX._16]},
            {19, _recoards[(int)RIDX._17]},
        };
 
        public static StoryCmd Select(MasterEnum.StoryCmd id)
        {
            StoryCmd record;
            // The enum is matched by its numeric value against those keys, so an id whose number
            // is 2, 3 or above 19 finds nothing.
            if (_keymap.TryGetValue((int)id, out record)) {
                return record;
            }
            // Unknown ids give null rather than an exception, so callers must check the result.
            return null;
        }


    }
}
