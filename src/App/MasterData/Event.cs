/*
 * Holds a fixed, in-code table of 45 event rows, each built by the constructor from fourteen
 * column values, and lets callers fetch a row by enum id through a dictionary keyed by each row's
 * integer value column. Preprocess has to run before sceneName, footerMenu or the four
 * depend...Records lists are read: it sets the scene fields from each row's scene number and sorts
 * rows that can open into lists by which unlock dependency they set. Before the first scene loads,
 * Unity calls a guarded hook that registers SetLanguage with MasterDataExtension, and SetLanguage
 * switches the language of every row's name. The array, the dictionary and the lists all hold
 * references to the same row objects, so writes made by Preprocess are seen through recoards,
 * Select and the lists alike.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace App.MasterData
{
    /// <summary>
    /// One instance is one row of the event table; the static members own the whole table and the
    /// lookups built from it.
    /// </summary>
    public class Event 
    {   
        /// <summary>
        /// Names each slot of _recoards, from _0 to _44, so the dictionary initializer can cast a
        /// member to int to reach a row. The 45 members match the 45 rows exactly, so a new row
        /// needs a new member here and a new dictionary entry.
        /// </summary>
        private enum RIDX : int 
        {
            /// <summary>
            /// Slot 0 is the placeholder row whose id is None; the dictionary maps key 0 to it, and
            /// Preprocess skips it.
            /// </summary>
            _0 = 0,
            /// <summary>
            /// Slot 1 is Event_MainStory, value 1, so for this slot the key equals the position.
            /// </summary>
            _1,
            /// <summary>
            /// Slot 2 is Event_SunnyStory, value 2; positions and keys agree only up to here.
            /// </summary>
            _2,
            /// <summary>
            /// Slot 3 holds Event_AkkaAndPoseyStory, whose value is 4, so the dictionary registers
            /// it under key 4 rather than 3.
            /// </summary>
            _3,
            _4,
            _5,
            /// <summary>
            /// Slot 6 shows why keys and positions must not be confused: the dictionary maps key 3
            /// to this slot, the Event_MarpoloStory row whose value column is 3.
            /// </summary>
            _6,
            _7,
            /// <summary>
            /// Slot 8 is Event_BahamutStory, registered under key 6; the table order is not sorted
            /// by key.
            /// </summary>
            _8,
            _9,
            _10,
            _11,
            _12,
            _13,
            _14,
            _15,
            _16,
            _17,
            _18,
            _19,
            /// <summary>
            /// Slot 20 is Event_Gurumin, whose value is 12, so Select with an id whose integer is
            /// 12 reaches this slot.
            /// </summary>
            _20,
            _21,
            /// <summary>
            /// Slot 22 is Event_Burney with value 51, one of the few keys above 45.
            /// </summary>
            _22,
            _23,
            _24,
            _25,
            _26,
            _27,
            _28,
            _29,
            _30,
            _31,
            /// <summary>
            /// From slot 32 through slot 44 the rows are the thirteen medal story episodes, keyed
            /// 33 to 45, so in that range the key is always the slot plus one.
            /// </summary>
            _32,
            _33,
            _34,
            _35,
            _36,
            _37,
            _38,
            _39,
            _40,
            _41,
            _42,
            _43,
            /// <summary>
            /// Last slot. The array has exactly 45 rows, so using a member past _44 in the
            /// dictionary initializer would throw IndexOutOfRangeException while the type
            /// initializes.
            /// </summary>
            _44
        }
        /// <summary>
        /// Not a constructor argument: it keeps its default value until Preprocess maps the scene
        /// column, for example scene 2 gives SceneName.World.
        /// </summary>
        public SceneName sceneName;
        /// <summary>
        /// Set together with sceneName in Preprocess; the two differ only for scene 2, where the
        /// scene is World but the footer is Adventure.
        /// </summary>
        public FooterMenu footerMenu;

        // 依存先としてレコードに格納するリスト
        public static System.Collections.Generic.List<Event> dependEpisodeRecords = new System.Collections.Generic.List<Event>();
        /// <summary>
        /// Rows that can open and name a prerequisite event in dependEvent. Preprocess clears and
        /// rebuilds this list, so any entries added elsewhere are removed on its next call.
        /// </summary>
        public static System.Collections.Generic.List<Event> dependEventRecords = new System.Collections.Generic.List<Event>();
        /// <summary>
        /// Rows that can open and have a dependMedal count above zero; zero or a negative number
        /// means no medal dependency. For example Event_MedalStory5 enters this list with a count
        /// of 6.
        /// </summary>
        public static System.Collections.Generic.List<Event> dependMedalRecords = new System.Collections.Generic.List<Event>();
        /// <summary>
        /// Rows that can open and name an event in dependMemoryBattle, for example
        /// Event_MedalStory7, which names Event_Helm.
        /// </summary>
        public static System.Collections.Generic.List<Event> dependMemoryRecords = new System.Collections.Generic.List<Event>();




        /// <summary>
        /// Copies each argument into its backing field through the private setters; the parameter
        /// order matches the column order [0] to [13] used in the table below. There is no
        /// validation, and sceneName and footerMenu are left for Preprocess to fill.
        /// </summary>
        public Event( 
            App.MasterEnum.Event id,
            System.Int32 value,
            Lstring name,
            App.MasterEnum.EventKind kind,
            App.MasterEnum.Person person,
            System.Int32 rate,
            System.Int32 scene,
            System.Int32 position,
            System.Boolean canOpen,
            App.MasterEnum.Episode dependEpisode,
            App.MasterEnum.Event dependEvent,
            System.Int32 dependMedal,
            App.MasterEnum.Event dependMemoryBattle,
            System.Int32 releaseVer) 
        {
            // id is the enum member for the row, while value below is the integer used as the
            // dictionary key; Select returns the row whose value equals the cast id.
            this.id = id;
            // In every row of the table this value equals the dictionary key the row is stored
            // under, for example 51 for Event_Burney.
            this.value = value;
            // Stores the Lstring built with the row's two name texts; SetLanguage later calls
            // ChangeLanguage on this stored value.
            this.name = name;
            this.kind = kind;
            this.person = person;
            this.rate = rate;
            // The raw scene number Preprocess switches on: 1, 2 and 3 have their own branches, and
            // any other number, including 0, falls to the default branch.
            this.scene = scene;
            this.position = position;
            // A false value keeps the row out of all four dependency lists, though Preprocess
            // still sets its scene fields.
            this.canOpen = canOpen;
            // Episode.None means no episode prerequisite; Preprocess compares only against None.
            this.dependEpisode = dependEpisode;
            // Event.None means no prerequisite event; any other member puts the row in
            // dependEventRecords.
            this.dependEvent = dependEvent;
            // An int count rather than an enum; Preprocess treats only values above 0 as set.
            this.dependMedal = dependMedal;
            // Event.None means no memory battle dependency; any other member puts the row in
            // dependMemoryRecords.
            this.dependMemoryBattle = dependMemoryBattle;
            this.releaseVer = releaseVer;

        }
        
        //Staticなデータの前処理を行う
        public static void Preprocess()
        {
            // Clearing the four lists first makes Preprocess repeatable: a second call rebuilds
            // them instead of appending every row again. A row is added to each list whose
            // dependency it sets, so one row can sit in more than one list.
            dependEpisodeRecords.Clear();
            dependEventRecords.Clear();
            dependMedalRecords.Clear();
            dependMemoryRecords.Clear();

            // Walks the rows in array order, so each list keeps table order. With the shown data,
            // dependMedalRecords ends up as MedalStory1, 2, 3, 4, 5, 6, 8, 10 and 12, the rows
            // whose dependMedal is above 0.
            for (int i = 0; i < recoards.Length; i++)
            {
                // Takes the array element itself, a reference to the shared row, so the field
                // writes below change the same object returned by recoards and Select.
                var record = recoards[i];
                // _Noneだった場合はスキップ
                if (record.id == MasterEnum.Event.None) continue;

                // シーンを分類
                switch (record.scene)
                {
                    // Scene 1 maps to Garden for both fields, for example Event_Shosai and
                    // Event_Sany.
                    case 1:
                        record.sceneName = SceneName.Garden;
                        record.footerMenu = FooterMenu.Garden;
                        break;
                    // Scene 2 maps to the World scene but the Adventure footer, for example
                    // Event_BalloonCorp and Event_Magos.
                    case 2:
                        record.sceneName = SceneName.World;
                        record.footerMenu = FooterMenu.Adventure;
                        break;
                    // Scene 3 uses the Areana member of both enums, as for Event_Blue and every
                    // medal story row.
                    case 3:
                        record.sceneName = SceneName.Areana;
                        record.footerMenu = FooterMenu.Areana;
                        break;
                    // Any other scene number lands here; rows with scene 0, such as
                    // Event_MainStory and Event_Luckey, get SceneName.None and FooterMenu._None.
                    default:
                        record.sceneName = SceneName.None;
                        record.footerMenu = FooterMenu._None;
                        break;
                }

                // This check comes after the switch so rows that cannot open still get scene
                // fields; only list building depends on canOpen. In the shown table only the None
                // row has canOpen false, and it is already skipped above.
                if (record.canOpen == false)
                    continue;

                // 依存先が設定されている場合は追加
                if (record.dependEpisode != MasterEnum.Episode.None)
                    dependEpisodeRecords.Add(record);

                // Event_MedalStory2 names MedalStory1 here and also has dependMedal 2, so it lands
                // both in this list and in dependMedalRecords.
                if (record.dependEvent != MasterEnum.Event.None)
                    dependEventRecords.Add(record);

                // Only positive counts mark a medal dependency; Event_MedalStory1 enters with 1,
                // Event_MedalStory12 with 20.
                if (record.dependMedal > 0)
                    dependMedalRecords.Add(record);

                // Example: Event_MedalStory7 names Event_Helm here and sets no other dependency,
                // so it appears only in dependMemoryRecords.
                if (record.dependMemoryBattle != MasterEnum.Event.None)
                    dependMemoryRecords.Add(record);

            }
            
        }



        //Staticフィールド, プロパティ

        // レコード配列
        private static readonly Event[] _recoards = new Event[]
        {
              new Event (
                App.MasterEnum.Event.None,                 //[0] Eid 
                0,                 //[1] event_value 
                new Lstring("",""),                 //[2] event_name 
                App.MasterEnum.EventKind.None,                 //[3] event_kind 
                App.MasterEnum.Person.None,                 //[4] person 
                0,                 //[5] rate 
                0,                 //[6] scene 
                0,                 //[7] position 
                false,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_MainStory,                  //[0] Eid 
                1,                 //[1] event_value 
                new Lstring("ドラゴンの絆","龙之羁绊"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_MainStory,                 //[3] event_kind 
                App.MasterEnum.Person.None,                 //[4] person 
                0,                 //[5] rate 
                0,                 //[6] scene 
                0,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_SunnyStory,                  //[0] Eid 
                2,                 //[1] event_value 
                new Lstring("ロッドが導くもの","龙杖的引导"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_003,                 //[4] person 
                3,                 //[5] rate 
                1,                 //[6] scene 
                1,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.Episode_Chapter2_2,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_AkkaAndPoseyStory,                  //[0] Eid 
                4,                 //[1] event_value 
                new Lstring("ポーシーのぼうけん","珀西的冒险"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_005,                 //[4] person 
                3,                 //[5] rate 
                2,                 //[6] scene 
                5,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.Episode_Chapter4_2,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_LululinaStory,                  //[0] Eid 
                5,                 //[1] event_value 
                new Lstring("ルルリナ争奪戦","露露莉娜争夺战"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_007,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                9,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.Episode_Chapter5_1,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                1),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_ArthurStory,                  //[0] Eid 
                7,                 //[1] event_value 
                new Lstring("英雄回帰","英雄回归"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_031,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                5,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory1,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                1),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_MarpoloStory,                  //[0] Eid 
                3,                 //[1] event_value 
                new Lstring("禁断の地","禁断之地"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_006,                 //[4] person 
                3,                 //[5] rate 
                2,                 //[6] scene 
                1,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory2,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                2),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_GaburielStory,                  //[0] Eid 
                8,                 //[1] event_value 
                new Lstring("魔のチカラ","魔之力"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_032,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                4,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory3,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                2),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_BahamutStory,                  //[0] Eid 
                6,                 //[1] event_value 
                new Lstring("秘められたパワー","隐藏的力量"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_010,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                2,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.Episode_Chapter6_1,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                2),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Shosai,                  //[0] Eid 
                10,                 //[1] event_value 
                new Lstring("錬金チャレンジ","炼金挑战"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_GrowDragon,                 //[3] event_kind 
                App.MasterEnum.Person.Person_008,                 //[4] person 
                3,                 //[5] rate 
                1,                 //[6] scene 
                13,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.Episode_Chapter2_1,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_BalloonCorp,                  //[0] Eid 
                9,                 //[1] event_value 
                new Lstring("バルンカンパニー","气球公司"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_GetItem,                 //[3] event_kind 
                App.MasterEnum.Person.Person_014,                 //[4] person 
                3,                 //[5] rate 
                2,                 //[6] scene 
                8,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.Episode_Chapter3_1,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Luckey,                  //[0] Eid 
                13,                 //[1] event_value 
                new Lstring("謎の生命体","谜之生命体"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_Special,                 //[3] event_kind 
                App.MasterEnum.Person.None,                 //[4] person 
                3,                 //[5] rate 
                0,                 //[6] scene 
                0,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.Episode_Chapter5_3,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Usank,                  //[0] Eid 
                11,                 //[1] event_value 
                new Lstring("至高の一品","至高的龙杖"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_RodSmith,                 //[3] event_kind 
                App.MasterEnum.Person.Person_009,                 //[4] person 
                8,                 //[5] rate 
                1,                 //[6] scene 
                14,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory1,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                3),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Sany,                  //[0] Eid 
                17,                 //[1] event_value 
                new Lstring("いつもありがとう","非常感谢"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_GetItem,                 //[3] event_kind 
                App.MasterEnum.Person.Person_003,                 //[4] person 
                3,                 //[5] rate 
                1,                 //[6] scene 
                1,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_SunnyStory,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_AkkaAndPosey,                  //[0] Eid 
                19,                 //[1] event_value 
                new Lstring("ナッツ探検隊","坚果探险队"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_GetItem,                 //[3] event_kind 
                App.MasterEnum.Person.Person_005,                 //[4] person 
                3,                 //[5] rate 
                2,                 //[6] scene 
                5,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_AkkaAndPoseyStory,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Lululina,                  //[0] Eid 
                20,                 //[1] event_value 
                new Lstring("おみやげ","礼物"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_GetItem,                 //[3] event_kind 
                App.MasterEnum.Person.Person_007,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                9,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_LululinaStory,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                1),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Marpolo,                  //[0] Eid 
                18,                 //[1] event_value 
                new Lstring("トレジャーハント","寻宝之旅"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_GetItem,                 //[3] event_kind 
                App.MasterEnum.Person.Person_006,                 //[4] person 
                3,                 //[5] rate 
                2,                 //[6] scene 
                1,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MarpoloStory,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                2),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Bahamut,                  //[0] Eid 
                21,                 //[1] event_value 
                new Lstring("お肉あげるでしゅ","我要吃肉"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_GetItem,                 //[3] event_kind 
                App.MasterEnum.Person.Person_010,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                2,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_BahamutStory,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                2),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Blue,                  //[0] Eid 
                24,                 //[1] event_value 
                new Lstring("ブルーボーイ","蓝色少年"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_Battle,                 //[3] event_kind 
                App.MasterEnum.Person.Person_016,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                15,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.Episode_Chapter2_2,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Kemonas,                  //[0] Eid 
                25,                 //[1] event_value 
                new Lstring("フレンズ","好友们"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_Battle,                 //[3] event_kind 
                App.MasterEnum.Person.Person_019,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                14,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.Episode_Chapter3_3,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Gurumin,                  //[0] Eid 
                12,                 //[1] event_value 
                new Lstring("モコリアの騎士","默克利亚的骑士"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_Battle,                 //[3] event_kind 
                App.MasterEnum.Person.Person_022,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                3,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.Episode_Chapter4_3,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Munk,                  //[0] Eid 
                26,                 //[1] event_value 
                new Lstring("ムンクの誘い","蒙克的邀请"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_Battle,                 //[3] event_kind 
                App.MasterEnum.Person.Person_026,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                12,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.Episode_Chapter5_6,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Burney,                  //[0] Eid 
                51,                 //[1] event_value 
                new Lstring("4人目のファミリー","第四位家族成员"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_Battle,                 //[3] event_kind 
                App.MasterEnum.Person.Person_037,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                21,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.Episode_Chapter6_1,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Arthur,                  //[0] Eid 
                22,                 //[1] event_value 
                new Lstring("英雄バトル","英雄之战"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_Battle,                 //[3] event_kind 
                App.MasterEnum.Person.Person_031,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                5,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_ArthurStory,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                1),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Gaburiel,                  //[0] Eid 
                23,                 //[1] event_value 
                new Lstring("魔王大戦","魔王大战"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_Battle,                 //[3] event_kind 
                App.MasterEnum.Person.Person_032,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                4,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_GaburielStory,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                2),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Magos,                  //[0] Eid 
                14,                 //[1] event_value 
                new Lstring("俺より強いヤツ","比我还强的人"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_Daily_Battle,                 //[3] event_kind 
                App.MasterEnum.Person.Person_029,                 //[4] person 
                0,                 //[5] rate 
                2,                 //[6] scene 
                7,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.Episode_Chapter3_2,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                2),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_DwarfGirl,                  //[0] Eid 
                52,                 //[1] event_value 
                new Lstring("財宝チャレンジ","财宝挑战"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_TreasureLot,                 //[3] event_kind 
                App.MasterEnum.Person.Person_038,                 //[4] person 
                0,                 //[5] rate 
                1,                 //[6] scene 
                21,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.Episode_Chapter6_1,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                3),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Helm,                  //[0] Eid 
                48,                 //[1] event_value 
                new Lstring("魔神ヘルマリア","魔神赫尔玛利亚"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_Battle,                 //[3] event_kind 
                App.MasterEnum.Person.Person_034,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                20,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory6,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Cape,                  //[0] Eid 
                49,                 //[1] event_value 
                new Lstring("戦神ケプロン","战神凯普隆"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_Battle,                 //[3] event_kind 
                App.MasterEnum.Person.Person_035,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                23,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory8,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                1),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Blade,                  //[0] Eid 
                50,                 //[1] event_value 
                new Lstring("雷神ブレーダス","雷神布雷达斯"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_Battle,                 //[3] event_kind 
                App.MasterEnum.Person.Person_036,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                24,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory10,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                2),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_Madroska,                  //[0] Eid 
                15,                 //[1] event_value 
                new Lstring("竜の支配者","龙之支配者"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_Battle,                 //[3] event_kind 
                App.MasterEnum.Person.Person_033,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                19,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory12,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                3),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_MasterCalibur,                  //[0] Eid 
                16,                 //[1] event_value 
                new Lstring("マスターバトル","大师之战"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_OneShot_Battle,                 //[3] event_kind 
                App.MasterEnum.Person.Person_030,                 //[4] person 
                3,                 //[5] rate 
                3,                 //[6] scene 
                22,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory11,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                2),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_MedalStory1,                  //[0] Eid 
                33,                 //[1] event_value 
                new Lstring("真のドラゴンマスター1話","真龙大师1话"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_030,                 //[4] person 
                100,                 //[5] rate 
                3,                 //[6] scene 
                22,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.Episode_Chapter6_1,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                1,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_MedalStory2,                  //[0] Eid 
                34,                 //[1] event_value 
                new Lstring("真のドラゴンマスター2話","真龙大师2话"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_030,                 //[4] person 
                100,                 //[5] rate 
                3,                 //[6] scene 
                22,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory1,                 //[10] depend_e2 
                2,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_MedalStory3,                  //[0] Eid 
                35,                 //[1] event_value 
                new Lstring("真のドラゴンマスター3話","真龙大师3话"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_030,                 //[4] person 
                100,                 //[5] rate 
                3,                 //[6] scene 
                22,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory2,                 //[10] depend_e2 
                3,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_MedalStory4,                  //[0] Eid 
                36,                 //[1] event_value 
                new Lstring("真のドラゴンマスター4話","真龙大师4话"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_030,                 //[4] person 
                100,                 //[5] rate 
                3,                 //[6] scene 
                22,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory3,                 //[10] depend_e2 
                4,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_MedalStory5,                  //[0] Eid 
                37,                 //[1] event_value 
                new Lstring("真のドラゴンマスター5話","真龙大师5话"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_030,                 //[4] person 
                100,                 //[5] rate 
                3,                 //[6] scene 
                22,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory4,                 //[10] depend_e2 
                6,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_MedalStory6,                  //[0] Eid 
                38,                 //[1] event_value 
                new Lstring("真のドラゴンマスター6話","真龙大师6话"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_030,                 //[4] person 
                100,                 //[5] rate 
                3,                 //[6] scene 
                22,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory5,                 //[10] depend_e2 
                8,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_MedalStory7,                  //[0] Eid 
                39,                 //[1] event_value 
                new Lstring("真のドラゴンマスター7話","真龙大师7话"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_030,                 //[4] person 
                100,                 //[5] rate 
                3,                 //[6] scene 
                22,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.Event_Helm,                 //[12] depend_memory_battle 
                0),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_MedalStory8,                  //[0] Eid 
                40,                 //[1] event_value 
                new Lstring("真のドラゴンマスター8話","真龙大师8话"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_030,                 //[4] person 
                100,                 //[5] rate 
                3,                 //[6] scene 
                22,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory7,                 //[10] depend_e2 
                12,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                1),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_MedalStory9,                  //[0] Eid 
                41,                 //[1] event_value 
                new Lstring("真のドラゴンマスター9話","真龙大师9话"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_030,                 //[4] person 
                100,                 //[5] rate 
                3,                 //[6] scene 
                22,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.Event_Cape,                 //[12] depend_memory_battle 
                1),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_MedalStory10,                  //[0] Eid 
                42,                 //[1] event_value 
                new Lstring("真のドラゴンマスター10話","真龙大师10话"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_030,                 //[4] person 
                100,                 //[5] rate 
                3,                 //[6] scene 
                22,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory9,                 //[10] depend_e2 
                16,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                2),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_MedalStory11,                  //[0] Eid 
                43,                 //[1] event_value 
                new Lstring("真のドラゴンマスター11話","真龙大师11话"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_030,                 //[4] person 
                100,                 //[5] rate 
                3,                 //[6] scene 
                22,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.None,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.Event_Blade,                 //[12] depend_memory_battle 
                2),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_MedalStory12,                  //[0] Eid 
                44,                 //[1] event_value 
                new Lstring("真のドラゴンマスター12話","真龙大师12话"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_033,                 //[4] person 
                100,                 //[5] rate 
                3,                 //[6] scene 
                19,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory11,                 //[10] depend_e2 
                20,                 //[11] depend_medal 
                App.MasterEnum.Event.None,                 //[12] depend_memory_battle 
                3),                 //[13] release_ver 
              new Event (
                App.MasterEnum.Event.Event_MedalStory13,                  //[0] Eid 
                45,                 //[1] event_value 
                new Lstring("真のドラゴンマスター13話","真龙大师13话"),                 //[2] event_name 
                App.MasterEnum.EventKind.EventKind_SubStory,                 //[3] event_kind 
                App.MasterEnum.Person.Person_033,                 //[4] person 
                100,                 //[5] rate 
                3,                 //[6] scene 
                19,                 //[7] position 
                true,                 //[8] can_open 
                App.MasterEnum.Episode.None,                 //[9] depend_e 
                App.MasterEnum.Event.Event_MedalStory12,                 //[10] depend_e2 
                0,                 //[11] depend_medal 
                App.MasterEnum.Event.Event_Madroska,                 //[12] depend_memory_battle 
                3),                 //[13] release_ver 
        };




        /// <summary>
        /// Returns the private array itself, not a copy; its elements are the same objects the
        /// dictionary and dependency lists refer to. Replacing an element through this array would
        /// not change _keymap, which was filled from the elements present at type initialization.
        /// Static initializers run in textual order, so the array is built before the dictionary
        /// below reads from it.
        /// </summary>
        public static Event[] recoards { get { return _recoards; } }

        // マスターデータ連想配列
        private static readonly System.Collections.Generic.Dictionary<System.Int32, Event> _keymap = new System.Collections.Generic.Dictionary<System.Int32, Event>
        {
            { 0, _recoards[(int)RIDX._0] },
            { 1, _recoards[(int)RIDX._1] },
            { 2, _recoards[(int)RIDX._2] },
            { 4, _recoards[(int)RIDX._3] },
            { 5, _recoards[(int)RIDX._4] },
            { 7, _recoards[(int)RIDX._5] },
            { 3, _recoards[(int)RIDX._6] },
            { 8, _recoards[(int)RIDX._7] },
            { 6, _recoards[(int)RIDX._8] },
            { 10, _recoards[(int)RIDX._9] },
            { 9, _recoards[(int)RIDX._10] },
            { 13, _recoards[(int)RIDX._11] },
            { 11, _recoards[(int)RIDX._12] },
            { 17, _recoards[(int)RIDX._13] },
            { 19, _recoards[(int)RIDX._14] },
            { 20, _recoards[(int)RIDX._15] },
            { 18, _recoards[(int)RIDX._16] },
            { 21, _recoards[(int)RIDX._17] },
            { 24, _recoards[(int)RIDX._18] },
            { 25, _recoards[(int)RIDX._19] },
            { 12, _recoards[(int)RIDX._20] },
            { 26, _recoards[(int)RIDX._21] },
            { 51, _recoards[(int)RIDX._22] },
            { 22, _recoards[(int)RIDX._23] },
            { 23, _recoards[(int)RIDX._24] },
            { 14, _recoards[(int)RIDX._25] },
            { 52, _recoards[(int)RIDX._26] },
            { 48, _recoards[(int)RIDX._27] },
            { 49, _recoards[(int)RIDX._28] },
            { 50, _recoards[(int)RIDX._29] },
            { 15, _recoards[(int)RIDX._30] },
            { 16, _recoards[(int)RIDX._31] },
            { 33, _recoards[(int)RIDX._32] },
            { 34, _recoards[(int)RIDX._33] },
            { 35, _recoards[(int)RIDX._34] },
            { 36, _recoards[(int)RIDX._35] },
            { 37, _recoards[(int)RIDX._36] },
            { 38, _recoards[(int)RIDX._37] },
            { 39, _recoards[(int)RIDX._38] },
            { 40, _recoards[(int)RIDX._39] },
            { 41, _recoards[(int)RIDX._40] },
            { 42, _recoards[(int)RIDX._41] },
            { 43, _recoards[(int)RIDX._42] },
            { 44, _recoards[(int)RIDX._43] },
            { 45, _recoards[(int)RIDX._44] },
        };



 
        /// <summary>
        /// All column setters are private and only the constructor calls them, so after
        /// construction these values do not change; sceneName, footerMenu and the name's language
        /// are the parts that do.
        /// </summary>
        public App.MasterEnum.Event id { get { return id_; } private set { id_ = value; } }
        /// <summary>
        /// The dictionary key this row is reached by: each row's value equals its key, for example
        /// 7 for Event_ArthurStory in slot 5.
        /// </summary>
        public System.Int32 value { get { return value_; } private set { value_ = value; } }
        /// <summary>
        /// Returns the stored Lstring; its language follows the last SetLanguage call.
        /// </summary>
        public Lstring name { get { return name_; } private set { name_ = value; } }
        public App.MasterEnum.EventKind kind { get { return kind_; } private set { kind_ = value; } }
        public App.MasterEnum.Person person { get { return person_; } private set { person_ = value; } }
        public System.Int32 rate { get { return rate_; } private set { rate_ = value; } }
        /// <summary>
        /// Read by Preprocess to choose sceneName and footerMenu; reading sceneName before
        /// Preprocess gives only its default.
        /// </summary>
        public System.Int32 scene { get { return scene_; } private set { scene_ = value; } }
        public System.Int32 position { get { return position_; } private set { position_ = value; } }
        /// <summary>
        /// Checked by Preprocess after the scene mapping, so it only controls list membership.
        /// </summary>
        public System.Boolean canOpen { get { return canOpen_; } private set { canOpen_ = value; } }
        public App.MasterEnum.Episode dependEpisode { get { return dependEpisode_; } private set { dependEpisode_ = value; } }
        public App.MasterEnum.Event dependEvent { get { return dependEvent_; } private set { dependEvent_ = value; } }
        /// <summary>
        /// A count, not an id; Preprocess uses the test dependMedal &gt; 0.
        /// </summary>
        public System.Int32 dependMedal { get { return dependMedal_; } private set { dependMedal_ = value; } }
        public App.MasterEnum.Event dependMemoryBattle { get { return dependMemoryBattle_; } private set { dependMemoryBattle_ = value; } }
        /// <summary>
        /// Stored with the row; no member of this class reads it.
        /// </summary>
        public System.Int32 releaseVer { get { return releaseVer_; } private set { releaseVer_ = value; } }

        /// <summary>
        /// Casts the enum to its integer and looks it up in _keymap, which is keyed by each row's
        /// value column rather than by array position. For example an id whose integer is 3 returns
        /// _recoards[6], the Event_MarpoloStory row. An integer with no entry returns null instead
        /// of throwing, so callers need a null check.
        /// </summary>
        public static Event Select(App.MasterEnum.Event id)
        {
            Event result;
            // _keymap was filled by a collection initializer, which uses Dictionary.Add, so a
            // duplicate key in it would throw during type initialization, before any lookup runs.
            if (_keymap.TryGetValue((System.Int32)id, out result))
                return result;
            else
                return null;
        }

        /// <summary>
        /// BeforeSceneLoad has Unity call this static method before the first scene loads; the
        /// static flag makes any later call return at once so SetLanguage is registered only once.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        static void RuntimeInitializeOnLoadMethod()
        {
            // Returns early when the hook already ran, so the delegate is not added a second time.
            if (_RuntimeInitializeOnLoadMethod) return;
            // Set before the registration call, so the guard is already closed while the delegate
            // is being added.
            _RuntimeInitializeOnLoadMethod = true;
            // Hands SetLanguage to MasterDataExtension as a delegate; when it is invoked is
            // decided there, not here.
            MasterData.MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
        }

        /// <summary>
        /// Switches every row's name to the given language and touches no other column.
        /// </summary>
        public static void SetLanguage(Language lang)
        {
            // Covers all 45 rows, the None placeholder included, and calls ChangeLanguage on the
            // private name_ field directly, since the name property's setter is private.
            for (int i = 0; i < _recoards.Length; i++)
            {
                (_recoards[i].name_).ChangeLanguage(lang);
            }
        }

        private static MasterData.MasterDataExtension.SetLanguageDelegate setLanguageDelegate;
        /// <summary>
        /// Static guard read and set only by RuntimeInitializeOnLoadMethod.
        /// </summary>
        private static bool _RuntimeInitializeOnLoadMethod = false;
        /// <summary>
        /// Backing fields for the column properties above, written by the constructor through the
        /// private setters.
        /// </summary>
        private App.MasterEnum.Event id_;
        private System.Int32 value_;
        /// <summary>
        /// The stored name value; SetLanguage calls ChangeLanguage on it after construction.
        /// </summary>
        private Lstring name_;
        private App.MasterEnum.EventKind kind_;
        private App.MasterEnum.Person person_;
        private System.Int32 rate_;
        /// <summary>
        /// Raw scene number; Preprocess derives sceneName and footerMenu from it.
        /// </summary>
        private System.Int32 scene_;
        private System.Int32 position_;
        private System.Boolean canOpen_;
        private App.MasterEnum.Episode dependEpisode_;
        private App.MasterEnum.Event dependEvent_;
        /// <summary>
        /// Medal count backing dependMedal; only positive values count as a dependency.
        /// </summary>
        private System.Int32 dependMedal_;
        private App.MasterEnum.Event dependMemoryBattle_;
        private System.Int32 releaseVer_;
    }
}
