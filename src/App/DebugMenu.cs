/*
 * A debug panel whose toggles set the flags this class exposes. OpenButton shows or hides the
 * panel, and its buttons open the item-add and map-make submenus or change to the
 * AutoBattlePrepare scene. Awake needs every child it looks up by name to exist. Each flag takes
 * its toggle's state at Awake and then follows onValueChanged. foodLimitIgnore is static, while
 * the other flags are instance properties read through the singleton.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// デバッグメニュー (Debug シーン)。各トグルでデバッグ用の動作を切り替え、アイテム追加・地図作成・オートバトル準備を開く。
	/// </summary>
	public class DebugMenu : SingletoneMonoBehaviour<DebugMenu>
	{
		/// <summary>フードの使用制限を無視する</summary>
		public static bool foodLimitIgnore = false;

		public bool AlwaysRareBalloon { get; private set; }
		public bool EventHappenRate100 { get; private set; }
		public bool BattleSkip { get; private set; }
		public bool TimeUnlimit { get; private set; }
		public bool SpecialUnlimit { get; private set; }
		public bool BattleMaximumCombo { get; private set; }
		public bool BattlePlayerOneBlowStat { get; private set; }
		public bool BattleEnemyOneBlowStat { get; private set; }

		private GameObject _panel;
		private DebugItemAddMenu _itemAddMenu;
		private DebugMapMakeMenu _mapMakeMenu;

		protected override void Awake()
		{
			base.Awake();

			_panel = transform.Find( "Panel" ).gameObject;
			_itemAddMenu = new DebugItemAddMenu( transform.Find( "ItemAddMenu" ) );
			_mapMakeMenu = new DebugMapMakeMenu( transform.Find( "MapMakeMenu" ) );

			transform.Find( "OpenButton" ).GetComponent<UIButton>().onClick.SetListener( OnClickOpen );
			_panel.transform.Find( "ItemAddButton" ).GetComponent<UIButton>().onClick.SetListener( _itemAddMenu.Open );
			_panel.transform.Find( "MapMakeButton" ).GetComponent<UIButton>().onClick.SetListener( _mapMakeMenu.Open );
			_panel.transform.Find( "AutoBattlePrepareButton" ).GetComponent<UIButton>().onClick.SetListener( OnClickAutoBattlePrepare );

			BindToggle( "FoodLimitIgnore", v => foodLimitIgnore = v );
			BindToggle( "AlwaysRareBalloon", v => AlwaysRareBalloon = v );
			BindToggle( "EventHappenRate100", v => EventHappenRate100 = v );
			BindToggle( "BattleSkip", v => BattleSkip = v );
			BindToggle( "TimeUnlimit", v => TimeUnlimit = v );
			BindToggle( "SpecialUnlimit", v => SpecialUnlimit = v );
			BindToggle( "BattleMaximumCombo", v => BattleMaximumCombo = v );
			BindToggle( "BattlePlayerOneBlow", v => BattlePlayerOneBlowStat = v );
			BindToggle( "BattleEnemyOneBlow", v => BattleEnemyOneBlowStat = v );

			// The menu always starts closed, whatever state the scene had.
			_panel.SetActive( false );
		}

		/// <summary>メニューを開いているか</summary>
		public bool GetVisibility()
		{
			return _panel.activeSelf;
		}

		private void OnClickOpen()
		{
			_panel.SetActive( !_panel.activeSelf );
		}

		private void OnClickAutoBattlePrepare()
		{
			// The panel closes before the scene change, so it is hidden if this object outlives
			// the change.
			_panel.SetActive( false );
			SingletoneMonoBehaviour<SceneSystem>.instance.ChangeScene( SceneName.AutoBattlePrepare );
		}

		private void BindToggle( string name, Action<bool> setter )
		{
			var toggle = _panel.transform.Find( name ).GetComponent<Toggle>();
			// The setter runs once with the current isOn, so a toggle already on in the scene
			// takes effect without a click.
			setter( toggle.isOn );
			// The lambda is needed because AddListener takes a UnityAction<bool>, and an
			// Action<bool> does not convert to it.
			toggle.onValueChanged.AddListener( v => setter( v ) );
		}
	}
}
