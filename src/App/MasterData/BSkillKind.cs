/*
 * Holds a fixed table of sixteen skill-kind records and gives lookups into it. Each record has an
 * id, a numeric value, a localized name and an icon name. Select looks a record up by the enum's
 * integer through a map keyed by the value numbers. Level data is not stored here: HasLevel,
 * MaxLevel and maxLevel ask BSkill for the rows of a kind each time they are called. Before the
 * first scene loads, SetLanguage is registered with MasterDataExtension so that language changes
 * reach every record's name.
 */
using System.Collections.Generic;
using UnityEngine;

namespace App.MasterData
{
    /// <summary>
    /// BSkillKindテーブル
    /// </summary>
    public class BSkillKind
    {
        /// <summary>
        /// Guard for RuntimeInitializeOnLoadMethod, so SetLanguage is registered once per run even
        /// if the method is invoked again.
        /// </summary>
        static bool _RuntimeInitializeOnLoadMethod = false;

        //固定データ
        private static readonly BSkillKind[] _recoards = new BSkillKind[]
        {

            new BSkillKind(
                App.MasterEnum.BSkillKind.None,
                0,
                name: new Lstring(string.Empty,string.Empty),
                icon: string.Empty
            ),
            new BSkillKind(
                App.MasterEnum.BSkillKind.BSkillKind_HPUp,//id
                1,//value
                name: new Lstring("HPのコツ","血量的诀窍"),//name
                icon: "icon_bry_01"//icon
            ),
            new BSkillKind(
                App.MasterEnum.BSkillKind.BSkillKind_POWUp,//id
                2,//value
                name: new Lstring("こうげきのコツ","攻击的诀窍"),//name
                icon: "icon_bry_02"//icon
            ),
            new BSkillKind(
                App.MasterEnum.BSkillKind.BSkillKind_HITUp,//id
                3,//value
                name: new Lstring("れんげきのコツ","连击的诀窍"),//name
                icon: "icon_bry_03"//icon
            ),
            new BSkillKind(
                App.MasterEnum.BSkillKind.BSkillKind_DEFUp,//id
                4,//value
                name: new Lstring("ぼうぎょのコツ","防御的诀窍"),//name
                icon: "icon_bry_04"//icon
            ),
            new BSkillKind(
                App.MasterEnum.BSkillKind.BSkillKind_AVOUp,//id
                5,//value
                name: new Lstring("かいひのコツ","回避的诀窍"),//name
                icon: "icon_bry_05"//icon
            ),
            new BSkillKind(
                App.MasterEnum.BSkillKind.BSkillKind_SPDUp,//id
                6,//value
                name: new Lstring("すばやさのコツ","敏捷的诀窍"),//name
                icon: "icon_bry_06"//icon
            ),
            new BSkillKind(
                App.MasterEnum.BSkillKind.BSkillKind_AbilityLvUp,//id
                7,//value
                name: new Lstring("アビリティのコツ","技能的诀窍"),//name
                icon: "icon_bry_07"//icon
            ),
            new BSkillKind(
                App.MasterEnum.BSkillKind.BSkillKind_SpecialLvUp,//id
                8,//value
                name: new Lstring("必殺技のコツ","必杀技的诀窍"),//name
                icon: "icon_bry_08"//icon
            ),
            new BSkillKind(
                App.MasterEnum.BSkillKind.BSkillKind_Shop,//id
                13,//value
                name: new Lstring("おとくいさま","老顾客"),//name
                icon: "icon_bry_13"//icon
            ),
            new BSkillKind(
                App.MasterEnum.BSkillKind.BSkillKind_ADVDest,//id
                9,//value
                name: new Lstring("ぼうけんか","冒险"),//name
                icon: "icon_bry_09"//icon
            ),
            new BSkillKind(
                App.MasterEnum.BSkillKind.BSkillKind_ADVTap,//id
                10,//value
                name: new Lstring("聖なるおうえん","神圣天使"),//name
                icon: "icon_bry_10"//icon
            ),
            new BSkillKind(
                App.MasterEnum.BSkillKind.BSkillKind_MapShare,//id
                11,//value
                name: new Lstring("伝説の地図職人","传说中的地图工匠"),//name
                icon: "icon_bry_11"//icon
            ),
            new BSkillKind(
                App.MasterEnum.BSkillKind.BSkillKind_MultiADV,//id
                12,//value
                name: new Lstring("まとめてぼうけんの極意","世界旅行者"),//name
                icon: "icon_bry_12"//icon
            ),
            new BSkillKind(
                App.MasterEnum.BSkillKind.BSkillKind_AutoBattle,//id
                15,//value
                name: new Lstring("おまかせバトルの極意","自动战斗"),//name
                icon: "icon_bry_15"//icon
            ),
            new BSkillKind(
                App.MasterEnum.BSkillKind.BSkillKind_Event,//id
                14,//value
                name: new Lstring("うんめい","命运"),//name
                icon: "icon_bry_14"//icon
            ),
        };

        //検索用マップ
        private static readonly Dictionary<int, BSkillKind> _keymap = new Dictionary<int, BSkillKind>
        {
            { 0, _recoards[0]},
            { 1, _recoards[1]},
            { 2, _recoards[2]},
            { 3, _recoards[3]},
            { 4, _recoards[4]},
            { 5, _recoards[5]},
            { 6, _recoards[6]},
            { 7, _recoards[7]},
            { 8, _recoards[8]},
            { 13, _recoards[9]},
            { 9, _recoards[10]},
            { 10, _recoards[11]},
            { 11, _recoards[12]},
            { 12, _recoards[13]},
            { 15, _recoards[14]},
            { 14, _recoards[15]},
        };
        /// <summary>
        /// Lists one name for each position 0 to 15 in the record array. These are array positions,
        /// not the value keys used by _keymap.
        /// </summary>
        private enum RIDX
        {
            _0=+0,
            _1=+1,
            _2=+2,
            _3=+3,
            _4=+4,
            _5=+5,
            _6=+6,
            _7=+7,
            _8=+8,
            _9=+9,
            _10=+10,
            _11=+11,
            _12=+12,
            _13=+13,
            _14=+14,
            _15=+15,
        }

        /// <summary>
        /// クラス名
        /// </summary>
        public App.MasterEnum.BSkillKind id { get; private set; }

        /// <summary>
        /// 種類
        /// </summary>
        public int value { get; private set; }

        /// <summary>
        /// Display name, which SetLanguage switches between languages for every record.
        /// </summary>
        public Lstring name { get; private set; }

        /// <summary>
        /// アイコン
        /// </summary>
        public string icon { get; private set; }

        /// <summary>
        /// 最大レベル
        /// </summary>
        public int maxLevel { get { return MaxLevel(this.id); } }

        /// <summary>
        /// レベルが存在するか
        /// </summary>
        public static bool HasLevel(App.MasterEnum.BSkillKind kind)
        {
            // A kind counts as levelled only with two or more BSkill rows, so a single row gives
            // false. For example, three rows give true.
            return BSkill.Select(kind).Count > 1;
        }

        /// <summary>
        /// 最大レベルを取得する
        /// </summary>
        public static int MaxLevel(App.MasterEnum.BSkillKind kind)
        {
            // Needs at least one row for the kind, because an empty result makes the index below
            // -1.
            var sr = BSkill.Select(kind);
            // The maximum is the level of the last row in the order BSkill.Select returns them,
            // not a computed maximum. For example, rows at levels 1, 2 and 5 give 5.
            return sr[sr.Count - 1].level;
        }

        /// <summary>
        /// データ保管場所のポインタを返却する（非推奨）
        /// </summary>
        public static BSkillKind[] recoards { get { return _recoards; } }

        /// <summary>
        /// IDからデータの参照情報を返却する
        /// </summary>
        public static BSkillKind Select(App.MasterEnum.BSkillKind id)
        {
            // Select keys on (int)id, so it finds a record only when the enum's integer equals one
            // of the value keys in _keymap.
            BSkillKind sr;
            // An unknown id returns null instead of throwing, so callers must check the result.
            return (_keymap.TryGetValue((int)id, out sr)) ? sr : null;
        }

        /// <summary>
        /// Stores the arguments without checks. Because the setters are private, a record's fields
        /// stay fixed after this constructor.
        /// </summary>
        public BSkillKind(App.MasterEnum.BSkillKind id, int value, Lstring name, string icon)
        {
            this.id = id;
            this.value = value;
            this.name = name;
            this.icon = icon;
        }

        // ランタイムの初期化
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        private static void RuntimeInitializeOnLoadMethod()
        {
            // A repeat call returns here, so the delegate is never added twice.
            if (_RuntimeInitializeOnLoadMethod) return;
            _RuntimeInitializeOnLoadMethod = true;

            //言語情報を追加
            MasterDataExtension.AddSetLanguageDelegate(SetLanguage);

        }

        //これを追加しているクラスの言語設定を変更します
        public static void SetLanguage(Language lang)
        {
            // Walks the whole array, including the None record with its empty strings. Every
            // record gets the same language.
            for (int i = 0; i < _recoards.Length; i++)
            {
                // Changes the name stored in each record, so records fetched earlier through
                // Select show the new language without a second lookup.
                _recoards[i].name.ChangeLanguage(lang);
            }
        }

        private static MasterDataExtension.SetLanguageDelegate setLanguageDelegate;


    }

}
