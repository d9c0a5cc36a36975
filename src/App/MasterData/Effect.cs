/*
 * Holds a fixed, built-in table of effect records; each one ties an effect enum id to an integer
 * value, a sorting layer name, a sorting order and an Lstring path with two variants. The records
 * live in a static array and are indexed by a dictionary keyed on the integer form of the id,
 * which Select uses for lookups. Before the first scene loads, SetLanguage is registered with
 * MasterDataExtension so that a language change reaches the path of every record. Preprocess has
 * to be called separately to turn layer names into Unity sorting layer IDs; until then
 * sortingLayerID stays 0.
 */
namespace App.MasterData
{
	public class Effect
	{
		/// <summary>
		/// Filled only by Preprocess from the sortingLayer name and left at its default 0 before
		/// that call; the None record is never assigned, so it stays 0 for good.
		/// </summary>
		public int sortingLayerID;

		private App.MasterEnum.Effect id_;
		private int value_;
		private string sortingLayer_;
		private int sortingOrder_;
		/// <summary>
		/// Holds two path strings; for several records, such as the rank-up ones, the second
		/// differs from the first only by a trailing "e". SetLanguage changes it through this field
		/// directly rather than through the property.
		/// </summary>
		private Lstring path_;

		/// <summary>
		/// Set on the first run of RuntimeInitializeOnLoadMethod, so the language delegate is added
		/// at most once even if that method runs again.
		/// </summary>
		private static bool _RuntimeInitializeOnLoadMethod = false;

		/// <summary>
		/// Element i carries value i (for example BattleGuard sits at index 3 with value 3), and
		/// _keymap below relies on that order. Several entries share an asset path, such as c_hit
		/// for both BattleHitCritical and BattleSpecialAction.
		/// </summary>
		private static readonly Effect[] _recoards = new Effect[] {
			new Effect( App.MasterEnum.Effect.None , 0 , "0" , 0 , new Lstring( string.Empty , string.Empty ) ) ,
			new Effect( App.MasterEnum.Effect.BattleHitLow , 1 , "Effect" , 0 , new Lstring( "Effect/Battle/hit_01" , "Effect/Battle/hit_01" ) ) ,
			new Effect( App.MasterEnum.Effect.BattleHitCritical , 2 , "Effect" , 0 , new Lstring( "Effect/Battle/c_hit" , "Effect/Battle/c_hit" ) ) ,
			new Effect( App.MasterEnum.Effect.BattleGuard , 3 , "Effect" , 0 , new Lstring( "Effect/Battle/guard_01" , "Effect/Battle/guard_01" ) ) ,
			new Effect( App.MasterEnum.Effect.BattleRoundStart , 4 , "Effect" , 0 , new Lstring( "Effect/Battle/battlestart_font" , "Effect/Battle/battlestart_font" ) ) ,
			new Effect( App.MasterEnum.Effect.BattleStart , 5 , "Effect" , 0 , new Lstring( "Effect/Battle/battlestart_font02" , "Effect/Battle/battlestart_font02" ) ) ,
			new Effect( App.MasterEnum.Effect.BattleWinEnd , 6 , "Effect" , 0 , new Lstring( "Effect/Battle/battleclear_font" , "Effect/Battle/battleclear_font" ) ) ,
			new Effect( App.MasterEnum.Effect.BattleLooseEnd , 7 , "Effect" , 0 , new Lstring( "Effect/Battle/battleloose_font" , "Effect/Battle/battleloose_font" ) ) ,
			new Effect( App.MasterEnum.Effect.BattleDrawEnd , 8 , "Effect" , 0 , new Lstring( "Effect/Battle/battledraw_font" , "Effect/Battle/battledraw_font" ) ) ,
			new Effect( App.MasterEnum.Effect.BattleTimeupEnd , 9 , "Effect" , 0 , new Lstring( "Effect/Battle/battletimeisup_font" , "Effect/Battle/battletimeisup_font" ) ) ,
			new Effect( App.MasterEnum.Effect.BattleSaturated , 10 , "Effect" , 0 , new Lstring( "Effect/Gousei/saturated" , "Effect/Gousei/saturated" ) ) ,
			new Effect( App.MasterEnum.Effect.BattleSaturatedBlack , 11 , "Effect" , 0 , new Lstring( "Effect/Gousei/saturated_black" , "Effect/Gousei/saturated_black" ) ) ,
			new Effect( App.MasterEnum.Effect.BattleSpecialAction , 12 , "Effect" , 0 , new Lstring( "Effect/Battle/c_hit" , "Effect/Battle/c_hit" ) ) ,
			new Effect( App.MasterEnum.Effect.DragonLanding , 13 , "Effect" , 0 , new Lstring( "Effect/Battle/ext" , "Effect/Battle/ext" ) ) ,
			new Effect( App.MasterEnum.Effect.DragonLandingWing , 14 , "Effect" , 0 , new Lstring( "Effect/Battle/ext_f" , "Effect/Battle/ext_f" ) ) ,
			new Effect( App.MasterEnum.Effect.BattleDeathLightBall , 15 , "Effect" , 0 , new Lstring( "Effect/Battle/death_light_ball" , "Effect/Battle/death_light_ball" ) ) ,
			new Effect( App.MasterEnum.Effect.BattleBreederSkill , 16 , "Effect" , 0 , new Lstring( "Effect/Battle/guard_03" , "Effect/Battle/guard_03" ) ) ,
			new Effect( App.MasterEnum.Effect.HPHeal , 17 , "Effect" , 0 , new Lstring( "Effect/Battle/revival" , "Effect/Battle/revival" ) ) ,
			new Effect( App.MasterEnum.Effect.SleepMark , 18 , "Effect" , 0 , new Lstring( "Effect/Garden/z_mark" , "Effect/Garden/z_mark" ) ) ,
			new Effect( App.MasterEnum.Effect.GardenContractEstablished , 19 , "Effect" , 0 , new Lstring( "Effect/Gousei/saturated" , "Effect/Gousei/saturated" ) ) ,
			new Effect( App.MasterEnum.Effect.GardenItemUse , 20 , "Effect" , 0 , new Lstring( "Effect/Common/use_item" , "Effect/Common/use_item" ) ) ,
			new Effect( App.MasterEnum.Effect.GardenTurnUp , 21 , "Effect" , 0 , new Lstring( "Effect/Garden/use_item_2" , "Effect/Garden/use_item_2" ) ) ,
			new Effect( App.MasterEnum.Effect.GardenDragonFlyawayWing , 22 , "Effect" , 0 , new Lstring( "Effect/Battle/ext_f2" , "Effect/Battle/ext_f2" ) ) ,
			new Effect( App.MasterEnum.Effect.DragonRankupC , 23 , "Effect" , 0 , new Lstring( "Effect/Common/rank_up_01" , "Effect/Common/rank_up_01e" ) ) ,
			new Effect( App.MasterEnum.Effect.DragonRankupB , 24 , "Effect" , 0 , new Lstring( "Effect/Common/rank_up_02" , "Effect/Common/rank_up_02e" ) ) ,
			new Effect( App.MasterEnum.Effect.DragonRankupA , 25 , "Effect" , 0 , new Lstring( "Effect/Common/rank_up_03" , "Effect/Common/rank_up_03e" ) ) ,
			new Effect( App.MasterEnum.Effect.DragonRankupS , 26 , "Effect" , 0 , new Lstring( "Effect/Common/rank_up_04" , "Effect/Common/rank_up_04e" ) ) ,
			new Effect( App.MasterEnum.Effect.DragonRankupSS , 27 , "Effect" , 0 , new Lstring( "Effect/Common/rank_up_05" , "Effect/Common/rank_up_05e" ) ) ,
			new Effect( App.MasterEnum.Effect.DragonRankupAC , 28 , "Effect" , 0 , new Lstring( "Effect/Common/rank_up_06" , "Effect/Common/rank_up_06e" ) ) ,
			new Effect( App.MasterEnum.Effect.DragonRankupGC , 29 , "Effect" , 0 , new Lstring( "Effect/Common/rank_up_07" , "Effect/Common/rank_up_07e" ) ) ,
			new Effect( App.MasterEnum.Effect.DragonRankupSaturated , 30 , "Effect" , 0 , new Lstring( "Effect/Common/saturated2" , "Effect/Common/saturated2" ) ) ,
			new Effect( App.MasterEnum.Effect.BreederLevelup , 31 , "Default" , 20 , new Lstring( "Effect/Common/breeder_level_up" , "Effect/Common/breeder_level_up_e" ) ) ,
			new Effect( App.MasterEnum.Effect.ADVBreakBalloon , 32 , "Effect" , 0 , new Lstring( "Effect/Common/balloon_01" , "Effect/Common/balloon_01" ) ) ,
			new Effect( App.MasterEnum.Effect.ADVWind1 , 33 , "Effect" , 0 , new Lstring( "Effect/Common/wind_01" , "Effect/Common/wind_01" ) ) ,
			new Effect( App.MasterEnum.Effect.ADVWind2 , 34 , "Effect" , 0 , new Lstring( "Effect/Common/wind_02" , "Effect/Common/wind_02" ) ) ,
			new Effect( App.MasterEnum.Effect.WorldDestinationOpen , 35 , "Effect" , 0 , new Lstring( "Effect/Common/area_open" , "Effect/Common/area_open" ) ) ,
			new Effect( App.MasterEnum.Effect.Chip , 36 , "Effect" , 0 , new Lstring( "Effect/Common/chip01" , "Effect/Common/chip01" ) ) ,
			new Effect( App.MasterEnum.Effect.Touch , 37 , "Front" , 1 , new Lstring( "Effect/Common/touch" , "Effect/Common/touch" ) ) ,
			new Effect( App.MasterEnum.Effect.TreasureBoxOpen , 38 , "Effect" , 1 , new Lstring( "Effect/Garden/use_item" , "Effect/Garden/use_item" ) ) ,
			new Effect( App.MasterEnum.Effect.TreasureBoxBounds , 39 , "Effect" , 1 , new Lstring( "Effect/Battle/ext_f" , "Effect/Battle/ext_f" ) ) ,
	}
		;
		/// <summary>
		/// Key i points at array element i. Static initializers run in textual order, so _recoards
		/// must stay declared above this field; if it came after, it would still be null here and
		/// the type initializer would throw.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<int, Effect> _keymap = new System.Collections.Generic.Dictionary<int, Effect>() {
			{ 0, _recoards[ 0 ] },
			{ 1, _recoards[ 1 ] },
			{ 2, _recoards[ 2 ] },
			{ 3, _recoards[ 3 ] },
			{ 4, _recoards[ 4 ] },
			{ 5, _recoards[ 5 ] },
			{ 6, _recoards[ 6 ] },
			{ 7, _recoards[ 7 ] },
			{ 8, _recoards[ 8 ] },
			{ 9, _recoards[ 9 ] },
			{ 10, _recoards[ 10 ] },
			{ 11, _recoards[ 11 ] },
			{ 12, _recoards[ 12 ] },
			{ 13, _recoards[ 13 ] },
			{ 14, _recoards[ 14 ] },
			{ 15, _recoards[ 15 ] },
			{ 16, _recoards[ 16 ] },
			{ 17, _recoards[ 17 ] },
			{ 18, _recoards[ 18 ] },
			{ 19, _recoards[ 19 ] },
			{ 20, _recoards[ 20 ] },
			{ 21, _recoards[ 21 ] },
			{ 22, _recoards[ 22 ] },
			{ 23, _recoards[ 23 ] },
			{ 24, _recoards[ 24 ] },
			{ 25, _recoards[ 25 ] },
			{ 26, _recoards[ 26 ] },
			{ 27, _recoards[ 27 ] },
			{ 28, _recoards[ 28 ] },
			{ 29, _recoards[ 29 ] },
			{ 30, _recoards[ 30 ] },
			{ 31, _recoards[ 31 ] },
			{ 32, _recoards[ 32 ] },
			{ 33, _recoards[ 33 ] },
			{ 34, _recoards[ 34 ] },
			{ 35, _recoards[ 35 ] },
			{ 36, _recoards[ 36 ] },
			{ 37, _recoards[ 37 ] },
			{ 38, _recoards[ 38 ] },
			{ 39, _recoards[ 39 ] },
		};

		/// <summary>
		/// Call this once Unity can resolve sorting layers and before anything reads
		/// sortingLayerID. For example, Touch uses layer "Front" and gets that layer's ID, while
		/// BreederLevelup uses "Default".
		/// </summary>
		public static void Preprocess()
		{
			for(int i = 0 ; i < recoards.Length ; ++i)
			{
				Effect record = recoards[ i ];
				// None is a placeholder with layer name "0" and an empty path, so it is skipped
				// instead of being resolved.
				if( record.id == App.MasterEnum.Effect.None ) continue;
				record.sortingLayerID = UnityEngine.SortingLayer.NameToID( record.sortingLayer );
			}
		}

		/// <summary>
		/// Assigns through the private setters; sortingLayerID is not touched here and stays 0
		/// until Preprocess runs.
		/// </summary>
		public Effect( App.MasterEnum.Effect id , int value , string sortingLayer , int sortingOrder , Lstring path )
		{
			this.id = id;
			this.value = value;
			this.sortingLayer = sortingLayer;
			this.sortingOrder = sortingOrder;
			this.path = path;
		}

		/// <summary>
		/// Returns the backing array itself, not a copy, so it covers the same record objects that
		/// Select and SetLanguage use.
		/// </summary>
		public static Effect[] recoards {
			get {
				return _recoards;
			}
		}

		public App.MasterEnum.Effect id {
			get {
				return id_;
			}
			private set {
				id_ = value;
			}
		}

		public int value {
			get {
				return value_;
			}
			private set {
				value_ = value;
			}
		}

		public string sortingLayer {
			get {
				return sortingLayer_;
			}
			private set {
				sortingLayer_ = value;
			}
		}

		public int sortingOrder {
			get {
				return sortingOrder_;
			}
			private set {
				sortingOrder_ = value;
			}
		}

		public Lstring path {
			get {
				return path_;
			}
			private set {
				path_ = value;
			}
		}

		/// <summary>
		/// One member per array index, from 0 to 39, matching the 40 records in _recoards.
		/// </summary>
		private enum RIDX {
			_0 = 0,
			_1,
			_2,
			_3,
			_4,
			_5,
			_6,
			_7,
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
			_20,
			_21,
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
			_32,
			_33,
			_34,
			_35,
			_36,
			_37,
			_38,
			_39,
		};

		/// <summary>
		/// Casts the id to int and looks it up in _keymap, so it returns the record whose array
		/// index equals the id's numeric value. Unknown ids give null rather than an exception, so
		/// callers must check. Select(None) returns the placeholder record, not null.
		/// </summary>
		public static Effect Select( App.MasterEnum.Effect id )
		{
			Effect record;
			// TryGetValue keeps a missing key from throwing KeyNotFoundException.
			if( _keymap.TryGetValue( (int)id , out record ) )
			{
				return record;
			}
			return null;
		}

		/// <summary>
		/// BeforeSceneLoad makes Unity call this automatically once at startup, before the first
		/// scene loads, so no caller has to remember to register the language hook.
		/// </summary>
		[UnityEngine.RuntimeInitializeOnLoadMethod( UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad )]
		private static void RuntimeInitializeOnLoadMethod()
		{
			if( _RuntimeInitializeOnLoadMethod ) return;

			_RuntimeInitializeOnLoadMethod = true;

			// After this registration, MasterDataExtension can call SetLanguage whenever the
			// language changes.
			App.MasterData.MasterDataExtension.AddSetLanguageDelegate( SetLanguage );
		}

		/// <summary>
		/// Public, so it can also be called directly. It walks every record, None included, and
		/// switches each path in place, so records already handed out by Select or recoards show
		/// the new language without being looked up again.
		/// </summary>
		public static void SetLanguage( App.Language lang )
		{
			for(int i = 0 ; i < _recoards.Length ; ++i)
			{
				// Uses the field rather than the path property; the property setter is private,
				// and this changes the existing Lstring held by the record.
				_recoards[i].path_.ChangeLanguage( lang );
			}
		}
	}

}
