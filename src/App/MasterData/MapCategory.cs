/*
 * Holds four map category records, each with an enum id, a value, an icon name and two Lstring
 * texts, and switches those texts between languages. Under Unity, a method marked to run before
 * the first scene load registers SetLanguage once with MasterDataExtension. SetLanguage then calls
 * ChangeLanguage on both Lstring fields of every record. The static constructor builds the array
 * and key map first, because reading the guard flag in that method triggers it.
 */
using App.MasterEnum;
using System.Collections.Generic;

namespace App.MasterData
{
    /// <summary>
    /// map category
    /// </summary>
    public class MapCategory
    {
        private App.MasterEnum.MapCategory id_;
        private int value_;
        private string iconName_;
        /// <summary>
        /// Two-string texts; SetLanguage changes their language through the backing field, not the
        /// setter.
        /// </summary>
        private Lstring name_;
        private Lstring detailTitle_;

        /// <summary>
        /// Guard flag, true once the delegate has been registered, so repeated calls of
        /// RuntimeInitializeOnLoadMethod do not add SetLanguage twice.
        /// </summary>
        private static bool _RuntimeInitializeOnLoadMethod;
        private static readonly MapCategory[] _recoards;
        private static readonly Dictionary<int, MapCategory> _keymap;

        private enum RIDX
        {
            _0,
            _1,
            _2,
            _3
        }
        public MapCategory(App.MasterEnum.MapCategory id, int value, string iconName, Lstring name, Lstring detailTitle)
        {
            this.id = id;
            this.value = value;
            this.iconName = iconName;
            this.name = name;
            this.detailTitle = detailTitle;
        }

        public static MapCategory[] recoards
        {
            get {
                return _recoards;
            }
        }
        public App.MasterEnum.MapCategory id
        {
            get {
                return id_;
            }
            private set {
                id_ = value;
            }
        }
        public int value
        {
            get {
                return value_;
            }
            private set {
                value_ = value;
            }
        }
        public string iconName
        {
            get {
                return iconName_;
            }
            private set {
                iconName_ = value;
            }
        }
        public Lstring name
        {
            get {
                return name_;
            }
            private set {
                name_ = value;
            }
        }
        public Lstring detailTitle
        {
            get {
                return detailTitle_;
            }
            private set {
                detailTitle_ = value;
            }
        }
        /// <summary>
        /// Returns null when (int)id is not 0 to 3.
        /// </summary>
        public static MapCategory Select(App.MasterEnum.MapCategory id)
        {
            MapCategory record;

            if (_keymap.TryGetValue((int)id, out record)) {
                return record;
            }

            return null;
        }
        /// <summary>
        /// BeforeSceneLoad makes Unity call this before the first scene is loaded, so registration
        /// happens before scene code runs.
        /// </summary>
        [UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
        private static void RuntimeInitializeOnLoadMethod()
        {
            if (_RuntimeInitializeOnLoadMethod) {
                return;
            }
            _RuntimeInitializeOnLoadMethod = true;

            MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
        }
        public static void SetLanguage(Language lang)
        {
            // Walks every record, including None whose Lstrings hold empty strings. The loop
            // depends on _recoards being built, which the static constructor ensures before this
            // code runs.
            for (int i = 0; i < _recoards.Length; i++) {
                _recoards[i].name_.ChangeLanguage(lang);
                _recoards[i].detailTitle_.ChangeLanguage(lang);
            }
        }
        static MapCategory()
        {
            // Explicitly false, matching the default, so registration is still pending when the
            // type is first initialized.
            _RuntimeInitializeOnLoadMethod = false;
            // None has an empty icon name and empty Lstrings; the other three use icon_map_1 to
            // icon_map_3, numbered like their value.
            _recoards = new[]
            {
                new MapCategory(
                    id: global::App.MasterEnum.MapCategory.None,
                    value: 0,
                    iconName: string.Empty,
                    name: new Lstring(string.Empty, string.Empty),
                    detailTitle: new Lstring(string.Empty, string.Empty)
                ),
                new MapCategory(
                    id: global::App.MasterEnum.MapCategory.Cave,
                    value: 1,
                    iconName: @"icon_map_1",
                    name: new Lstring(@"洞窟の地図", @"洞窟地图"),
                    detailTitle: new Lstring(@"ステータス成長度とアイテム", @"属性成长")
                ),
                new MapCategory(
                    id: global::App.MasterEnum.MapCategory.Special,
                    value: 2,
                    iconName: @"icon_map_2",
                    name: new Lstring(@"必殺の地図", @"必杀地图"),
                    detailTitle: new Lstring(@"修得できそうな必殺技", @"学习必杀技")
                ),
                new MapCategory(
                    id: global::App.MasterEnum.MapCategory.Ability,
                    value: 3,
                    iconName: @"icon_map_3",
                    name: new Lstring(@"才能の地図", @"才能地图"),
                    detailTitle: new Lstring(@"修得できそうなアビリティ", @"学习能力")
                )
            };
            // Keys 0–3 point at the array entries via RIDX, so Select and SetLanguage see the same
            // record objects.
            var __v = new Dictionary<int, MapCategory>();
            __v.Add(0, _recoards[(int)RIDX._0]);
            __v.Add(1, _recoards[(int)RIDX._1]);
            __v.Add(2, _recoards[(int)RIDX._2]);
            __v.Add(3, _recoards[(int)RIDX._3]);
            _keymap = __v;
        }
    }
}
