/*
 * Shows the save's list of travel destinations as a row of pre-built slots and lets the player
 * inspect each one. OnOpen wraps every destination in a map-backed or course-backed list item,
 * fills the slot with the matching widgets, hides spare slots and selects the current destination.
 * Selecting a slot, by click or on open, moves the cursor, shows the entry's help text in the info
 * message window, and shows only the detail panel whose category matches the entry, along with its
 * title. Slot i and list item i both describe destinations[i], linked through the slot's
 * itemIndex.
 */
using App.MasterData;
using App.World.MapList;
using UnityEngine;
using UnityEngine.UI;

namespace App.ADV {
public class UIADV_Destination : UILayer 
{
	private UIItem[]		_uiItems;
	private IListItem[]		_listItems;

	private GameObject      _titleRoot;
	private Text			_titleText;

	private int				_selectedItem = -1;
	/// <summary>
	/// Sized by MaxNum so any category value cast to int is a valid index. OnInitialize fills only
	/// four slots, and SetDetailPanel skips null slots, so an entry whose category has no panel
	/// shows no detail panel.
	/// </summary>
	private DetailPanel[]	_detailPanels = new DetailPanel[(int)App.MasterEnum.MapCategory.MaxNum];		// 各カテゴリの数と合わせる


	void SetInfoMessage( string msg )
	{
		InfoMessageUICtrl.instance.Display( InfoMessageWindowType.Default, msg, InfoMessageSpeeker.Nav02 );
	}

	public override bool CanChangeToDefault()
	{
		return true;
	}

	public override bool OnPushBackKey()
	{
		OnClickClose();
		return true;
	}

	/// <summary>
	/// Slots are built once from the children of "Items". OnOpen indexes _uiItems[i] for each
	/// destination, so it needs at least as many child slots as destinations.
	/// </summary>
	protected override void OnInitialize( GameObject root )
	{
		var win = _rootTrans.FindRecursive( "Win" );

		_detailPanels[ (int)MasterEnum.MapCategory.None]		= new DetailPanel_Status( win.Find( "BG/Status" ) );
		_detailPanels[ (int)MasterEnum.MapCategory.Cave]		= new DetailPanel_Cave( win.Find( "BG/Cave" ) );
		_detailPanels[ (int)MasterEnum.MapCategory.Special]	= new DetailPanel_Special( win.Find( "BG/Special" ) );
		_detailPanels[ (int)MasterEnum.MapCategory.Ability]	= new DetailPanel_Ability( win.Find( "BG/Ability" ) );

		_titleRoot	= win.Find( "Title" ).gameObject;
		_titleText	= _titleRoot.GetComponentInChildren<Text>();
		
		// リスト生成
		Transform items	= win.Find("Items");
		_uiItems = new UIItem[ items.childCount ];
		for( int i = 0; i < items.childCount; i++ )
		{
			var uiItem = new UIItem();
			var itemTrans = items.GetChild( i );
			uiItem.Initialize( itemTrans );
			uiItem.itemIndex = i;
			// uiItem is declared inside the loop, so each closure captures its own slot and each
			// button selects the slot it belongs to.
			uiItem._button.onClick.SetListener( () => 
			{
				SetSelectedItem( uiItem );
			});

			_uiItems[ i ] = uiItem;
		}

		var closeButton	= _rootTrans.FindRecursive( "CloseButton" ).GetComponent<UIButton>();
		closeButton.onClick.SetListener( () => OnClickClose() );
	}


	protected override void OnOpen()
	{
		// The loop below disables every active slot's cursor itself, so with -1 the first
		// SetSelectedItem call skips its clearing pass.
		_selectedItem = -1;
		int		selectedIndex				= 0;
		var		destinationData				= GameData.current.advData.destinations;
		var		currentDestination			= GameData.current.advData.GetCurrentDest();
		IListItem	[] items				= new IListItem[ destinationData.Length ];

		// Stays true until the first entry equal to the current destination. If no entry matches,
		// selectedIndex stays 0 and every entry gets the done mark.
		bool	beforeCurrent	= true;

		for( int i = 0; i < destinationData.Length; i++ )
		{
			var dest = destinationData[i];
			IListItem item = null;
			// Entries that carry a map data copy become map items; every other entry is treated as
			// a course looked up by its ADV id.
			if ( dest.mapDataCopy != null )
			{
				item = new MapDestItem( dest );
			}
			else
			{
				item = new CourseDestItem( dest );
			}

			items[i] = item;

			// 操作選択を合わせる
			if ( beforeCurrent && ( dest == currentDestination ) )
			{
				// Example: with entries A, B, C and B current, selectedIndex becomes 1; A gets the
				// done mark, B gets the now mark, and C gets neither.
				selectedIndex = i;
				beforeCurrent = false;
			}

			// UI設定
			var     uiItem      = _uiItems[i];
			uiItem.SetActive( true );
			uiItem._cursor.enabled = false;
			uiItem._nowMark.SetActive( dest == currentDestination );
			// Entries before the current destination keep beforeCurrent true and get the done
			// mark; the current one and everything after it do not.
			uiItem._doneMark.SetActive( beforeCurrent );


			// カテゴリ毎のUI
			if ( item is MapDestItem )
			{
				uiItem.SetupForMap( ( item as MapDestItem ).mapItem );
			}
			else
			{
				uiItem.SetupForCourse( ( item as CourseDestItem ).mstADV );
			}
		}

		// 選択できるコース数に合わせて余りを非表示
		for( int i = destinationData.Length; i < _uiItems.Length; i++ )
		{
			_uiItems[i].SetActive( false );
		}


		// Must be assigned before SetSelectedItem, which reads _listItems at the slot's itemIndex.
		_listItems = items;
		SetSelectedItem( _uiItems[selectedIndex] );
	}

	/// <summary>
	/// With a prior selection, clears the cursor on every slot, hidden ones included, before
	/// setting the new one. A null slot clears the selection and hides all panels and the title.
	/// </summary>
	void SetSelectedItem( UIItem uiItem )
	{
		if ( _selectedItem >= 0 )
		{
			// 古い選択は削除
			for( int i = 0; i < _uiItems.Length; i++ )
			{
				_uiItems[i]._cursor.enabled = false;
			}
		}

		if ( uiItem != null )
		{
			_selectedItem = uiItem.itemIndex;

			var item = _listItems[ _selectedItem ];
			SetInfoMessage( item.helpText );
			uiItem._cursor.enabled = true;

			// 共通詳細パネル
			SetDetailPanel( item );
		}
		else
		{
			_selectedItem = -1;
			SetDetailPanel( null );
		}
	}

	/// <summary>
	/// Shows only the panel whose index equals the item's category cast to int, opens it with the
	/// item, and hides the rest. Null hides every panel and the title instead.
	/// </summary>
	void SetDetailPanel( IListItem listItem )
	{
		if ( listItem == null )
		{
			for( int i = 0; i < _detailPanels.Length; i++ )
			{
				if ( _detailPanels[i] == null ) continue;
				_detailPanels[i].SetActive( false );
			}

			_titleRoot.gameObject.SetActive( false );
		}
		else
		{
			for( int i = 0; i < _detailPanels.Length; i++ )
			{
				if ( _detailPanels[i] == null ) continue;
				if ( i == (int)listItem.detailCategory )
				{
					_detailPanels[i].SetActive( true );
					_detailPanels[i].Open( listItem );
				}
				else
				{
					_detailPanels[i].SetActive( false );
				}
			}

			_titleRoot.gameObject.SetActive( true );
			_titleText.text = listItem.detailTitle;
		}
	}

	void OnClickClose()
	{
		ChangeUI( "Default", false );
	}

	/// <summary>
	/// One list slot. It holds both a map layout and a course layout, and the Setup methods switch
	/// which one is visible.
	/// </summary>
	private class UIItem
	{
		public int				itemIndex;

		public GameObject       _root;
		public Image			_cursor;
		public GameObject		_doneMark;
		public GameObject		_nowMark;
		public UIButton			_button;

		private Map				_map;
		private Course			_course;

		public void Initialize( Transform rootTrans )
		{
			_root			= rootTrans.gameObject;
			_cursor			= rootTrans.Find( "Select" ).GetComponent<Image>();
			_doneMark		= rootTrans.Find( "DoneMark" ).gameObject;
			_nowMark		= rootTrans.Find( "NowMark" ).gameObject;
			_map			= new Map( rootTrans.Find( "Map" ) );
			_course			= new Course( rootTrans.Find( "Course" ) );
			_button			= rootTrans.GetComponent<UIButton>();
		}

		public void SetActive( bool active )
		{
			_root.SetActive( active );
		}

		public void SetupForMap( MapListItem mapItem )
		{
			_map.SetActive( true );
			_course.SetActive( false );

			// The icon comes from the IconsB atlas, using the sprite name the map item provides.
			_map._icon.sprite	= SpriteManager.GetOrLoadAtlas( SpriteAtlasID.IconsB ).GetSprite( mapItem.iconName );
		}

		public void SetupForCourse( MasterData.ADV mstADV )
		{
			_map.SetActive( false );
			_course.SetActive( true );

			var advLocation		= ADVLocation.Select( mstADV.location );
			_course._icon.sprite = SpriteManager.GetOrLoadAtlas( SpriteAtlasID.IconsB ).GetSprite( advLocation.iconName );
			_course._nameText.text	= advLocation.name;

			// The level row appears only for level 1 or higher. For example, level 3 shows "Lv.3",
			// while level 0 hides the row.
			if ( mstADV.level >= 1 )
			{
				_course._lvRoot.SetActive( true );
				_course._lvText.text = string.Format( "Lv.{0}", mstADV.level );
			}
			else
			{
				_course._lvRoot.SetActive( false );
			}
		}
		

		// コースによってUIの構造が変わる

		private class Map
		{
			public GameObject	_root;
			public Image		_icon;

			public Map( Transform rootTrans )
			{
				_root	= rootTrans.gameObject;
				_icon	= rootTrans.Find( "Icon" ).GetComponent<Image>();
			}

			public void SetActive( bool active )
			{
				_root.SetActive( active );
			}
		}

		private class Course
		{
			public GameObject	_root;
			public Image		_icon;
			public Text			_nameText;
			public GameObject	_lvRoot;
			public Text			_lvText;

			public Course( Transform rootTrans )
			{
				_root	= rootTrans.gameObject;
				_icon	= rootTrans.Find( "Icon" ).GetComponent<Image>();
				// The name text is looked up under the icon object, not directly under the course
				// root.
				_nameText = _icon.GetComponentInChildren<Text>();
				_lvRoot	= rootTrans.Find( "Lv" ).gameObject;
				_lvText	= _lvRoot.GetComponentInChildren<Text>();
			}

			public void SetActive( bool active )
			{
				_root.SetActive( active );
			}
		}
	}

	// 一覧リストのアイテム
	private interface IListItem : IDetailPanelData
	{
		string helpText { get; }
		MasterEnum.MapCategory detailCategory { get; }
		string detailTitle { get; }
	}

	// 目的地マップ
	private class MapDestItem : IListItem
	{
		MapListItem		_mapItem;

		public MapDestItem( ADVData.Destination destData )
		{
			// The map item gets a destination-specific external control carrying whether a map
			// discount was applied to this destination.
			_mapItem = MapListItem.Create( destData.mapDataCopy, new MapListItemExternalControl_Destination( destData.mapDiscountApplied ) );
		}

		public MapListItem mapItem { get { return _mapItem; } }


		public float[] GetGrowRates()
		{
			return _mapItem.GetGrowRates();
		}

		public MapSpecial[] GetLearnSpecials()
		{
			return _mapItem.GetLearnSpecials();
		}

		public MapAbility[] GetLearnAbilities()
		{
			return _mapItem.GetLearnAbilities();
		}

		public MapItem[] GetLearnItems()
		{
			return _mapItem.GetLearnItems();
		}

		public bool[] GetLearnables()
		{
			return _mapItem.GetLearnables();
		}

		public string		helpText		{ get { return _mapItem.helpText; } }
		/// <summary>
		/// Taken from the map data, so the map's own category decides which detail panel appears.
		/// </summary>
		public MasterEnum.MapCategory	detailCategory	{ get { return _mapItem._data.category; } }
		public string		detailTitle		{ get { return _mapItem.detailTitle; } }
	}


	/// <summary>
	/// コース目的地
	/// </summary>
	private class CourseDestItem : IListItem
	{
		MasterData.ADV			_mstADV;

		string		_helpText;

		public CourseDestItem( ADVData.Destination destData )
		{
			_mstADV = MasterData.ADV.Select( destData.advID );
		}

		public MasterData.ADV mstADV { get { return _mstADV; } }


		public float[] GetGrowRates()
		{
			return _mstADV.AdjustRates;
		}

		/// <summary>
		/// Course destinations have no learnable specials, abilities, items or flags; these getters
		/// return null rather than empty arrays.
		/// </summary>
		public MapSpecial[] GetLearnSpecials()
		{
			return null;
		}

		public MapAbility[] GetLearnAbilities()
		{
			return null;
		}

		public MapItem[] GetLearnItems()
		{
			return null;
		}

		public bool[] GetLearnables()
		{
			return null;
		}

		public string helpText
		{
			get
			{
				// Built on first read and cached. The arguments are the course name, its take time
				// and the cost formatted as money text.
				if ( _helpText == null )
				{
					_helpText = string.Format( LTX.ADV_DestWin_CourseHelp, _mstADV.name, _mstADV.takeTime, Utility.MakeMoneyText( _mstADV.cost ) );
				}
				return _helpText;
			}
		}

		/// <summary>
		/// None maps to the status panel registered at that index in OnInitialize, so every course
		/// uses it.
		/// </summary>
		public MasterEnum.MapCategory	detailCategory	{ get { return MasterEnum.MapCategory.None; } }
		public string		detailTitle		{ get { return LTX.ADV_DestWin_CourseDetailTitle; } }
	}
}
}
