using System.Reflection;
using App;
using App.ADV;
using App.Boot;
using App.MISC;
using App.Result;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.StandIn;

namespace Host
{
	/// <summary>
	/// What the `_System` prefab and each scene hold: the project classes on their roots. The rest
	/// of their content is filled in by the engine stand-in as blank objects.
	/// </summary>
	public static partial class Scenes
	{
		public static void Register()
		{
			Player.RegisterPrefab("Prefab/_System", "_System",
				typeof(SystemObject), typeof(GameDataManager), typeof(AudioManager), typeof(SceneSystem),
				typeof(ScreenFadeSystem), typeof(AntiCheatSystem), typeof(AppTicker), typeof(AppCoroutine),
				typeof(SpriteManager), typeof(StorySystem), typeof(EffectManager), typeof(PostEffectFade),
				typeof(EventSystem));

			Player.RegisterScene("Boot", new RootSpec("Boot", typeof(BootScene)) { Setup = go => LangTabs(go) });
			Player.RegisterScene("Blank", new RootSpec("Blank", typeof(BlankScene)));
			Player.RegisterScene("Dummy");
			Player.RegisterScene(SceneSystem.CommonUISceneName,
				new RootSpec("HeaderUI", typeof(HeaderUICtrl)) { Setup = go => SetupCommonUI(go) },
				new RootSpec("Footer", typeof(FooterUICtrl)),
				new RootSpec("DialogWindow", typeof(DialogWindow)),
				new RootSpec("PurchaseDialogWindow", typeof(PurchaseDialogWindow)),
				new RootSpec("InfoMessageUI", typeof(InfoMessageUICtrl)),
				new RootSpec("StoryUI", typeof(StoryUICtrl)),
				new RootSpec("TurnIndicator", typeof(TurnIndicatorCtrl)),
				new RootSpec("NotificationUI", typeof(NotificationUICtrl)),
				new RootSpec("MedalGetDialog", typeof(MedalGetDialog)),
				new RootSpec("ItemGetDialog", typeof(ItemGetDialog)),
				new RootSpec("GrowUPUI", typeof(GrowUPUIRoot)),
				new RootSpec("DragonSelect", typeof(UIDragonSelect)),
				new RootSpec("DropRodSelect", typeof(UIDropRodSelect)),
				new RootSpec("BreederSkillDialog", typeof(App.Garden.BreederSkillDialog)));
			Player.RegisterScene(SceneSystem.DebugSceneName, new RootSpec("DebugMenu", typeof(DebugMenu)));
			Player.RegisterScene("Garden", new RootSpec("Garden", typeof(App.Garden.GardenCtrl)) { Setup = go => SetupGarden(go) });
			Player.RegisterScene("World", new RootSpec("World", typeof(App.World.WorldCtrl)) { Setup = go => SetupWorld(go) });
			Player.RegisterScene("ADV", new RootSpec("ADV", typeof(ADVCtrl)) { Setup = go => SetupADV(go) });
			Player.RegisterScene("Areana", new RootSpec("Areana", typeof(App.Areana.AreanaCtrl)) { Setup = go => SetupAreana(go) });
			Player.RegisterScene("Battle", new RootSpec("Battle", typeof(App.Battle.BattleCtrl)) { Setup = go => SetupBattle(go) }, new RootSpec("PauseDialogWindow", typeof(App.Battle.PauseDialogWindow)));
			Player.RegisterScene("BattlePrepare", new RootSpec("BattlePrepare", typeof(App.BattlePrepare.BattlePrepareCtrl)) { Setup = go => SetupBattlePrepare(go) });
			Player.RegisterScene("AutoBattlePrepare", new RootSpec("AutoBattlePrepare", typeof(App.AutoBattlePrepare.AutoBattlePrepareCtrl)) { Setup = go => SetupAutoBattlePrepare(go) });
			Player.RegisterScene("Result", new RootSpec("Result", typeof(ResultCtrl)) { Setup = go => SetupResult(go) });
			Player.RegisterScene("MISC", new RootSpec("MISC", typeof(MISCCtrl)) { Setup = go => SetupMISC(go) });
			Player.RegisterScene("Prologue", new RootSpec("Prologue", typeof(Prologue))
			{
				Setup = go => Set(go.GetComponent<Prologue>(), "_localizedLogoSprites", Blanks<UnityEngine.Sprite>(System.Enum.GetNames(typeof(Language)).Length)),
			});
			Player.RegisterScene("VersionUpGuide");
			Player.RegisterScene("SwitchLanguage", new RootSpec("SwitchLanguage", typeof(SwitchLanguage)) { Setup = go => LangTabs(go) });
			Player.RegisterScene("TreasureLot", new RootSpec("TreasureLot", typeof(App.TreasureLot.TreasureLot)) { Setup = go => SetupTreasureLot(go) });
		}

		// What each area's scenes hold beyond their root classes (host/Scenes.AREA.cs).
		static partial void SetupCommonUI(GameObject root);
		static partial void SetupGarden(GameObject root);
		static partial void SetupWorld(GameObject root);
		static partial void SetupADV(GameObject root);
		static partial void SetupAreana(GameObject root);
		static partial void SetupBattle(GameObject root);
		static partial void SetupBattlePrepare(GameObject root);
		static partial void SetupAutoBattlePrepare(GameObject root);
		static partial void SetupResult(GameObject root);
		static partial void SetupMISC(GameObject root);
		static partial void SetupTreasureLot(GameObject root);

		/// <summary>
		/// The characters' stand points P1..P(last) that SceneCtrl.InitializeCharaStandPoints counts, each
		/// at its own place: Pn under the screen point X = 80 + 160 * ((n - 1) % 8), Y = 120 + 240 * ((n - 1) / 8),
		/// as the main camera (at the origin, 10 units high) sees it.
		/// </summary>
		static void StandPoints(GameObject root, int last)
		{
			var chara = root.transform.Find("SpriteRoot/Objects/Chara");
			float unitsPerPixel = 10f / Screen.height;
			for (int i = 1; i <= last; ++i)
			{
				float x = 80 + 160 * ((i - 1) % 8) - Screen.width / 2f, y = 120 + 240 * ((i - 1) / 8) - Screen.height / 2f;
				chara.Find("P" + i).position = new Vector3(x * unitsPerPixel, y * unitsPerPixel, 0f);
			}
		}

		/// <summary>A serialized field's value as the scene file holds it.</summary>
		internal static void Set(object component, string field, object value)
		{
			component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(component, value);
		}

		/// <summary>A Button whose onClick calls the component's method, as the scene file's persistent listener does.</summary>
		static void OnClick(Transform button, Component target, string method)
		{
			var call = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			button.gameObject.AddComponent<UnityEngine.UI.Button>().onClick.AddListener(() => call.Invoke(target, null));
		}

		/// <summary>Blank placeholders of missing art.</summary>
		internal static T[] Blanks<T>(int count) where T : UnityEngine.Object
		{
			var items = new T[count];
			for (int i = 0; i < count; ++i)
			{
				items[i] = UnityEngine.Resources.Load<T>("Blank/" + typeof(T).Name + i);
			}
			return items;
		}

		/// <summary>The language tabs, one for each language, that UILangSelectModule counts.</summary>
		static void LangTabs(GameObject root)
		{
			Tabs(root.transform.Find("UIRoot/Default/LangSelect/Panel/Tabs"), System.Enum.GetNames(typeof(Language)).Length);
		}

		/// <summary>Children Tab0..Tab(n-1) that a screen counts, toggles of one group.</summary>
		static void Tabs(Transform parent, int count)
		{
			var group = parent.gameObject.AddComponent<UnityEngine.UI.ToggleGroup>();
			for (int i = 0; i < count; ++i)
			{
				parent.Find("Tab" + i).GetComponent<UnityEngine.UI.Toggle>().group = group;
			}
		}

		/// <summary>Children Item0..Item(n-1) that a screen counts.</summary>
		static void Items(Transform parent, int count)
		{
			for (int i = 0; i < count; ++i)
			{
				parent.Find("Item" + i);
			}
		}

		/// <summary>
		/// A ScrollRect holding an InfiniteScroll whose page template (_itemBase) holds the page's
		/// items root with its slots Item0..Item(n-1); pages page objects (one: the page in view).
		/// </summary>
		static InfiniteScroll PagedScroll<TRoot>(Transform parent, int itemNum, int pages = 1) where TRoot : UIScrollItemsRoot
		{
			parent.Find("ScrollView").gameObject.AddComponent<UnityEngine.UI.ScrollRect>();
			var scroll = parent.Find("ScrollView/Content").gameObject.AddComponent<InfiniteScroll>();
			var page = parent.Find("ScrollView/Content/Page");
			page.gameObject.AddComponent<TRoot>();
			Items(page, itemNum);
			Set(scroll, "_itemBase", page.gameObject);
			Set(scroll, "_instantiateItemCount", pages);
			return scroll;
		}
	}
}
