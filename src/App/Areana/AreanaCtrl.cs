/*
 * Runs the arena scene and its menu layers. OnSystemReady registers nine layers under name
 * constants. OnStartScene clears characters, may hand control to story episode playback, sends the
 * player to the garden when the current dragon has no remaining turns, and otherwise opens the
 * default layer. A static StartParam carries unlock flags into the scene; the default layer
 * consumes them by showing dialogs, and OnEndScene clears whatever remains. Rank-select layers
 * pass the chosen rank to their enemy-select layer through that layer's static startParam before
 * switching.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace App.Areana {
public class AreanaCtrl : SceneCtrl
{
	/// <summary>
	/// These constants are the keys used with Register and with Change or ChangeUI; the layer names
	/// must match exactly.
	/// </summary>
	public const string UILayer_Default         = "Default";
	public const string UILayer_RankSelect      = "RankSelect";
	public const string UILayer_ExRankSelect    = "ExRankSelect";
	public const string UILayer_EnemySelect     = "EnemySelect";
	public const string UILayer_ExEnemySelect   = "ExEnemySelect";
	public const string UILayer_VsDragonSelect  = "VsDragonSelect";
	public const string UILayer_VsModeSelect    = "VsModeSelect";
	public const string UILayer_VsRoomSelect    = "VsRoomSelect";
	public const string UILayer_VsRoom          = "VsRoom";

	/// <summary>
	/// The constructor calls Clear, so a new instance and a cleared one hold the same defaults:
	/// both flags false and no episode.
	/// </summary>
	public class StartParam
	{
		public StartParam()
		{
			Clear();
		}

		public void Clear()
		{
			_unlockChampionship	= false;
			_unlockExAreana		= false;
			_playEpisode		= MasterEnum.Episode.None;
		}

		public bool					_unlockChampionship;
		public bool					_unlockExAreana;
		public MasterEnum.Episode	_playEpisode;
	}

	/// <summary>
	/// Static, so its values outlive any one scene instance until OnEndScene clears them.
	/// </summary>
	public static StartParam startParam	= new StartParam();

	//------------------------------

	public override SceneName sceneName { get { return SceneName.Areana; } }


	protected override void OnSystemReady()
	{
		var	uiRoot = transform.Find( "UIRoot" );


		// Initialize must run before any Register call. Each layer is registered with a fresh
		// instance.
		uiCtrl.Initialize( this, uiRoot );
		uiCtrl.Register( UILayer_Default,       new UIAreana_Default(),     null );
		uiCtrl.Register( UILayer_RankSelect,    new UIAreana_RankSelect(),  null );
		uiCtrl.Register( UILayer_ExRankSelect,  new UIAreana_ExRankSelect(), null );
		uiCtrl.Register( UILayer_EnemySelect,   new UIAreana_EnemySelect(), null );
		uiCtrl.Register( UILayer_ExEnemySelect, new UIAreana_ExEnemySelect(), null );
		uiCtrl.Register( UILayer_VsDragonSelect, new UIAreana_VsDragonSelect(), null );
		uiCtrl.Register( UILayer_VsModeSelect, new UIAreana_VsModeSelect(), null );
		uiCtrl.Register( UILayer_VsRoomSelect, new UIAreana_VsRoomSelect(), null );
		uiCtrl.Register( UILayer_VsRoom, new UIAreana_VsRoom(), null );

		InitializeCharaStandPoints( transform.Find( "SpriteRoot/Objects/Chara" ) );

	}

	/// <summary>
	/// Checks run in order: first the arena story episode, then any playable episode, then the
	/// dragon's remaining turns. Only when none of them applies does the default layer open.
	/// </summary>
	public override void OnStartScene( SceneStartCause startCause )
	{
		HeaderUICtrl.instance.SetSeqWinText( LTX.Areana_SeqWin );
		HeaderUICtrl.instance.RegisterButtonsUI( uiCtrl );

		// キャラ削除
		RemoveAllChara();

		// 登場キャラ追加
		SetupHappenEventChara();


		// ストーリーが進行中ならストーリー再生
		if ( GameData.current.storyProgress == StoryProgress.GotoAreana )
		{
			// アリーナ
			if ( StorySystem.instance.TryPlayEpisode( MasterEnum.Episode.Episode_Areana1 ) )
			{
				// Once an episode starts, the automatic fade-in is denied and the return keeps the
				// default layer from opening.
				denyAutoStartSceneFadeIN = true;
				return;
			}
		}

		// Runs when progress is not GotoAreana or the arena episode did not start, so any other
		// playable episode still takes precedence.
		if ( StorySystem.instance.TryPlayableEpisode() )
		{
			denyAutoStartSceneFadeIN = true;
			return;
		}

        // 疲れてたら牧場に戻さす
        if ( GameData.current.currentDragon.GetRemainTurn() == 0 )
        {
            SceneSystem.instance.ChangeScene( SceneName.Garden, true );
            return;
        }

		uiCtrl.Change( UILayer_Default );
	}

	public override void OnEndScene()
	{
		// Clears the unlock flags and episode so they do not carry over into a later visit.
		startParam.Clear();
	}

	//-----------------------------

	void OnClickGotoBattlePrepare()
	{
		SceneSystem.instance.ChangeScene( SceneName.BattlePrepare, true );
	}
}


internal class UIAreana_Default : UILayer
{
    public static bool		requireReviewSuggestion = false;

	private ButtonProxy		_areanaButton;
	private ButtonProxy		_championshipButton;
	private ButtonProxy		_pvpButton;
	private ButtonProxy		_exAreanaButton;
	
	private Image			_areanaButtonExclam;
	private Image			_championshipButtonExclam;
	private Image			_exAreanaExclam;

	private GameObject      _autoBattleButtonRoot;
	private Toggle			_autoBattleToggle;
	private Text			_autoBattleText;
	private Transform		_autoBattleGearTrans;

	/// <summary>
	/// Stays false while CoOpen runs. IsEnableTouchRect reports false until then, so the layer
	/// takes no touches while dialogs or the tutorial are pending.
	/// </summary>
	private bool			_doneCoOpen = false;

	public override bool CanChangeToDefault()
	{
		return false;
	}

	public override bool OnPushBackKey()
	{
		ShowAppQuitDialog();
		return true;
	}

	public override bool IsEnableTouchRect()
	{
		 if ( ! _doneCoOpen ) return false;
		return base.IsEnableTouchRect();
	}

	protected override void OnInitialize( GameObject root )
	{
		{ // アリーナ
			var areanaButtonTrans		= _rootTrans.Find( "Mover/Anchor/AreanaButton" );

			_areanaButton				= new ButtonProxy( areanaButtonTrans, OnClickAreanaBattle, LTX.Areana_AreanaButton );
			_areanaButtonExclam			= areanaButtonTrans.Find( "Exclam" ).GetComponent<Image>();
		}

		{ // PvP
			var pvpButtonTrans			= _rootTrans.Find( "Mover/Anchor/PvPButton" );

			_pvpButton					= new ButtonProxy( pvpButtonTrans, OnClickPvP, null );
			_pvpButton.SetText( LTX.Areana_PvPButton );
		}


		{ // チャンピオンシップ
			var championshipButtonTrans	= _rootTrans.Find( "Mover/Anchor/ChampionshipButton" );

			_championshipButton			= new ButtonProxy( championshipButtonTrans, OnClickChampionshipBattle, LTX.Areana_Championship );
			_championshipButtonExclam	= championshipButtonTrans.Find( "Exclam" ).GetComponent<Image>();
		}

		{ // 超アリーナ
			var exAreanaButtonTrans		= _rootTrans.Find( "Mover/Anchor/ExAreanaButton" );

			_exAreanaButton				= new ButtonProxy( exAreanaButtonTrans, OnClickExAreana, LTX.Areana_ExAreana );
			_exAreanaExclam				= exAreanaButtonTrans.Find( "Exclam" ).GetComponent<Image>();
		}


		// 自動戦闘
		{
			_autoBattleButtonRoot	= _rootTrans.Find( "Mover/AutoBattleButton" ).gameObject;

			_autoBattleToggle		= _rootTrans.Find( "Mover/AutoBattleButton" ).GetComponentInChildren<Toggle>();
			_autoBattleText			= _autoBattleToggle.transform.GetComponentInChildren<Text>();
            _autoBattleGearTrans = _rootTrans.Find("Mover/AutoBattleButton/Gear").GetComponent<Transform>();

			// Sound plays only when doneOpen is true. The save value and button text update on
			// every value change, including one caused by the isOn assignment in CoOpen.
			_autoBattleToggle.onValueChanged.AddListener(
				( stat ) =>
				{
					if( doneOpen )
					{
						// SE再生
						AudioManager.instance.PlaySE( MasterEnum.SoundEffect.Decide );
					}

					GameData.current.autoBattle = stat;

					UpdateAutoBattleButtonText();
				}
			);

			_rootTrans.Find( "Mover/AutoBattleButton/Title" ).GetComponent<Text>().text = LTX.Areana_AutoBattle;

		}
	}

	/// <summary>
	/// Resets the touch gate before starting the coroutine, so a reopened layer blocks touches
	/// again until setup finishes.
	/// </summary>
	protected override void OnOpen()
	{
		_doneCoOpen = false;

		StartCoroutine( CoOpen() );
	}

	/// <summary>
	/// Hides every button and disables the header buttons and footer while any unlock dialog shows,
	/// then restores them. Next it decides which buttons are visible, sets the new marks, and sets
	/// up auto battle before it enables touches.
	/// </summary>
	IEnumerator CoOpen()
	{
		// 対戦相手の選択をクリア
		UIAreana_VsDragonSelect.selectedDragon = null;

		HeaderUICtrl.instance.SetVisibilityButtons( false );
		FooterUICtrl.instance.SetInteractable( FooterMenu._None );
		
		
		_areanaButton.SetActive( false );
		_areanaButtonExclam.enabled = false;

		_championshipButton.SetActive( false );
		_championshipButtonExclam.enabled = false;

		_pvpButton.SetActive( false );
		
		_autoBattleButtonRoot.SetActive( false );

		_exAreanaButton.SetActive( false );
		_exAreanaExclam.enabled = false;

		// チャンピオンシップ開通ダイアログ
		if ( AreanaCtrl.startParam._unlockChampionship )
		{
			// The flag is cleared before the dialog is awaited, so each unlock is announced only
			// once.
			AreanaCtrl.startParam._unlockChampionship = false;

			// The championship name comes from the master record for the current dragon's race
			// category.
			MasterEnum.DragonRaceCategory raceCategory = (MasterEnum.DragonRaceCategory)GameData.current.currentDragon.raceData.category;
			var mstChampionship = MasterData.DragonRaceCategory.Select( raceCategory );

			AudioManager.instance.PlaySE( MasterEnum.SoundEffect.JingleStoryDialog );
			yield return DialogWindow.CoOpenYes( string.Format( LTX.Areana_UnlockChampionship, mstChampionship.championshipName ), LTX.Common_OK );
		}

		// 超アリーナ開通ダイアログ
		if ( AreanaCtrl.startParam._unlockExAreana )
		{
			AreanaCtrl.startParam._unlockExAreana = false;

			AudioManager.instance.PlaySE( MasterEnum.SoundEffect.JingleStoryDialog );
			yield return DialogWindow.CoOpenYes( LTX.Areana_UnlockExAreana, LTX.Common_OK );
		}


		HeaderUICtrl.instance.SetVisibilityButtons( true );
		FooterUICtrl.instance.SetInteractable( FooterMenu._All );

		
		// Arena needs story progress at ActivateArena or later. PvP is hidden during the tutorial.
		// Championship depends on the current dragon's category, and the extra arena needs rank D
		// opened.
		_areanaButton.SetActive( GameData.current.storyProgress >= StoryProgress.ActivateArena );
		_pvpButton.SetActive( ! GameData.current.IsInTutorial() );
		_championshipButton.SetActive( GameData.current.championshipData.IsOpenedCurrentDragonCategory() );
		_exAreanaButton.SetActive( GameData.current.exAreanaData.IsOpened( ExAreanaRank.D ) );


		// NEW 
		if ( _areanaButton.IsActive() )
		{
			// The new mark shows only when its button is visible and the matching newOpened flag
			// is set.
			if ( GameData.current.areanaData.newOpened )
			{
				_areanaButtonExclam.enabled = true;
			}
		}

		if ( _championshipButton.IsActive() )
		{
			if ( GameData.current.championshipData.newOpened )
			{
				_championshipButtonExclam.enabled = true;
			}
		}

		if ( _exAreanaButton.IsActive() )
		{
			if ( GameData.current.exAreanaData.newOpened )
			{
				_exAreanaExclam.enabled = true;
			}
		}
		{
			// The auto-battle control appears only once the breeder skill is learned. The text and
			// gear are refreshed from the saved value before the toggle is synced to it.
			if ( GameData.current.breederData.IsSkillLearned( MasterEnum.BSkillKind.BSkillKind_AutoBattle ) )
			{
				_autoBattleButtonRoot.SetActive( true );

				UpdateAutoBattleButtonText();

				_autoBattleToggle.isOn = GameData.current.autoBattle;

				// When the tutorial is shown for the first time, the coroutine waits frame by
				// frame until it closes, which keeps touches disabled meanwhile.
				if ( StoryUICtrl.instance.ShowTutorialIfNeverShow( MasterEnum.Tutorial.Tutorial_021 ) )
				{
					while( StoryUICtrl.instance.showingTutorial ) yield return null;
				}
			}
		}

		// During the SelectEnemy story step the arena button gets a tap arrow; the rank layer then
		// points at rank 0.
		if ( GameData.current.storyProgress == StoryProgress.SelectEnemy )
		{
			_areanaButton._button.SetTapArrow();
		}

		_doneCoOpen = true;
	}

	protected override void OnClose()
	{
		HeaderUICtrl.instance.SetVisibilityButtons( false );
	}

	/// <summary>
	/// Clears the new flag, so the mark is not shown on the next open.
	/// </summary>
	void OnClickAreanaBattle()
	{
		GameData.current.areanaData.newOpened = false;
		ChangeUI( AreanaCtrl.UILayer_RankSelect );
	}

	void OnClickChampionshipBattle()
	{
		// Enemy select reads this static flag to run in championship mode. The rank layer sets it
		// back to false.
		UIAreana_EnemySelect.startParam.championship = true;

		GameData.current.championshipData.newOpened = false;

		ChangeUI( AreanaCtrl.UILayer_EnemySelect );
	}

	void OnClickPvP()
	{
        ChangeUI( AreanaCtrl.UILayer_VsDragonSelect );
	}

	void OnClickExAreana()
	{
		GameData.current.exAreanaData.newOpened = false;

		ChangeUI( AreanaCtrl.UILayer_ExRankSelect );
	}

	/// <summary>
	/// DOKill first stops any running tween, so repeated calls never stack rotations. When on, the
	/// target angle is the current z wrapped into 0–360 plus 360, one full turn every 5 seconds,
	/// looping incrementally forever at a linear pace. For example, z=90 gives a target of 450,
	/// then 810, and so on. When off, the gear stays at its current angle.
	/// </summary>
	void UpdateAutoBattleButtonText()
	{
		_autoBattleGearTrans.DOKill();

		if( GameData.current.autoBattle )
		{
			_autoBattleText.text = LTX.Areana_InAutoBattle;

			var angle = _autoBattleGearTrans.localRotation.eulerAngles;
			angle.z = Mathf.Repeat( angle.z, 360.0f ) + 360.0f;
			
			_autoBattleGearTrans.DOLocalRotate( angle, 5.0f, RotateMode.FastBeyond360 ).SetLoops( -1, LoopType.Incremental ).SetEase( Ease.Linear );
		}
		else
		{
			_autoBattleText.text = LTX.Areana_NotAutoBattle;
		}
	}
}

internal class UIAreana_RankSelect : UILayer
{
	class Item
	{
		public UIButton		_button;
		public Image		_completeIcon;
	}


	/// <summary>
	/// Sized by the rank count. OnInitialize expects children named RankButton0 through
	/// RankButton(Num-1) under "win".
	/// </summary>
	private Item[] _items = new Item[ (int)AreanaRank.Num ];

	public override bool CanChangeToDefault()
	{
		return true;
	}

	public override bool OnPushBackKey()
	{
		OnClickClose();
		return true;
	}

	protected override void OnInitialize( GameObject root )
	{
		var win	= _rootTrans.Find( "win" );
		for( int i = 0; i < _items.Length; i++ )
		{
			// A per-iteration local, so each button's closure passes its own rank.
			AreanaRank rank = (AreanaRank)i;
			var rootTrans		= win.Find( string.Format( "RankButton{0}", i ) );

			var item = new Item();
			item._button = rootTrans.GetComponent<UIButton>();
			item._button.onClick.AddListener( () => OnClickRankButton( rank ) );
			item._button.GetComponentInChildren<Text>().text = LTX.Common_Rank;
			item._completeIcon = rootTrans.Find( "Complete" ).GetComponent<Image>();

			_items[i] = item;
		}

		var closeButton	= win.Find( "CloseButton" ).GetComponent<UIButton>();
		closeButton.onClick.SetListener( OnClickClose );
	}

	protected override void OnOpen()
	{
		HeaderUICtrl.instance.SetMenuWinText( LTX.Areana_RankSelect_Title );


		var areanaData = GameData.current.areanaData;

		for( int i = 0; i < _items.Length; i++ )
		{
			var item = _items[i];
			// Save rank i matches button i, so the save data needs at least as many rank entries
			// as there are buttons.
			var rankData = areanaData.ranks[i];

			// Opened ranks are clickable and show the complete icon when cleared. Unopened ranks
			// are disabled and never show it.
			if ( rankData.opened )
			{
				item._button.interactable = true;
				item._completeIcon.enabled = rankData.complete;
			}
			else
			{
				item._button.interactable = false;
				item._completeIcon.enabled = false;
			}
		}

		InfoMessageUICtrl.instance.Display( InfoMessageWindowType.Default, LTX.Areana_RankSelect_Help, InfoMessageSpeeker.Nav04 );


		if ( GameData.current.storyProgress == StoryProgress.SelectEnemy )
		{
			// Guides the story step toward the first rank button.
			_items[0]._button.SetTapArrow();
		}
	}

	void OnClickRankButton( AreanaRank rank )
	{
		// Set explicitly, because the championship button leaves this static flag true.
		UIAreana_EnemySelect.startParam.championship = false;

		// 中に入るランクを指定
		UIAreana_EnemySelect.startParam.rank = rank;

		// 中に入る
		ChangeUI( AreanaCtrl.UILayer_EnemySelect );
	}

	void OnClickClose()
	{
		ChangeUI( AreanaCtrl.UILayer_Default );
	}
}

/// <summary>
/// Mirrors the regular rank select but reads the extra arena save data and hands the rank to the
/// extra enemy-select layer. It has no championship flag and no tap arrow.
/// </summary>
internal class UIAreana_ExRankSelect : UILayer
{
	class Item
	{
		public UIButton		_button;
		public Image		_completeIcon;
	}


	private Item[] _items = new Item[ (int)ExAreanaRank.Num ];

	public override bool CanChangeToDefault()
	{
		return true;
	}

	public override bool OnPushBackKey()
	{
		OnClickClose();
		return true;
	}

	protected override void OnInitialize( GameObject root )
	{
		var win	= _rootTrans.Find( "win" );
		for( int i = 0; i < _items.Length; i++ )
		{
			ExAreanaRank rank = (ExAreanaRank)i;
			var rootTrans		= win.Find( string.Format( "RankButton{0}", i ) );

			var item = new Item();
			item._button = rootTrans.GetComponent<UIButton>();
			item._button.onClick.AddListener( () => OnClickRankButton( rank ) );
			item._button.GetComponentInChildren<Text>().text = LTX.Common_Rank;
			item._completeIcon = rootTrans.Find( "Complete" ).GetComponent<Image>();

			_items[i] = item;
		}

		var closeButton	= win.Find( "CloseButton" ).GetComponent<UIButton>();
		closeButton.onClick.SetListener( OnClickClose );
	}

	protected override void OnOpen()
	{
		HeaderUICtrl.instance.SetMenuWinText( LTX.Areana_ExRankSelect_Title );


		var areanaData = GameData.current.exAreanaData;

		for( int i = 0; i < _items.Length; i++ )
		{
			var item = _items[i];
			var rankData = areanaData.ranks[i];

			if ( rankData.opened )
			{
				item._button.interactable = true;
				item._completeIcon.enabled = rankData.complete;
			}
			else
			{
				item._button.interactable = false;
				item._completeIcon.enabled = false;
			}
		}

		// Reuses the regular rank-select help text.
		InfoMessageUICtrl.instance.Display( InfoMessageWindowType.Default, LTX.Areana_RankSelect_Help, InfoMessageSpeeker.Nav04 );
	}

	void OnClickRankButton( ExAreanaRank rank )
	{
		UIAreana_ExEnemySelect.startParam.rank = rank;
		ChangeUI( AreanaCtrl.UILayer_ExEnemySelect );
	}

	void OnClickClose()
	{
		ChangeUI( AreanaCtrl.UILayer_Default );
	}
}
}
