/*
 * Holds a fixed table of story script records and indexes them two ways: by Story enum value,
 * through a dictionary keyed on array position, and by episode number, through a cache of
 * per-episode lists. The static initializers fill the array and the key map. The episode cache
 * (recordsByEpisode) stays empty until Preprocess runs. Preprocess groups every non-Invalid record
 * by episode in array order, then logs errors when an episode is missing from the Episode master
 * or when its seqNumbers do not run 1, 2, 3 in order. Before the first scene loads, a Unity
 * startup hook registers SetLanguage once, and SetLanguage calls ChangeLanguage on every record's
 * message.
 */
using System.Collections.Generic;
using UnityEngine;

namespace App.MasterData
{
    // マスターデータの実体
    public partial class Story {
        // エピソード別に記録するための辞書
        static Dictionary<int, List<Story>> recordsByEpisode = new Dictionary<int, List<Story>>();
        /// <summary>
        /// Outside code can read each backing field from here to seID_ through its public getter
        /// but cannot write it, because every setter is private. In this file they are written only
        /// by the constructor.
        /// </summary>
        MasterEnum.Story id_;
        /// <summary>
        /// Record number. In the table it equals the record's position in _recoards: Invalid is 0,
        /// EP1_01 is 1 and DwarfGirl_05 is 199. _keymap uses that same number as its key, and
        /// ToString prints it in brackets after the id.
        /// </summary>
        int value_;
        /// <summary>
        /// Episode number as a plain int. Preprocess groups by it, and Select(MasterEnum.Episode)
        /// finds a group by casting the enum to int, so both sides must use the same numbers.
        /// Episode 0 holds the Invalid row plus EP1_01 through EP4_01. Other episodes use numbers
        /// such as 1 to 22, 100 to 225 or 240 to 700.
        /// </summary>
        int episode_;
        /// <summary>
        /// Position of the record within its episode, counted from 1. Preprocess requires each
        /// episode's rows to appear in the array as 1, 2, 3 and so on, even when the rows are split
        /// across the table. Only the Invalid row holds 0.
        /// </summary>
        int seqNumber_;
        /// <summary>
        /// Step command. In the table it goes with which other fields are filled: StoryCmd_Msg and
        /// StoryCmd_MsgMakeRuntime rows carry text, while StoryCmd_EventCallback, ExitEpisode and
        /// WaitSeconds rows carry two empty strings. The episode-0 rows use the None and Stop
        /// commands instead, and the Invalid row uses Welcome.
        /// </summary>
        MasterEnum.StoryCmd command_;
        /// <summary>
        /// Speaker for the step. The EventCallback, ExitEpisode and WaitSeconds rows all use
        /// Person.None. Named persons appear on the episode-0 rows, the two Magos MsgMakeRuntime
        /// rows (Person_029), Usank1_09 (Person_009) and DwarfGirl_04 (Person_038).
        /// </summary>
        MasterEnum.Person speaker_;
        /// <summary>
        /// Text object for the step. SetLanguage calls ChangeLanguage on this field for every
        /// record, including the Invalid row and the rows built from two empty strings. The
        /// episode-0 rows take theirs from LstringMaster.StoryDic by integer key.
        /// </summary>
        Lstring message_;
        /// <summary>
        /// First integer argument, read according to the command. In the table, the JumpSeqNum row
        /// of episode 280 holds 9, and that episode has a seqNumber 9 row (Usank1_09). Some
        /// EventCallback rows hold values such as 301, 341 or 541, which match episode numbers used
        /// by other rows here. It is the only argument ToString prints.
        /// </summary>
        int numParam_;
        /// <summary>
        /// Second integer argument. Only EventCallback rows set it: 9 and 8 on the Magos1 rows, 3
        /// on DwarfGirl_02, and 2 on each of the x_04 rows that point at another episode. Every
        /// other row holds 0. ToString does not include it.
        /// </summary>
        int numParam2_;
        /// <summary>
        /// Effect for the step. Every row in the current table uses MasterEnum.Effect.None.
        /// </summary>
        MasterEnum.Effect effectID_;
        /// <summary>
        /// Sound effect for the step. EP3_02 is the one row that is not None; it uses
        /// SoundEffect.Play.
        /// </summary>
        MasterEnum.SoundEffect seID_;
        /// <summary>
        /// Set to true by the first run of RuntimeInitializeOnLoadMethod. Later runs then return
        /// before passing SetLanguage to MasterDataExtension again. Because it is static, it lasts
        /// as long as the class's static state.
        /// </summary>
        static bool _RuntimeInitializeOnLoadMethod;
        /// <summary>
        /// Stores each argument through its private setter with no checks. A duplicate id, a
        /// seqNumber out of order, or an episode the Episode master lacks is accepted here; only
        /// Preprocess checks the last two, and only by logging. The constructor is public, but a
        /// record built outside the table is in neither _recoards nor _keymap, so neither Select
        /// ever returns it.
        /// </summary>
        public Story(
        MasterEnum.Story id,
        int value,
        int episode,
        int seqNumber,
        MasterEnum.StoryCmd command,
        MasterEnum.Person speaker,
        Lstring message,
        int numParam,
        int numParam2,
        MasterEnum.Effect effectID,
        MasterEnum.SoundEffect seID)
        {
            // The id is stored as given. Select(MasterEnum.Story) never reads it, because that
            // lookup goes by array position through _keymap. Preprocess reads it only to skip the
            // Invalid row.
            this.id = id;
            // Stored as given and used by ToString only. Nothing in this class compares it with
            // the row's position.
            this.value = value;
            // Episode 0 is shared by the Invalid row and the EP1 to EP4 rows. Preprocess leaves
            // out the Invalid one, so episode 0's list still starts at seqNumber 1.
            this.episode = episode;
            // Zero is used only by the Invalid row; every other row starts its episode at 1.
            this.seqNumber = seqNumber;
            // Stored without any check against the other fields. For example, the Invalid row
            // pairs Welcome with an empty message.
            this.command = command;
            // Person.None is stored like any other value; nothing here requires a speaker for
            // message rows.
            this.speaker = speaker;
            // Stores the Lstring object it is given. For the rows that pass LstringMaster.StoryDic
            // entries, this is whatever that lookup returned while the table was being built.
            // SetLanguage later acts on this stored object.
            this.message = message;
            // Stored as given. The same field carries a seqNumber for the JumpSeqNum row and an
            // episode-like number for some EventCallback rows, so its range depends on the
            // command.
            this.numParam = numParam;
            // Zero on every row except the EventCallback rows listed on the field.
            this.numParam2 = numParam2;
            // Stored as given; no row in the table sets it to anything but None.
            this.effectID = effectID;
            // Stored as given; only EP3_02 passes Play.
            this.seID = seID;
        }

        /// <summary>
        /// Builds a one-line debug summary from id, value, episode, seqNumber, command and
        /// numParam. Speaker, message, numParam2, effectID and seID are not included, so two rows
        /// that differ only in those fields print the same.
        /// </summary>
        public override string ToString()
        {
            // string.Format prints enum values by name. EP1_01 therefore prints as id:EP1_01(1),
            // epi:0, seq:1, cmd:None, para:0. The number in brackets is the value field, and epi
            // is the plain int episode.
            return string.Format( "id:{0}({1}), epi:{2}, seq:{3}, cmd:{4}, para:{5}",
                id, value, episode, seqNumber, command, numParam );
        }

        /// <summary>
        /// Returns the rows of one episode in the order Preprocess appended them, which is their
        /// order in _recoards. The list returned is the cached list itself, so a caller that adds
        /// or removes items changes what later calls see. An episode with no rows gets a fresh
        /// empty list instead of null. So does every episode until Preprocess has filled the cache.
        /// </summary>
        public static List<Story> Select( MasterEnum.Episode episode )
        {
            // TryGetValue fills this; it is left null on a miss and is not returned in that case.
            List<Story> recordList;
            // The enum is cast to int because the cache is keyed by the int episode field, so
            // Episode enum integers must equal the numbers stored in the table. After Preprocess,
            // a lookup whose integer is 280 returns the ten Usank1 rows: 01 to 07 and then 08 to
            // 10.
            if( recordsByEpisode.TryGetValue( (int)episode, out recordList ) )
            {
                // This is the same List instance held in recordsByEpisode. Preprocess clears the
                // dictionary but not the lists, so a list obtained before a rerun keeps its old
                // contents and no longer matches the cache.
                return recordList;
            }
            // A new list is made on each miss, so a caller may add to it without touching the
            // cache, and no two misses share a list.
            return new List<Story>();
        }

        /// <summary>
        /// Rebuilds the per-episode cache from _recoards, then checks each group. It must run
        /// before Select(MasterEnum.Episode) returns anything, and a repeat call starts again from
        /// an empty dictionary. Problems are reported only through Debug.LogErrorFormat: nothing is
        /// thrown, and the cache stays filled even when a check fails.
        /// </summary>
        public static void Preprocess()
        {
            // Clearing first keeps a repeat call from appending the same rows again. Without it, a
            // second run would give episode 0 thirty-six rows (two rounds of 18), and the sequence
            // check would fail at the nineteenth row, where seqNumber 1 appears again.
            recordsByEpisode.Clear();
            // Walks the array by position, so each episode's list ends up in array order and is
            // not sorted by seqNumber. The sequence check below depends on that order.
            for( int i = 0; i < recoards.Length; i++ )
            {
                // Reads through the recoards property, which returns the same array as _recoards.
                Story storyData = recoards[i];
                // The Invalid row is left out of every group. It sits in episode 0 with seqNumber
                // 0, so including it would make episode 0's list start at 0 and fail the check
                // that expects 1.
                if( storyData.id == MasterEnum.Story.Invalid )
                {
                    // Skipped rows are not added to any list, so Select(MasterEnum.Episode) never
                    // returns the Invalid row, although Select(MasterEnum.Story) still finds it
                    // under key 0.
                    continue;
                }

                // Filled by TryGetValue when the episode already has a list; otherwise it is
                // filled by the new list below.
                List<Story> recordList;
                // The first row seen for an episode creates its list, and later rows of that
                // episode reuse it. For episode 280, Usank1_01 at position 26 creates the list,
                // and Usank1_08 at position 193 later lands after Usank1_07.
                if( !recordsByEpisode.TryGetValue( storyData.episode, out recordList ) )
                {
                    // A new list is made only once per episode number per run.
                    recordList = new List<Story>();
                    // Registering the list before appending means the row below goes into the
                    // cached list itself. Add cannot meet a duplicate key here, because this
                    // branch runs only when TryGetValue found none.
                    recordsByEpisode.Add( storyData.episode, recordList );
                }
                // Appending keeps array order. In episode 340 this gives Magos1_01 to Magos1_08
                // from positions 33 to 40, followed by Magos1_09 and Magos1_10 from positions 196
                // and 197.
                recordList.Add( storyData );
            }

            // Checks each group in dictionary enumeration order. Dictionary does not promise that
            // order, so which episode is checked first should not be relied on, and neither should
            // which errors appear, given the break below.
            foreach( var kv in recordsByEpisode )
            {
                // EpisodeがEpisodeマスターの中に定義されているか調べる
                if( Episode.Select( (MasterEnum.Episode)kv.Key ) == null )
                {
                    // Logs the int episode key that the Episode master returned null for, such as
                    // 700 if that episode were missing there.
                    Debug.LogErrorFormat( "StoryMasterのEpisode:{0}がEpisodeマスターに定義されていません", kv.Key );
                    // This break leaves the foreach over all episodes, not only this one. After
                    // the first episode missing from the Episode master, neither its sequence nor
                    // any remaining episode is checked in this run.
                    break;
                }

                // seqNumberが連番になっているか調べる
                var storyList = kv.Value;
                // Every group is expected to start at 1, whatever its episode number.
                int expectedSeqNum = 1;
                // Walks the group in the order it was appended, which is array order.
                for( int i = 0; i < storyList.Count; i++ )
                {
                    // The post-increment compares against the current expected number and then
                    // raises it, so the row at index i must hold seqNumber i + 1. Moving Magos1_09
                    // ahead of Magos1_08 in the array would make the eighth row read 9 against an
                    // expected 8 and fail. A duplicate or a gap fails the same way.
                    if( storyList[i].seqNumber != expectedSeqNum++ )
                    {
                        // Reports the episode and the first seqNumber that broke the run. A group
                        // holding 1, 2 and 4 reports 4, and a group whose first row is 2 reports
                        // 2.
                        Debug.LogErrorFormat( "StoryMasterのEpisode:{0}のseqNumberが1から始まる連番になっていません。 seqNumber:{1}を確認してください", storyList[i].episode, storyList[i].seqNumber );
                        // Ends only this episode's inner loop. At most one sequence error is
                        // logged per episode, and the outer loop moves on to the next episode.
                        break;
                    }
                }
            }
        }

        #region アクセサー
        /// <summary>
        /// Exposes the array itself, not a copy. readonly on _recoards stops the field from being
        /// reassigned but not its elements from being replaced. Writing recoards[i] from outside
        /// would change what Preprocess and SetLanguage see, while _keymap keeps the record it
        /// captured at start-up, so the two indexes would then disagree.
        /// </summary>
        public static Story[] recoards { get { return _recoards; } }
        /// <summary>
        /// Public read, private write; only the constructor sets it.
        /// </summary>
        public MasterEnum.Story id { get { return id_; } private set { id_ = value; } }
        /// <summary>
        /// Printed in brackets by ToString. It matches the row's position in the table but is not
        /// read by any lookup.
        /// </summary>
        public int value { get { return value_; } private set { value_ = value; } }
        /// <summary>
        /// An int, not MasterEnum.Episode. Preprocess casts it to the enum when asking the Episode
        /// master, and uses the int itself as the cache key.
        /// </summary>
        public int episode { get { return episode_; } private set { episode_ = value; } }
        /// <summary>
        /// Read by the sequence check in Preprocess. The Invalid row's 0 never reaches that check.
        /// </summary>
        public int seqNumber { get { return seqNumber_; } private set { seqNumber_ = value; } }
        /// <summary>
        /// Printed by ToString by enum name.
        /// </summary>
        public MasterEnum.StoryCmd command { get { return command_; } private set { command_ = value; } }
        /// <summary>
        /// Not printed by ToString.
        /// </summary>
        public MasterEnum.Person speaker { get { return speaker_; } private set { speaker_ = value; } }
        /// <summary>
        /// Returns the stored Lstring. SetLanguage changes language through the backing field
        /// message_, not through this getter.
        /// </summary>
        public Lstring message { get { return message_; } private set { message_ = value; } }
        /// <summary>
        /// The only numeric argument ToString prints.
        /// </summary>
        public int numParam { get { return numParam_; } private set { numParam_ = value; } }
        /// <summary>
        /// Non-zero only on some EventCallback rows.
        /// </summary>
        public int numParam2 { get { return numParam2_; } private set { numParam2_ = value; } }
        /// <summary>
        /// None on every row of the current table.
        /// </summary>
        public MasterEnum.Effect effectID { get { return effectID_; } private set { effectID_ = value; } }
        /// <summary>
        /// Play on EP3_02, None elsewhere.
        /// </summary>
        public MasterEnum.SoundEffect seID { get { return seID_; } private set { seID_ = value; } }
        #endregion アクセサー

        #region レコード
        /// <summary>
        /// The master table of 200 rows at positions 0 to 199. Position matters twice: _keymap maps
        /// key i to _recoards[i], and Preprocess builds episode groups in array order. Rows of one
        /// episode must therefore stay in rising seqNumber order even when split, as with Usank1_08
        /// to Usank1_10 placed after the Medal rows. A new row belongs at the end with the next
        /// value (here 200) and a matching _keymap key; inserting one in the middle shifts every
        /// later position.
        /// </summary>
        static readonly Story[] _recoards =
        {
            new Story( MasterEnum.Story.Invalid, 0, 0, 0, MasterEnum.StoryCmd.Welcome, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP1_01, 1, 0, 1, MasterEnum.StoryCmd.None, MasterEnum.Person.Person_001, LstringMaster.StoryDic[78], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP1_02, 2, 0, 2, MasterEnum.StoryCmd.None, MasterEnum.Person.Person_004, LstringMaster.StoryDic[79], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP1_03, 3, 0, 3, MasterEnum.StoryCmd.None, MasterEnum.Person.Person_005, LstringMaster.StoryDic[80], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP1_04, 4, 0, 4, MasterEnum.StoryCmd.None, MasterEnum.Person.Person_001, LstringMaster.StoryDic[81], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP1_05, 5, 0, 5, MasterEnum.StoryCmd.None, MasterEnum.Person.Person_004, LstringMaster.StoryDic[82], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP1_06, 6, 0, 6, MasterEnum.StoryCmd.None, MasterEnum.Person.Person_005, LstringMaster.StoryDic[83], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP1_07, 7, 0, 7, MasterEnum.StoryCmd.None, MasterEnum.Person.Person_005, LstringMaster.StoryDic[84], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP1_08, 8, 0, 8, MasterEnum.StoryCmd.Stop, MasterEnum.Person.Person_005, LstringMaster.StoryDic[85], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP1_09, 9, 0, 9, MasterEnum.StoryCmd.None, MasterEnum.Person.Person_004, LstringMaster.StoryDic[86], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP1_10, 10, 0, 10, MasterEnum.StoryCmd.None, MasterEnum.Person.Person_005, LstringMaster.StoryDic[87], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP1_11, 11, 0, 11, MasterEnum.StoryCmd.None, MasterEnum.Person.Person_001, LstringMaster.StoryDic[88], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP1_12, 12, 0, 12, MasterEnum.StoryCmd.None, MasterEnum.Person.Person_005, LstringMaster.StoryDic[89], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP1_13, 13, 0, 13, MasterEnum.StoryCmd.Stop, MasterEnum.Person.Person_001, LstringMaster.StoryDic[90], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP2_01, 14, 0, 14, MasterEnum.StoryCmd.Stop, MasterEnum.Person.Person_004, LstringMaster.StoryDic[24], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP3_01, 15, 0, 15, MasterEnum.StoryCmd.None, MasterEnum.Person.Person_001, LstringMaster.StoryDic[16], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP3_02, 16, 0, 16, MasterEnum.StoryCmd.None, MasterEnum.Person.Person_004, LstringMaster.StoryDic[128], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.Play ),
            new Story( MasterEnum.Story.EP3_03, 17, 0, 17, MasterEnum.StoryCmd.None, MasterEnum.Person.Person_005, LstringMaster.StoryDic[129], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.EP4_01, 18, 0, 18, MasterEnum.StoryCmd.Stop, MasterEnum.Person.Person_005, LstringMaster.StoryDic[127], 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Shosai1_01, 19, 260, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 2, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Shosai1_02, 20, 260, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 3, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Shosai1_03, 21, 260, 3, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 5, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Shosai1_04, 22, 260, 4, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Shosai1_05, 23, 260, 5, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 6, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Shosai1_06, 24, 260, 6, MasterEnum.StoryCmd.StoryCmd_WaitSeconds, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.BalloonCorp1_01, 25, 240, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Usank1_01, 26, 280, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 6, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Usank1_02, 27, 280, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 3, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Usank1_03, 28, 280, 3, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 5, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Usank1_04, 29, 280, 4, MasterEnum.StoryCmd.StoryCmd_JumpSeqNum, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 9, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Usank1_05, 30, 280, 5, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 8, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Usank1_06, 31, 280, 6, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 7, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Usank1_07, 32, 280, 7, MasterEnum.StoryCmd.StoryCmd_WaitSeconds, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Magos1_01, 33, 340, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 5, 9, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Magos1_02, 34, 340, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 3, 8, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Magos1_03, 35, 340, 3, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 341, 8, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Magos1_04, 36, 340, 4, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Magos1_05, 37, 340, 5, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 6, 8, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Magos1_06, 38, 340, 6, MasterEnum.StoryCmd.StoryCmd_MsgMakeRuntime, MasterEnum.Person.Person_029, new Lstring( "JP:Magos1_06 {0} {1}", "Magos1_06 {0} {1}" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Magos1_07, 39, 340, 7, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 3, 8, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Magos1_08, 40, 340, 8, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Magos2_01, 41, 341, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 2, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Magos2_02, 42, 341, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Blue1_01, 43, 540, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 3, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Blue1_02, 44, 540, 2, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Blue1_03, 45, 540, 3, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Blue1_04, 46, 540, 4, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 541, 2, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Blue2_01, 47, 541, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 2, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Blue2_02, 48, 541, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.DwarfGirl_01, 49, 700, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 2, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.DwarfGirl_02, 50, 700, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 4, 3, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.DwarfGirl_03, 51, 700, 3, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Kemonas1_01, 52, 550, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 3, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Kemonas1_02, 53, 550, 2, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Kemonas1_03, 54, 550, 3, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Kemonas1_04, 55, 550, 4, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 551, 2, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Kemonas2_01, 56, 551, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 2, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Kemonas2_02, 57, 551, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Gurumin1_01, 58, 300, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 3, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Gurumin1_02, 59, 300, 2, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Gurumin1_03, 60, 300, 3, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Gurumin1_04, 61, 300, 4, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 301, 2, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Gurumin2_01, 62, 301, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 2, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Gurumin2_02, 63, 301, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Munk1_01, 64, 560, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 3, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Munk1_02, 65, 560, 2, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Munk1_03, 66, 560, 3, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Munk1_04, 67, 560, 4, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 561, 2, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Munk2_01, 68, 561, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 2, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Munk2_02, 69, 561, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Burney1_01, 70, 610, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 3, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Burney1_02, 71, 610, 2, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Burney1_03, 72, 610, 3, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Burney1_04, 73, 610, 4, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 611, 2, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Burney2_01, 74, 611, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 2, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Burney2_02, 75, 611, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Arthur1_01, 76, 500, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 3, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Arthur1_02, 77, 500, 2, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Arthur1_03, 78, 500, 3, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Arthur1_04, 79, 500, 4, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 501, 2, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Arthur2_01, 80, 501, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 2, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Arthur2_02, 81, 501, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Gaburiel1_01, 82, 520, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 3, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Gaburiel1_02, 83, 520, 2, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Gaburiel1_03, 84, 520, 3, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Gaburiel1_04, 85, 520, 4, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 521, 2, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Gaburiel2_01, 86, 521, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 2, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Gaburiel2_02, 87, 521, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MasterCalibur1_01, 88, 380, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 3, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MasterCalibur1_02, 89, 380, 2, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MasterCalibur1_03, 90, 380, 3, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MasterCalibur1_04, 91, 380, 4, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 381, 2, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MasterCalibur2_01, 92, 381, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 2, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MasterCalibur2_02, 93, 381, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Helm1_01, 94, 580, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 3, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Helm1_02, 95, 580, 2, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Helm1_03, 96, 580, 3, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Helm1_04, 97, 580, 4, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 581, 2, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Helm2_01, 98, 581, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 2, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Helm2_02, 99, 581, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Cape1_01, 100, 590, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 3, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Cape1_02, 101, 590, 2, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Cape1_03, 102, 590, 3, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Cape1_04, 103, 590, 4, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 591, 2, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Cape2_01, 104, 591, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 2, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Cape2_02, 105, 591, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Blade1_01, 106, 600, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 3, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Blade1_02, 107, 600, 2, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Blade1_03, 108, 600, 3, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Blade1_04, 109, 600, 4, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 601, 2, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Blade2_01, 110, 601, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 2, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Blade2_02, 111, 601, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Madroska1_01, 112, 360, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 3, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Madroska1_02, 113, 360, 2, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Madroska1_03, 114, 360, 3, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Madroska1_04, 115, 360, 4, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 361, 2, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Madroska2_01, 116, 361, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 2, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Madroska2_02, 117, 361, 2, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Sany1_01, 118, 400, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.AkkaAndPosey1_01, 119, 440, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Lululina1_01, 120, 460, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Marpolo1_01, 121, 420, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Bahamut1_01, 122, 480, 1, MasterEnum.StoryCmd.StoryCmd_EventCallback, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Prologue_01, 123, 1, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Prologue_01", "Prologue_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Contract1_01, 124, 2, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Contract1_01", "Contract1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Contract2_01, 125, 3, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Contract2_01", "Contract2_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Adventure1_01, 126, 4, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Adventure1_01", "Adventure1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Adventure2_01, 127, 5, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Adventure2_01", "Adventure2_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Areana1_01, 128, 6, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Areana1_01", "Areana1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Areana2_01, 129, 7, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Areana2_01", "Areana2_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Chapter2_1_01, 130, 8, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Chapter2_1_01", "Chapter2_1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Chapter2_2_01, 131, 9, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Chapter2_2_01", "Chapter2_2_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Chapter3_1_01, 132, 10, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Chapter3_1_01", "Chapter3_1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Chapter3_2_01, 133, 11, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Chapter3_2_01", "Chapter3_2_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Chapter3_3_01, 134, 12, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Chapter3_3_01", "Chapter3_3_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Chapter4_1_01, 135, 13, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Chapter4_1_01", "Chapter4_1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Chapter4_2_01, 136, 14, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Chapter4_2_01", "Chapter4_2_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Chapter4_3_01, 137, 15, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Chapter4_3_01", "Chapter4_3_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Chapter5_1_01, 138, 16, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Chapter5_1_01", "Chapter5_1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Chapter5_2_01, 139, 17, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Chapter5_2_01", "Chapter5_2_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Chapter5_3_01, 140, 18, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Chapter5_3_01", "Chapter5_3_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Chapter5_4_01, 141, 19, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Chapter5_4_01", "Chapter5_4_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Chapter5_5_01, 142, 20, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Chapter5_5_01", "Chapter5_5_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Chapter5_6_01, 143, 21, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Chapter5_6_01", "Chapter5_6_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Chapter6_1_01, 144, 22, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Chapter6_1_01", "Chapter6_1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.SunnyStory1_01, 145, 100, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:SunnyStory1_01", "SunnyStory1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.SunnyStory2_01, 146, 101, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:SunnyStory2_01", "SunnyStory2_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.SunnyStory3_01, 147, 102, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:SunnyStory3_01", "SunnyStory3_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.SunnyStory4_01, 148, 103, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:SunnyStory4_01", "SunnyStory4_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.SunnyStory5_01, 149, 104, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:SunnyStory5_01", "SunnyStory5_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.SunnyStory6_01, 150, 105, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:SunnyStory6_01", "SunnyStory6_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.AkkaAndPoseyStory1_01, 151, 140, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:AkkaAndPoseyStory1_01", "AkkaAndPoseyStory1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.AkkaAndPoseyStory2_01, 152, 141, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:AkkaAndPoseyStory2_01", "AkkaAndPoseyStory2_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.AkkaAndPoseyStory3_01, 153, 142, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:AkkaAndPoseyStory3_01", "AkkaAndPoseyStory3_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.AkkaAndPoseyStory4_01, 154, 143, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:AkkaAndPoseyStory4_01", "AkkaAndPoseyStory4_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.AkkaAndPoseyStory5_01, 155, 144, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:AkkaAndPoseyStory5_01", "AkkaAndPoseyStory5_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.AkkaAndPoseyStory6_01, 156, 145, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:AkkaAndPoseyStory6_01", "AkkaAndPoseyStory6_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.LululinaStory1_01, 157, 160, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:LululinaStory1_01", "LululinaStory1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.LululinaStory2_01, 158, 161, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:LululinaStory2_01", "LululinaStory2_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.LululinaStory3_01, 159, 162, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:LululinaStory3_01", "LululinaStory3_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.LululinaStory4_01, 160, 163, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:LululinaStory4_01", "LululinaStory4_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.LululinaStory5_01, 161, 164, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:LululinaStory5_01", "LululinaStory5_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.ArthurStory1_01, 162, 200, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:ArthurStory1_01", "ArthurStory1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.ArthurStory2_01, 163, 201, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:ArthurStory2_01", "ArthurStory2_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.ArthurStory3_01, 164, 202, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:ArthurStory3_01", "ArthurStory3_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.ArthurStory4_01, 165, 203, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:ArthurStory4_01", "ArthurStory4_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.ArthurStory5_01, 166, 204, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:ArthurStory5_01", "ArthurStory5_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.ArthurStory6_01, 167, 205, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:ArthurStory6_01", "ArthurStory6_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MarpoloStory1_01, 168, 120, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:MarpoloStory1_01", "MarpoloStory1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MarpoloStory2_01, 169, 121, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:MarpoloStory2_01", "MarpoloStory2_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MarpoloStory3_01, 170, 122, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:MarpoloStory3_01", "MarpoloStory3_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.GaburielStory1_01, 171, 220, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:GaburielStory1_01", "GaburielStory1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.GaburielStory2_01, 172, 221, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:GaburielStory2_01", "GaburielStory2_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.GaburielStory3_01, 173, 222, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:GaburielStory3_01", "GaburielStory3_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.GaburielStory4_01, 174, 223, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:GaburielStory4_01", "GaburielStory4_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.GaburielStory5_01, 175, 224, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:GaburielStory5_01", "GaburielStory5_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.GaburielStory6_01, 176, 225, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:GaburielStory6_01", "GaburielStory6_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.BahamutStory1_01, 177, 180, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:BahamutStory1_01", "BahamutStory1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.BahamutStory2_01, 178, 181, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:BahamutStory2_01", "BahamutStory2_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Luckey1_01, 179, 320, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:Luckey1_01", "Luckey1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MedalStory1_01, 180, 640, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:MedalStory1_01", "MedalStory1_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MedalStory2_01, 181, 641, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:MedalStory2_01", "MedalStory2_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MedalStory3_01, 182, 642, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:MedalStory3_01", "MedalStory3_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MedalStory4_01, 183, 643, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:MedalStory4_01", "MedalStory4_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MedalStory5_01, 184, 644, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:MedalStory5_01", "MedalStory5_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MedalStory6_01, 185, 645, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:MedalStory6_01", "MedalStory6_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MedalStory7_01, 186, 646, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:MedalStory7_01", "MedalStory7_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MedalStory8_01, 187, 647, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:MedalStory8_01", "MedalStory8_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MedalStory9_01, 188, 648, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:MedalStory9_01", "MedalStory9_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MedalStory10_01, 189, 649, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:MedalStory10_01", "MedalStory10_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MedalStory11_01, 190, 650, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:MedalStory11_01", "MedalStory11_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MedalStory12_01, 191, 651, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:MedalStory12_01", "MedalStory12_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.MedalStory13_01, 192, 652, 1, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.None, new Lstring( "JP:MedalStory13_01", "MedalStory13_01" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Usank1_08, 193, 280, 8, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Usank1_09, 194, 280, 9, MasterEnum.StoryCmd.StoryCmd_MsgMakeRuntime, MasterEnum.Person.Person_009, new Lstring( "JP:Usank1_09 {0}", "Usank1_09 {0}" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Usank1_10, 195, 280, 10, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Magos1_09, 196, 340, 9, MasterEnum.StoryCmd.StoryCmd_MsgMakeRuntime, MasterEnum.Person.Person_029, new Lstring( "JP:Magos1_09 {0} {1}", "Magos1_09 {0} {1}" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.Magos1_10, 197, 340, 10, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.DwarfGirl_04, 198, 700, 4, MasterEnum.StoryCmd.StoryCmd_Msg, MasterEnum.Person.Person_038, new Lstring( "JP:DwarfGirl_04", "DwarfGirl_04" ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
            new Story( MasterEnum.Story.DwarfGirl_05, 199, 700, 5, MasterEnum.StoryCmd.StoryCmd_ExitEpisode, MasterEnum.Person.None, new Lstring( string.Empty, string.Empty ), 0, 0, MasterEnum.Effect.None, MasterEnum.SoundEffect.None ),
        };
        #endregion レコード

        #region インデックス辞書
        /// <summary>
        /// Maps each position to the row at that position, filled once during the type's static
        /// initialization. Static field initializers in one file run in textual order, so this must
        /// stay below _recoards; above it, it would index a null array and the type initializer
        /// would fail. Keys must be unique, because the collection initializer calls Add, which
        /// throws on a duplicate. Every index must also be below _recoards.Length (200), or the
        /// indexing throws.
        /// </summary>
        static readonly Dictionary<int,Story> _keymap = new Dictionary<int,Story>
        {
            { 0, _recoards[0] },
            { 1, _recoards[1] },
            { 2, _recoards[2] },
            { 3, _recoards[3] },
            { 4, _recoards[4] },
            { 5, _recoards[5] },
            { 6, _recoards[6] },
            { 7, _recoards[7] },
            { 8, _recoards[8] },
            { 9, _recoards[9] },
            { 10, _recoards[10] },
            { 11, _recoards[11] },
            { 12, _recoards[12] },
            { 13, _recoards[13] },
            { 14, _recoards[14] },
            { 15, _recoards[15] },
            { 16, _recoards[16] },
            { 17, _recoards[17] },
            { 18, _recoards[18] },
            { 19, _recoards[19] },
            { 20, _recoards[20] },
            { 21, _recoards[21] },
            { 22, _recoards[22] },
            { 23, _recoards[23] },
            { 24, _recoards[24] },
            { 25, _recoards[25] },
            { 26, _recoards[26] },
            { 27, _recoards[27] },
            { 28, _recoards[28] },
            { 29, _recoards[29] },
            { 30, _recoards[30] },
            { 31, _recoards[31] },
            { 32, _recoards[32] },
            { 33, _recoards[33] },
            { 34, _recoards[34] },
            { 35, _recoards[35] },
            { 36, _recoards[36] },
            { 37, _recoards[37] },
            { 38, _recoards[38] },
            { 39, _recoards[39] },
            { 40, _recoards[40] },
            { 41, _recoards[41] },
            { 42, _recoards[42] },
            { 43, _recoards[43] },
            { 44, _recoards[44] },
            { 45, _recoards[45] },
            { 46, _recoards[46] },
            { 47, _recoards[47] },
            { 48, _recoards[48] },
            { 49, _recoards[49] },
            { 50, _recoards[50] },
            { 51, _recoards[51] },
            { 52, _recoards[52] },
            { 53, _recoards[53] },
            { 54, _recoards[54] },
            { 55, _recoards[55] },
            { 56, _recoards[56] },
            { 57, _recoards[57] },
            { 58, _recoards[58] },
            { 59, _recoards[59] },
            { 60, _recoards[60] },
            { 61, _recoards[61] },
            { 62, _recoards[62] },
            { 63, _recoards[63] },
            { 64, _recoards[64] },
            { 65, _recoards[65] },
            { 66, _recoards[66] },
            { 67, _recoards[67] },
            { 68, _recoards[68] },
            { 69, _recoards[69] },
            { 70, _recoards[70] },
            { 71, _recoards[71] },
            { 72, _recoards[72] },
            { 73, _recoards[73] },
            { 74, _recoards[74] },
            { 75, _recoards[75] },
            { 76, _recoards[76] },
            { 77, _recoards[77] },
            { 78, _recoards[78] },
            { 79, _recoards[79] },
            { 80, _recoards[80] },
            { 81, _recoards[81] },
            { 82, _recoards[82] },
            { 83, _recoards[83] },
            { 84, _recoards[84] },
            { 85, _recoards[85] },
            { 86, _recoards[86] },
            { 87, _recoards[87] },
            { 88, _recoards[88] },
            { 89, _recoards[89] },
            { 90, _recoards[90] },
            { 91, _recoards[91] },
            { 92, _recoards[92] },
            { 93, _recoards[93] },
            { 94, _recoards[94] },
            { 95, _recoards[95] },
            { 96, _recoards[96] },
            { 97, _recoards[97] },
            { 98, _recoards[98] },
            { 99, _recoards[99] },
            { 100, _recoards[100] },
            { 101, _recoards[101] },
            { 102, _recoards[102] },
            { 103, _recoards[103] },
            { 104, _recoards[104] },
            { 105, _recoards[105] },
            { 106, _recoards[106] },
            { 107, _recoards[107] },
            { 108, _recoards[108] },
            { 109, _recoards[109] },
            { 110, _recoards[110] },
            { 111, _recoards[111] },
            { 112, _recoards[112] },
            { 113, _recoards[113] },
            { 114, _recoards[114] },
            { 115, _recoards[115] },
            { 116, _recoards[116] },
            { 117, _recoards[117] },
            { 118, _recoards[118] },
            { 119, _recoards[119] },
            { 120, _recoards[120] },
            { 121, _recoards[121] },
            { 122, _recoards[122] },
            { 123, _recoards[123] },
            { 124, _recoards[124] },
            { 125, _recoards[125] },
            { 126, _recoards[126] },
            { 127, _recoards[127] },
            { 128, _recoards[128] },
            { 129, _recoards[129] },
            { 130, _recoards[130] },
            { 131, _recoards[131] },
            { 132, _recoards[132] },
            { 133, _recoards[133] },
            { 134, _recoards[134] },
            { 135, _recoards[135] },
            { 136, _recoards[136] },
            { 137, _recoards[137] },
            { 138, _recoards[138] },
            { 139, _recoards[139] },
            { 140, _recoards[140] },
            { 141, _recoards[141] },
            { 142, _recoards[142] },
            { 143, _recoards[143] },
            { 144, _recoards[144] },
            { 145, _recoards[145] },
            { 146, _recoards[146] },
            { 147, _recoards[147] },
            { 148, _recoards[148] },
            { 149, _recoards[149] },
            { 150, _recoards[150] },
            { 151, _recoards[151] },
            { 152, _recoards[152] },
            { 153, _recoards[153] },
            { 154, _recoards[154] },
            { 155, _recoards[155] },
            { 156, _recoards[156] },
            { 157, _recoards[157] },
            { 158, _recoards[158] },
            { 159, _recoards[159] },
            { 160, _recoards[160] },
            { 161, _recoards[161] },
            { 162, _recoards[162] },
            { 163, _recoards[163] },
            { 164, _recoards[164] },
            { 165, _recoards[165] },
            { 166, _recoards[166] },
            { 167, _recoards[167] },
            { 168, _recoards[168] },
            { 169, _recoards[169] },
            { 170, _recoards[170] },
            { 171, _recoards[171] },
            { 172, _recoards[172] },
            { 173, _recoards[173] },
            { 174, _recoards[174] },
            { 175, _recoards[175] },
            { 176, _recoards[176] },
            { 177, _recoards[177] },
            { 178, _recoards[178] },
            { 179, _recoards[179] },
            { 180, _recoards[180] },
            { 181, _recoards[181] },
            { 182, _recoards[182] },
            { 183, _recoards[183] },
            { 184, _recoards[184] },
            { 185, _recoards[185] },
            { 186, _recoards[186] },
            { 187, _recoards[187] },
            { 188, _recoards[188] },
            { 189, _recoards[189] },
            { 190, _recoards[190] },
            { 191, _recoards[191] },
            { 192, _recoards[192] },
            { 193, _recoards[193] },
            { 194, _recoards[194] },
            { 195, _recoards[195] },
            { 196, _recoards[196] },
            { 197, _recoards[197] },
            { 198, _recoards[198] },
            { 199, _recoards[199] },
        };

        /// <summary>
        /// Looks up a row by the integer of its Story enum value. The row returned is whichever one
        /// sits at the array position equal to that integer; the row's own id field is not
        /// compared. An integer with no key gives null. The Invalid row, key 0, is returned like
        /// any other, although Preprocess leaves it out of episode groups.
        /// </summary>
        public static Story Select( MasterEnum.Story id )
        {
            // TryGetValue leaves this null on a miss.
            Story ret;
            // A miss, such as an integer of 200 or more or a negative one, yields null rather than
            // an exception, so callers must check the result before using it.
            return _keymap.TryGetValue( (int)id, out ret ) ? ret : null;
        }
        #endregion インデックス辞書

        // 参照を柔軟に管理する為、必ずInitializeされるRuntimeInitializeOnLoadMethodAttribute経由にしておく
        [RuntimeInitializeOnLoadMethod( RuntimeInitializeLoadType.BeforeSceneLoad )]
        static void RuntimeInitializeOnLoadMethod()
        {
            // Guards against a repeat call, so SetLanguage is passed to MasterDataExtension only
            // while the flag is still false.
            if( _RuntimeInitializeOnLoadMethod )
            {	// 既に登録済みなら何もしない
                return;
            }
            // The flag is set before registering, so it is already true while
            // AddSetLanguageDelegate runs.
            _RuntimeInitializeOnLoadMethod = true;
            // Hands SetLanguage to MasterDataExtension as a delegate. Nothing else in this file
            // calls SetLanguage.
            MasterDataExtension.AddSetLanguageDelegate( SetLanguage );
        }

        /// <summary>
        /// Switches every row's message in place by calling ChangeLanguage with lang. It visits all
        /// 200 positions, including the Invalid row and the rows with two empty strings. It returns
        /// nothing and does no check on lang.
        /// </summary>
        public static void SetLanguage( Language lang )
        {
            // Walks _recoards directly rather than the episode cache, so it works whether or not
            // Preprocess has run. The cache lists hold these same record objects, so their
            // messages change too.
            for( int i = 0; i < _recoards.Length; i++ )
            {
                // Goes through the backing field message_ rather than the message getter, so
                // ChangeLanguage acts on the Lstring stored in the record itself.
                _recoards[i].message_.ChangeLanguage( lang );
            }
        }
    }
}
