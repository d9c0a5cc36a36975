/*
 * Holds a fixed table of 46 championship rows in one static array and offers lookup by id and by
 * category. The static constructor indexes every array slot into _keymap, so Select works as soon
 * as the type is first touched. The category lists and each row's first-win reward arrays exist
 * only after Preprocess has run; before that, SelectByCategory returns a new empty list on every
 * call and the two reward arrays are null. Before the first scene loads, Unity calls a hook that
 * registers SetLanguage once with MasterDataExtension. SetLanguage calls ChangeLanguage on the
 * name and help texts of every row, including the empty row at index 0.
 */
namespace App.MasterData {
	/// <summary>
	/// Each instance is one row. Every property has a private setter that only the constructor
	/// uses. After construction, a row's own state changes only through the two public reward array
	/// fields, which Preprocess fills, and through calls on its Lstring fields, such as the ones
	/// SetLanguage makes. All shared state is static and belongs to the type rather than to any
	/// row.
	/// </summary>
	public class ChampionShip {
		/// <summary>
		/// Maps a category number to that category's rows, in table order. It starts empty and only
		/// Preprocess fills it. It is public and not readonly, so outside code can edit or replace
		/// it, and SelectByCategory reads whatever it holds at the time of the call. A Preprocess
		/// run over the table leaves fifteen keys, 1 to 15, with three rows each.
		/// </summary>
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<ChampionShip>>
			_recordsByCategory = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<ChampionShip>>();

		/// <summary>
		/// Item ids of the ten first-win reward slots in slot order, built by Preprocess from
		/// firstRwdItem1 to firstRwdItem10. It is null until Preprocess runs. It stays null on the
		/// row whose id is None, because Preprocess skips that row.
		/// </summary>
		public App.MasterEnum.Item[] _firstRewardItems;
		/// <summary>
		/// Parallel to _firstRewardItems: index i holds firstRwdItemRate(i+1), so entry 0 here
		/// belongs to item entry 0 there. In every non-empty table row the ten rates are 15, 15,
		/// 15, 15, 15, 15, 10, 0, 0, 0, which add up to 100. It is null under the same conditions
		/// as the item array.
		/// </summary>
		public int[] _firstRewrdItemRates;

		/// <summary>
		/// Length of the record table. The array creation for _recoards uses this as an explicit
		/// size, so the compiler rejects the initializer unless it lists exactly this many rows.
		/// Adding or removing a row means changing this number too. The 46 slots are the empty row
		/// plus 45 championship rows.
		/// </summary>
		private const System.Int32	RECORD_COUNT	= 46;
		/// <summary>
		/// The first call of RuntimeInitializeOnLoadMethod sets this to true. Any later call sees
		/// true and returns before registering SetLanguage again, so the delegate is added only
		/// once while this static value persists.
		/// </summary>
		private static		 bool	_RuntimeInitializeOnLoadMethod	= false;

		/// <summary>
		/// Maps an array position to the row stored there. It has no initializer and is assigned
		/// once, in the static constructor, after _recoards has been built. Its keys are positions
		/// 0 to 45, not the rows' id values; Select converts the requested id to an int and uses it
		/// as a position.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<System.Int32, ChampionShip>	_keymap ;

		/// <summary>
		/// Identity of the row. The table's first row uses None, and Preprocess treats a None id as
		/// the marker for a row that gets no category entry and no reward arrays.
		/// </summary>
		private          App.MasterEnum.ChampionShip	id_; // id
		public           App.MasterEnum.ChampionShip	id{ get{ return this.id_; } private set{ this.id_=value; } }
		/// <summary>
		/// In the table this number matches the numeric part of the id: 1 for ChampionShip_0001 up
		/// to 45 for ChampionShip_0045, and 0 for the empty row.
		/// </summary>
		private          System.Int32	value_; // 表示用
		public           System.Int32	value{ get{ return this.value_; } private set{ this.value_=value; } }
		/// <summary>
		/// Display name, held as an Lstring built from two texts; SetLanguage calls ChangeLanguage
		/// on it through this backing field. The same pair of names recurs every third row, because
		/// each category has one row per person.
		/// </summary>
		private          Lstring	name_; // 名称
		public           Lstring	name{ get{ return this.name_; } private set{ this.name_=value; } }
		/// <summary>
		/// In the table, the first, second and third rows of each category use Person_030,
		/// Person_031 and Person_032. Each person always comes with the same chara string and rod,
		/// so these three fields move together when a row is edited.
		/// </summary>
		private          App.MasterEnum.Person	person_; // キャラ
		public           App.MasterEnum.Person	person{ get{ return this.person_; } private set{ this.person_=value; } }
		/// <summary>
		/// Grouping key that Preprocess uses to build _recordsByCategory. Table rows use 1 to 15
		/// with three rows each, and 0 appears only on the empty row, which Preprocess skips.
		/// Categories do not follow id order: ids 25 to 27 are in category 3, while ids 7 to 9 are
		/// in category 5.
		/// </summary>
		private          System.Int32	category_; // カテゴリ
		public           System.Int32	category{ get{ return this.category_; } private set{ this.category_=value; } }
		/// <summary>
		/// A plain string, not an Lstring, so SetLanguage leaves it untouched. The rows of
		/// Person_030, Person_031 and Person_032 use emc_0801, emc_1101 and emc_1601, and the empty
		/// row holds string.Empty.
		/// </summary>
		private          System.String	chara_; // モンスターキャラ
		public           System.String	chara{ get{ return this.chara_; } private set{ this.chara_=value; } }
		/// <summary>
		/// In the table the rod follows the person: Rod_0032, Rod_0025 and Rod_0027 for Person_030,
		/// Person_031 and Person_032. The empty row uses None.
		/// </summary>
		private          App.MasterEnum.Rod	rod_; // 使用魔法石
		public           App.MasterEnum.Rod	rod{ get{ return this.rod_; } private set{ this.rod_=value; } }
		/// <summary>
		/// Every table row supplies an array of five enemy slots. Non-empty rows fill only slot 0
		/// and set the other four to None; the empty row sets all five to None. The getter returns
		/// the array the row holds, so writing to its elements changes the row for every later
		/// reader.
		/// </summary>
		private          App.MasterEnum.Enemy[]	rounds_; // 対戦相手
		public           App.MasterEnum.Enemy[]	rounds{ get{ return this.rounds_; } private set{ this.rounds_=value; } }
		/// <summary>
		/// The six adjust values, HP through SPD, are 1.2 in every non-empty row and 0 in the empty
		/// row. They are stored as given, with no range check.
		/// </summary>
		private          System.Single	HPAdjust_; // HPアジャスト
		public           System.Single	HPAdjust{ get{ return this.HPAdjust_; } private set{ this.HPAdjust_=value; } }
		private          System.Single	POWAdjust_; // 力アジャスト
		public           System.Single	POWAdjust{ get{ return this.POWAdjust_; } private set{ this.POWAdjust_=value; } }
		private          System.Single	HITAdjust_; // 技アジャスト
		public           System.Single	HITAdjust{ get{ return this.HITAdjust_; } private set{ this.HITAdjust_=value; } }
		private          System.Single	DEFAdjust_; // 守アジャスト
		public           System.Single	DEFAdjust{ get{ return this.DEFAdjust_; } private set{ this.DEFAdjust_=value; } }
		private          System.Single	AVOAdjust_; // 速アジャスト
		public           System.Single	AVOAdjust{ get{ return this.AVOAdjust_; } private set{ this.AVOAdjust_=value; } }
		private          System.Single	SPDAdjust_; // 体アジャスト
		public           System.Single	SPDAdjust{ get{ return this.SPDAdjust_; } private set{ this.SPDAdjust_=value; } }
		/// <summary>
		/// 0.4 in every non-empty row, as is SPLvUpRate below, and 0 in the empty row.
		/// </summary>
		private          System.Single	ABILvUpRate_; // アビリティレベルアップ確率
		public           System.Single	ABILvUpRate{ get{ return this.ABILvUpRate_; } private set{ this.ABILvUpRate_=value; } }
		private          System.Single	SPLvUpRate_; // 必殺技レベルアップ確率
		public           System.Single	SPLvUpRate{ get{ return this.SPLvUpRate_; } private set{ this.SPLvUpRate_=value; } }
		/// <summary>
		/// 1000 in every non-empty row. It is paired with rewardItem, which is Item_0081 in each
		/// such row.
		/// </summary>
		private          System.Int32	rewardMoney_; // リワード：所持金
		public           System.Int32	rewardMoney{ get{ return this.rewardMoney_; } private set{ this.rewardMoney_=value; } }
		private          App.MasterEnum.Item	rewardItem_; // リワードアイテム
		public           App.MasterEnum.Item	rewardItem{ get{ return this.rewardItem_; } private set{ this.rewardItem_=value; } }
		/// <summary>
		/// 5000 in every non-empty row. Unlike the ten item slots that follow, Preprocess does not
		/// gather this money value into any array.
		/// </summary>
		private          System.Int32	firstRwdMoney_; // 初回勝利のみリワード：所持金
		public           System.Int32	firstRwdMoney{ get{ return this.firstRwdMoney_; } private set{ this.firstRwdMoney_=value; } }
		/// <summary>
		/// First of ten item and rate pairs. Preprocess copies the ten items, slot 1 first, into
		/// _firstRewardItems, and the ten rates into _firstRewrdItemRates. The arrays therefore
		/// hold the same values as these properties, indexed from 0 instead of 1.
		/// </summary>
		private          App.MasterEnum.Item	firstRwdItem1_; // 初回勝利のみリワードアイテム
		public           App.MasterEnum.Item	firstRwdItem1{ get{ return this.firstRwdItem1_; } private set{ this.firstRwdItem1_=value; } }
		private          System.Int32	firstRwdItemRate1_; // 初回勝利のみリワードアイテム確率
		public           System.Int32	firstRwdItemRate1{ get{ return this.firstRwdItemRate1_; } private set{ this.firstRwdItemRate1_=value; } }
		/// <summary>
		/// In the table, slots 1 to 6 hold Item_0013, Item_0023, Item_0033, Item_0043, Item_0053
		/// and Item_0063, in that order, each at rate 15.
		/// </summary>
		private          App.MasterEnum.Item	firstRwdItem2_; // 初回勝利のみリワードアイテム
		public           App.MasterEnum.Item	firstRwdItem2{ get{ return this.firstRwdItem2_; } private set{ this.firstRwdItem2_=value; } }
		private          System.Int32	firstRwdItemRate2_; // 初回勝利のみリワードアイテム確率
		public           System.Int32	firstRwdItemRate2{ get{ return this.firstRwdItemRate2_; } private set{ this.firstRwdItemRate2_=value; } }
		private          App.MasterEnum.Item	firstRwdItem3_; // 初回勝利のみリワードアイテム
		public           App.MasterEnum.Item	firstRwdItem3{ get{ return this.firstRwdItem3_; } private set{ this.firstRwdItem3_=value; } }
		private          System.Int32	firstRwdItemRate3_; // 初回勝利のみリワードアイテム確率
		public           System.Int32	firstRwdItemRate3{ get{ return this.firstRwdItemRate3_; } private set{ this.firstRwdItemRate3_=value; } }
		private          App.MasterEnum.Item	firstRwdItem4_; // 初回勝利のみリワードアイテム
		public           App.MasterEnum.Item	firstRwdItem4{ get{ return this.firstRwdItem4_; } private set{ this.firstRwdItem4_=value; } }
		private          System.Int32	firstRwdItemRate4_; // 初回勝利のみリワードアイテム確率
		public           System.Int32	firstRwdItemRate4{ get{ return this.firstRwdItemRate4_; } private set{ this.firstRwdItemRate4_=value; } }
		private          App.MasterEnum.Item	firstRwdItem5_; // 初回勝利のみリワードアイテム
		public           App.MasterEnum.Item	firstRwdItem5{ get{ return this.firstRwdItem5_; } private set{ this.firstRwdItem5_=value; } }
		private          System.Int32	firstRwdItemRate5_; // 初回勝利のみリワードアイテム確率
		public           System.Int32	firstRwdItemRate5{ get{ return this.firstRwdItemRate5_; } private set{ this.firstRwdItemRate5_=value; } }
		private          App.MasterEnum.Item	firstRwdItem6_; // 初回勝利のみリワードアイテム
		public           App.MasterEnum.Item	firstRwdItem6{ get{ return this.firstRwdItem6_; } private set{ this.firstRwdItem6_=value; } }
		private          System.Int32	firstRwdItemRate6_; // 初回勝利のみリワードアイテム確率
		public           System.Int32	firstRwdItemRate6{ get{ return this.firstRwdItemRate6_; } private set{ this.firstRwdItemRate6_=value; } }
		/// <summary>
		/// Slot 7 holds Item_0071 at rate 10 in every non-empty row. It is the last filled slot.
		/// </summary>
		private          App.MasterEnum.Item	firstRwdItem7_; // 初回勝利のみリワードアイテム
		public           App.MasterEnum.Item	firstRwdItem7{ get{ return this.firstRwdItem7_; } private set{ this.firstRwdItem7_=value; } }
		private          System.Int32	firstRwdItemRate7_; // 初回勝利のみリワードアイテム確率
		public           System.Int32	firstRwdItemRate7{ get{ return this.firstRwdItemRate7_; } private set{ this.firstRwdItemRate7_=value; } }
		/// <summary>
		/// Slots 8, 9 and 10 are None with rate 0 in every table row, so the last three entries of
		/// each reward array are None and 0.
		/// </summary>
		private          App.MasterEnum.Item	firstRwdItem8_; // 初回勝利のみリワードアイテム
		public           App.MasterEnum.Item	firstRwdItem8{ get{ return this.firstRwdItem8_; } private set{ this.firstRwdItem8_=value; } }
		private          System.Int32	firstRwdItemRate8_; // 初回勝利のみリワードアイテム確率
		public           System.Int32	firstRwdItemRate8{ get{ return this.firstRwdItemRate8_; } private set{ this.firstRwdItemRate8_=value; } }
		private          App.MasterEnum.Item	firstRwdItem9_; // 初回勝利のみリワードアイテム
		public           App.MasterEnum.Item	firstRwdItem9{ get{ return this.firstRwdItem9_; } private set{ this.firstRwdItem9_=value; } }
		private          System.Int32	firstRwdItemRate9_; // 初回勝利のみリワードアイテム確率
		public           System.Int32	firstRwdItemRate9{ get{ return this.firstRwdItemRate9_; } private set{ this.firstRwdItemRate9_=value; } }
		/// <summary>
		/// The tenth slot is the last one Preprocess copies. A row cannot carry more than ten
		/// first-win items without new fields, new constructor parameters and new entries in both
		/// arrays built by Preprocess.
		/// </summary>
		private          App.MasterEnum.Item	firstRwdItem10_; // 初回勝利のみリワードアイテム
		public           App.MasterEnum.Item	firstRwdItem10{ get{ return this.firstRwdItem10_; } private set{ this.firstRwdItem10_=value; } }
		private          System.Int32	firstRwdItemRate10_; // 初回勝利のみリワードアイテム確率
		public           System.Int32	firstRwdItemRate10{ get{ return this.firstRwdItemRate10_; } private set{ this.firstRwdItemRate10_=value; } }
		/// <summary>
		/// 640 in every non-empty row, with loseExp at 320 beside it; the empty row has 0 for both.
		/// </summary>
		private          System.Int32	winExp_; // 勝利時の経験値量
		public           System.Int32	winExp{ get{ return this.winExp_; } private set{ this.winExp_=value; } }
		/// <summary>
		/// Stored independently of winExp; nothing in this class derives one from the other.
		/// </summary>
		private          System.Int32	loseExp_; // 敗北時の経験値量
		public           System.Int32	loseExp{ get{ return this.loseExp_; } private set{ this.loseExp_=value; } }
		/// <summary>
		/// Multi-line help text, held as an Lstring of two texts. In table rows with text, the
		/// first text breaks lines with \n and the second with \r\n. SetLanguage calls
		/// ChangeLanguage on it together with name_.
		/// </summary>
		private          Lstring	help_; // HELP
		public           Lstring	help{ get{ return this.help_; } private set{ this.help_=value; } }
		/// <summary>
		/// In the table this is 0 for ids 1 to 30, 1 for ids 31 to 33, 2 for ids 34 to 36 and 40 to
		/// 42, and 3 for ids 37 to 39 and 43 to 45.
		/// </summary>
		private          System.Int32	releaseVer_; // 実装バージョン
		public           System.Int32	releaseVer{ get{ return this.releaseVer_; } private set{ this.releaseVer_=value; } }

		/// <summary>
		/// Takes all 43 values positionally, in declaration order, and the table below calls it
		/// with positional arguments only. Many neighbouring parameters share a type, such as the
		/// eight floats or the int rates, so swapping two of them in a row still compiles. Adding,
		/// removing or reordering a parameter means editing all 46 rows. A row built here outside
		/// the table is in neither _keymap nor the category lists.
		/// </summary>
		public ChampionShip(
			 App.MasterEnum.ChampionShip	id
			,System.Int32	value
			,Lstring	name
			,App.MasterEnum.Person	person
			,System.Int32	category
			,System.String	chara
			,App.MasterEnum.Rod	rod
			,App.MasterEnum.Enemy[]	rounds
			,System.Single	HPAdjust
			,System.Single	POWAdjust
			,System.Single	HITAdjust
			,System.Single	DEFAdjust
			,System.Single	AVOAdjust
			,System.Single	SPDAdjust
			,System.Single	ABILvUpRate
			,System.Single	SPLvUpRate
			,System.Int32	rewardMoney
			,App.MasterEnum.Item	rewardItem
			,System.Int32	firstRwdMoney
			,App.MasterEnum.Item	firstRwdItem1
			,System.Int32	firstRwdItemRate1
			,App.MasterEnum.Item	firstRwdItem2
			,System.Int32	firstRwdItemRate2
			,App.MasterEnum.Item	firstRwdItem3
			,System.Int32	firstRwdItemRate3
			,App.MasterEnum.Item	firstRwdItem4
			,System.Int32	firstRwdItemRate4
			,App.MasterEnum.Item	firstRwdItem5
			,System.Int32	firstRwdItemRate5
			,App.MasterEnum.Item	firstRwdItem6
			,System.Int32	firstRwdItemRate6
			,App.MasterEnum.Item	firstRwdItem7
			,System.Int32	firstRwdItemRate7
			,App.MasterEnum.Item	firstRwdItem8
			,System.Int32	firstRwdItemRate8
			,App.MasterEnum.Item	firstRwdItem9
			,System.Int32	firstRwdItemRate9
			,App.MasterEnum.Item	firstRwdItem10
			,System.Int32	firstRwdItemRate10
			,System.Int32	winExp
			,System.Int32	loseExp
			,Lstring	help
			,System.Int32	releaseVer
		){
			// Each assignment goes through the property's private setter into its backing field,
			// and the arguments are stored without checks. SetLanguage later calls ChangeLanguage
			// on the name and help of every table row, so those two arguments must not be null for
			// table rows.
			this.id = id;
			this.value = value;
			// Keeps the Lstring object it is given. The table creates a new one for every row, so
			// ChangeLanguage on one row's name acts on an object that no other row holds.
			this.name = name;
			this.person = person;
			// Stored unchecked. Once Preprocess runs, any int becomes its own key in
			// _recordsByCategory, including 0 or a negative value, unless the row's id is None.
			this.category = category;
			this.chara = chara;
			this.rod = rod;
			// Stores the caller's array reference, so the row and whoever built the array share
			// one array.
			this.rounds = rounds;
			this.HPAdjust = HPAdjust;
			this.POWAdjust = POWAdjust;
			this.HITAdjust = HITAdjust;
			this.DEFAdjust = DEFAdjust;
			this.AVOAdjust = AVOAdjust;
			this.SPDAdjust = SPDAdjust;
			this.ABILvUpRate = ABILvUpRate;
			this.SPLvUpRate = SPLvUpRate;
			this.rewardMoney = rewardMoney;
			this.rewardItem = rewardItem;
			this.firstRwdMoney = firstRwdMoney;
			// The ten slot pairs are stored one by one here. Preprocess turns them into the two
			// arrays later.
			this.firstRwdItem1 = firstRwdItem1;
			this.firstRwdItemRate1 = firstRwdItemRate1;
			this.firstRwdItem2 = firstRwdItem2;
			this.firstRwdItemRate2 = firstRwdItemRate2;
			this.firstRwdItem3 = firstRwdItem3;
			this.firstRwdItemRate3 = firstRwdItemRate3;
			this.firstRwdItem4 = firstRwdItem4;
			this.firstRwdItemRate4 = firstRwdItemRate4;
			this.firstRwdItem5 = firstRwdItem5;
			this.firstRwdItemRate5 = firstRwdItemRate5;
			this.firstRwdItem6 = firstRwdItem6;
			this.firstRwdItemRate6 = firstRwdItemRate6;
			this.firstRwdItem7 = firstRwdItem7;
			this.firstRwdItemRate7 = firstRwdItemRate7;
			this.firstRwdItem8 = firstRwdItem8;
			this.firstRwdItemRate8 = firstRwdItemRate8;
			this.firstRwdItem9 = firstRwdItem9;
			this.firstRwdItemRate9 = firstRwdItemRate9;
			this.firstRwdItem10 = firstRwdItem10;
			this.firstRwdItemRate10 = firstRwdItemRate10;
			this.winExp = winExp;
			this.loseExp = loseExp;
			this.help = help;
			this.releaseVer = releaseVer;
		}

		/// <summary>
		/// Takes the category as DragonRaceCategory, casts it to int and defers to the int
		/// overload. A lookup finds rows only if the enum's integer value equals one of the
		/// category numbers used in the table, 1 to 15.
		/// </summary>
		public static System.Collections.Generic.List<ChampionShip> SelectByCategory(App.MasterEnum.DragonRaceCategory category)
		{
			return SelectByCategory((int)category);
		}

		/// <summary>
		/// Returns the stored list for the category, or a new empty list when the category has no
		/// entry; before Preprocess has run, every call misses. Example after Preprocess: category
		/// 1 gives the rows with ids 1, 2 and 3 in that order, while category 0 or 16 gives an
		/// empty list.
		/// </summary>
		public static System.Collections.Generic.List<ChampionShip> SelectByCategory(int category)
		{
			System.Collections.Generic.List<ChampionShip> list;
			// On a hit the caller receives the list kept in _recordsByCategory itself. Adding,
			// removing or sorting its entries changes what every later call for that category
			// sees.
			if(_recordsByCategory.TryGetValue(category, out list)) {
				return list;
			}
			// A new list on each miss, so the result is never null and edits to it are not kept.
			return new System.Collections.Generic.List<ChampionShip>();
		}

		/// <summary>
		/// Rebuilds the category index and each row's reward arrays from the table. It must run
		/// before SelectByCategory or the reward arrays are used. Neither the static constructor
		/// nor the load hook calls it.
		/// </summary>
		public static void Preprocess()
		{
			// Clearing first makes a second call rebuild rather than append, so each row appears
			// once per list. Lists handed out by earlier SelectByCategory calls are not cleared:
			// they keep the rows from the earlier run, while the dictionary gets new lists.
			_recordsByCategory.Clear();

			// Walks the same array as _recoards, through the recoards property, in table order.
			// That order sets the order of rows inside each category list.
			for(int i = 0; i < recoards.Length; i++) {
				// Taken from the array, so the arrays assigned below land on the same row object
				// that Select and the category lists return.
				ChampionShip record = recoards[i];
				// Skips rows whose id is None. In the table only row 0 has that id, so it gets no
				// reward arrays and no category entry, even though its category is 0; Select can
				// still reach it through _keymap.
				if(record.id == App.MasterEnum.ChampionShip.None) {
					continue;
				}

				// 報酬アイテム（初回）
				record._firstRewardItems = new App.MasterEnum.Item[]{
						record.firstRwdItem1,
						record.firstRwdItem2,
						record.firstRwdItem3,
						record.firstRwdItem4,
						record.firstRwdItem5,
						record.firstRwdItem6,
						record.firstRwdItem7,
						record.firstRwdItem8,
						record.firstRwdItem9,
						record.firstRwdItem10
				};
				// Built in the same slot order as the item array above, so index i in both arrays
				// describes one reward slot. Each call assigns new arrays to both fields, so
				// arrays obtained before a rerun are no longer the ones the row holds.
				record._firstRewrdItemRates = new int[]{
						record.firstRwdItemRate1,
						record.firstRwdItemRate2,
						record.firstRwdItemRate3,
						record.firstRwdItemRate4,
						record.firstRwdItemRate5,
						record.firstRwdItemRate6,
						record.firstRwdItemRate7,
						record.firstRwdItemRate8,
						record.firstRwdItemRate9,
						record.firstRwdItemRate10
				};

				System.Collections.Generic.List<ChampionShip> list;
				// The first row of a category creates and registers its list. Example: row 1, in
				// category 1, creates the list; rows 2 and 3 append to it, giving [1, 2, 3]; row
				// 4, in category 2, starts a new list.
				if(!_recordsByCategory.TryGetValue(record.category, out list)){
					list = new System.Collections.Generic.List<ChampionShip>();
					// Add cannot throw on a duplicate key here, because TryGetValue has just
					// reported the key absent.
					_recordsByCategory.Add(record.category, list);
				}
				// Appends in loop order. A row is added once per Preprocess call, because the
				// dictionary was cleared at the start.
				list.Add(record);
			}
		}

		/// <summary>チャンピオン大会エディタ用パブリック化</summary>
		public static ChampionShip[]	recoards { get { return _recoards; } }

		/// <summary>特定キーからレコードを参照します。</summary>
		public	static	ChampionShip	Select( App.MasterEnum.ChampionShip id )
		{
			ChampionShip res;
			// Converts the id to its integer value and uses it as an array position in _keymap,
			// rather than matching the rows' id field. Example: an id whose integer value is 3
			// returns the fourth row of the table, whatever id that row carries.
			if( _keymap.TryGetValue( ( System.Int32 )( id ), out res ) ){
				return res;
			}
			// Any integer value outside 0 to 45 misses and yields null, so callers have to handle
			// null.
			return null;
		}

		/// <summary>
		/// Unity calls this static method before the first scene loads. The method belongs to this
		/// class, which has a static constructor, so the type initializer runs first, and the table
		/// and _keymap already exist when SetLanguage is registered.
		/// </summary>
		[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
		private static void RuntimeInitializeOnLoadMethod()
		{
			if(_RuntimeInitializeOnLoadMethod){ return; }
			_RuntimeInitializeOnLoadMethod = true;

			// Registers SetLanguage as a delegate taking a Language. MasterDataExtension decides
			// when the delegate runs, and each run walks every row.
			MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
		}

		/// <summary>
		/// Public, so it can also be called directly. The category lists and _keymap hold the same
		/// row objects as _recoards, so they need no separate update after this runs.
		/// </summary>
		public static void SetLanguage(Language lang)
		{
			// Bounded by _recoards.Length, which is RECORD_COUNT, so all 46 rows are visited in
			// table order and no id is checked.
			for( int i = 0; i < _recoards.Length; i++ ){
				// Every table row builds its name and help with new Lstring, the empty row with
				// two empty strings, so both fields are set on all 46 rows.
				_recoards[ i ].name_.ChangeLanguage(lang);
				_recoards[ i ].help_.ChangeLanguage(lang);
			}
		}

		/// <summary>
		/// Runs once, before the type's first use and after all static field initializers, which
		/// run in textual order. So _recordsByCategory and _recoards are already built here, even
		/// though _recoards is declared after _keymap.
		/// </summary>
		static ChampionShip()
		{
			// Fills a local dictionary and assigns it to the readonly field only once it is
			// complete; a readonly static field can be assigned only here or in its initializer.
			System.Collections.Generic.Dictionary<System.Int32, ChampionShip> keymap = new System.Collections.Generic.Dictionary<System.Int32, ChampionShip>();
			// Walks the whole table in order, including the empty row at index 0, so _keymap ends
			// with 46 entries.
			for( int i = 0; i < _recoards.Length; i++ ){
				// The key is the loop index i, so the 46 keys are unique and Add cannot hit a
				// duplicate; the row's id plays no part in the key.
				keymap.Add( i, _recoards[ i ] );
			}
			_keymap = keymap;
		}

			/// <summary>
			/// Names each slot position of the record table, _0 for the empty row up to _45, with
			/// member values equal to their positions. That is one member per slot counted by
			/// RECORD_COUNT. It is private, so only this class can refer to it.
			/// </summary>
			private enum	RIDX : System.Int32 {
				 _0 =  0
				,_1 =  1
				,_2 =  2
				,_3 =  3
				,_4 =  4
				,_5 =  5
				,_6 =  6
				,_7 =  7
				,_8 =  8
				,_9 =  9
				,_10 =  10
				,_11 =  11
				,_12 =  12
				,_13 =  13
				,_14 =  14
				,_15 =  15
				,_16 =  16
				,_17 =  17
				,_18 =  18
				,_19 =  19
				,_20 =  20
				,_21 =  21
				,_22 =  22
				,_23 =  23
				,_24 =  24
				,_25 =  25
				,_26 =  26
				,_27 =  27
				,_28 =  28
				,_29 =  29
				,_30 =  30
				,_31 =  31
				,_32 =  32
				,_33 =  33
				,_34 =  34
				,_35 =  35
				,_36 =  36
				,_37 =  37
				,_38 =  38
				,_39 =  39
				,_40 =  40
				,_41 =  41
				,_42 =  42
				,_43 =  43
				,_44 =  44
				,_45 =  45
			}
		/// <summary>
		/// The record table, read through recoards and indexed by _keymap. Row 0 is the empty row:
		/// None ids, zero numbers, empty strings and five None enemies. Rows 1 to 45 follow in id
		/// order, in fifteen groups of three that share a category. Across those rows the adjust
		/// values, level-up rates, money, reward items and rates, and exp are identical. What
		/// varies is id, value, name, person, chara, rod, category, the opponent in slot 0, help
		/// and releaseVer. Select and the category lists rely on this row order.
		/// </summary>
		private static readonly ChampionShip[]	_recoards = new ChampionShip[ RECORD_COUNT ]{
			new ChampionShip(
				App.MasterEnum.ChampionShip.None
				,0
				,new Lstring(string.Empty, string.Empty)
				,App.MasterEnum.Person.None
				,0
				,string.Empty
				,App.MasterEnum.Rod.None
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,0
				,0
				,0
				,0
				,0
				,0
				,0
				,0
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,0
				,0
				,new Lstring(string.Empty, string.Empty)
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0001
				,1
				,new Lstring("マスター・カリバー", "卡利巴大师")
				,App.MasterEnum.Person.Person_030
				,1
				,"emc_0801"
				,App.MasterEnum.Rod.Rod_0032
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10111, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ウィングブルムが相手よ。\nHPとぼうぎょが高いから 必殺技を\nいっぱい使って ダメージを稼がないと\nなかなか倒れてくれないわ。", "对手是风翼布尔姆。\r\n它的HP和防御力都很高，\r\n一定要多用必杀技\r\n来提升伤害。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0002
				,2
				,new Lstring("英雄王アーサー", "英雄王亚瑟")
				,App.MasterEnum.Person.Person_031
				,1
				,"emc_1101"
				,App.MasterEnum.Rod.Rod_0025
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10121, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("フレイムブルムが相手よ。\nブレイブバーストで 得意のこうげきを\n上昇してからの グランドシェイクは\nとても危険よ。", "对手是火焰布尔姆。\r\n它会先用勇气增幅能提升它最擅长的攻击力，\r\n然后再发动大地震荡，\r\n非常危险。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0003
				,3
				,new Lstring("魔王ガブリエル", "魔王加百列")
				,App.MasterEnum.Person.Person_032
				,1
				,"emc_1601"
				,App.MasterEnum.Rod.Rod_0027
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10131, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("アクアブルムが相手よ。\n魔界のロッドと しゅんぱつによる\nすばやさアップ の組み合わせで\n通常攻撃を 数多く繰り出してくるわ。", "对手是奔流布尔姆。\r\n魔界之杖和瞬发\r\n会提升它速度，\r\n提高普通攻击的频率。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0004
				,4
				,new Lstring("マスター・カリバー", "卡利巴大师")
				,App.MasterEnum.Person.Person_030
				,2
				,"emc_0801"
				,App.MasterEnum.Rod.Rod_0032
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10211, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ジュラガウルスが相手よ。\nこうげきを高めてから 必殺技を\n使われると 一気に大ダメージを受けるわ。\nこうげきを下げるのが有効よ。", "对手是玖拉加乌尔斯。\r\n它会提升攻击力后使出必杀技，\r\n一旦命中就会受到巨大伤害。\r\n最好先降低它的攻击力。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0005
				,5
				,new Lstring("英雄王アーサー", "英雄王亚瑟")
				,App.MasterEnum.Person.Person_031
				,2
				,"emc_1101"
				,App.MasterEnum.Rod.Rod_0025
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10221, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ボルトガウルスが相手よ。\nすばやさを高めた メテオショットは強力で\nあっという間に やれてしまうわ。\nなんとかして すばやさを下げたいわね。", "对手是电光加乌尔斯。\r\n提升速度后的流星坠落非常强悍，\r\n瞬间就会被干掉。\r\n一定要注意降低它的速度。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0006
				,6
				,new Lstring("魔王ガブリエル", "魔王加百列")
				,App.MasterEnum.Person.Person_032
				,2
				,"emc_1601"
				,App.MasterEnum.Rod.Rod_0027
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10231, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("メカガウルスが相手よ。\nHPが高くて せんてひっしょうの威力を\nなかなか下げられないわ。\nオーラベールで無効化できないかしら…", "对手是机器加乌尔斯。\r\nHP很高，先手必胜的威力\r\n非常强劲。\r\n能不能用光之纱抵消呢……")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0007
				,7
				,new Lstring("マスター・カリバー", "卡利巴大师")
				,App.MasterEnum.Person.Person_030
				,5
				,"emc_0801"
				,App.MasterEnum.Rod.Rod_0032
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10311, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("マッシュヘッグが相手よ。\nじんわりキュアを使われると\nどんどん回復されるから困る…\n使われる前にHPを削り切りたいわ。", "对手是玛修海格。\r\n它会用渗透治疗\r\n不断地回复自己的HP，很是麻烦……\r\n最好在它使用这招之前，尽可能削减它的HP。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0008
				,8
				,new Lstring("英雄王アーサー", "英雄王亚瑟")
				,App.MasterEnum.Person.Person_031
				,5
				,"emc_1101"
				,App.MasterEnum.Rod.Rod_0025
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10321, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ムッシュヘッグが相手よ。\n天竜のめぐみと癒しの心得の\n組み合わせで回復量がすごいよ。\nウィザードロッドをためしてみて！", "对手是姆修海格。\r\n天龙恩惠和治愈心得的组合，\r\n使得它的HP回复量非常可怕。\r\n试试巫师之杖吧！")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0009
				,9
				,new Lstring("魔王ガブリエル", "魔王加百列")
				,App.MasterEnum.Person.Person_032
				,5
				,"emc_1601"
				,App.MasterEnum.Rod.Rod_0027
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10331, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ブッシュヘッグが相手よ。\n高いぼうぎょをガイアウォールで\nさらに強化されると ダメージを\n与えにくくなるから 気をつけて！", "对手是布修海格。\r\n它会用盖亚之墙强化本就\r\n很高的防御力，这样就更难造成\r\n伤害了，一定要小心！")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0010
				,10
				,new Lstring("マスター・カリバー", "卡利巴大师")
				,App.MasterEnum.Person.Person_030
				,6
				,"emc_0801"
				,App.MasterEnum.Rod.Rod_0032
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10411, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("トリーダが相手よ。\nショートチャージ のアビリティで\n短期決着を 狙ってくるわ。\n必殺技に耐えれるHPが 欲しいね。", "对手是特利达。\r\n它会用急速蓄力的技能\r\n以求速战速决。\r\n我们得有扛得住它必杀技的HP。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0011
				,11
				,new Lstring("英雄王アーサー", "英雄王亚瑟")
				,App.MasterEnum.Person.Person_031
				,6
				,"emc_1101"
				,App.MasterEnum.Rod.Rod_0025
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10421, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("モヒーダが相手よ。\nすばやさ依存の必殺技を 多用するわ。\nすばやさを下げて ダメージを抑えましょう。", "对手是莫西达。\r\n它经常会使用依赖于速度的必杀技。\r\n降低它的速度，就能减少伤害。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0012
				,12
				,new Lstring("魔王ガブリエル", "魔王加百列")
				,App.MasterEnum.Person.Person_032
				,6
				,"emc_1601"
				,App.MasterEnum.Rod.Rod_0027
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10431, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("アヒーダが相手よ。\n情熱ブレスは HPが多いほど強いわ。\n威圧 のアビリティで必殺技のチャージを\n延長して先にダメージを与えましょう。", "对手是阿西达。\r\nHP越多，热情吐息的威力就越强。\r\n用威压技能延长必杀技的蓄力时间，\r\n然后尽可能多地给予伤害吧。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0013
				,13
				,new Lstring("マスター・カリバー", "卡利巴大师")
				,App.MasterEnum.Person.Person_030
				,7
				,"emc_0801"
				,App.MasterEnum.Rod.Rod_0032
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10511, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ポピュラタンが相手よ。\nHPが高くてキュアも使うから\n時間制限がキツいかも…\nキュアダウンの効果が有効だよ。", "对手是波比拉坦。\r\nHP很高，还会使用治疗术，\r\n时间方面比较紧张……\r\n可以多加利用治疗降低的效果。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0014
				,14
				,new Lstring("英雄王アーサー", "英雄王亚瑟")
				,App.MasterEnum.Person.Person_031
				,7
				,"emc_1101"
				,App.MasterEnum.Rod.Rod_0025
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10521, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("リヴァイアタンが相手よ。\nぼうぎょが高いから長期戦になりがち。\n少しずつ確実にHPを減らされるから\n回復しながら戦いたいところね…", "对手是利维坦。\r\n防御力很高，容易陷入持久战。\r\n我们的HP会不断地减少，\r\n战斗的时候要注意回复……")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0015
				,15
				,new Lstring("魔王ガブリエル", "魔王加百列")
				,App.MasterEnum.Person.Person_032
				,7
				,"emc_1601"
				,App.MasterEnum.Rod.Rod_0027
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10531, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ソフタンが相手よ。\n快眠のゆりかごで眠らされると\n無防備になって一方的にダメージを\n受けてしまうから気をつけて！", "对手是索弗坦。\r\n一旦被它的催眠摇篮催眠了，\r\n就会毫无防备地遭受对方的猛攻，\r\n一定要注意！")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0016
				,16
				,new Lstring("マスター・カリバー", "卡利巴大师")
				,App.MasterEnum.Person.Person_030
				,9
				,"emc_0801"
				,App.MasterEnum.Rod.Rod_0032
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10611, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ニョロロンガルドが相手よ。\n天竜のカミツキのHP回復効果が\n癒しの心得のアビリティで増大してるわ。\nショートチャージも厄介だわ。", "对手是纽隆加尔德。\r\n治愈心得这个技能\r\n能提升天龙之咬的HP回复效果。\r\n极速蓄力也是非常麻烦。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0017
				,17
				,new Lstring("英雄王アーサー", "英雄王亚瑟")
				,App.MasterEnum.Person.Person_031
				,9
				,"emc_1101"
				,App.MasterEnum.Rod.Rod_0025
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10621, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("バジリンガルドが相手よ。\n脱力のりゅうげきのアビリティで\nこうげきを下げられるわ。\n豪傑のきはくで 防いで！", "对手是巴基琳加尔德。\r\n脱力龙击这个技能\r\n会降低我们的攻击力。\r\n用豪杰气魄来抵御吧！")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0018
				,18
				,new Lstring("魔王ガブリエル", "魔王加百列")
				,App.MasterEnum.Person.Person_032
				,9
				,"emc_1601"
				,App.MasterEnum.Rod.Rod_0027
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10631, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("トサカンガルドが相手よ。\n獣王のたましいのアビリティ効果で\nブレードファングの4段ヒットが\nとても強化されているわ。", "对手是特萨甘加尔德。\r\n兽王之魂的效果\r\n能让利牙之刃的四段攻击\r\n得到大幅强化。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0019
				,19
				,new Lstring("マスター・カリバー", "卡利巴大师")
				,App.MasterEnum.Person.Person_030
				,10
				,"emc_0801"
				,App.MasterEnum.Rod.Rod_0032
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10711, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("パチ・クリが相手よ。\nこうげきを底上げしつつロックオンで\n必中状態になるから気をつけて。\nぼうぎょを上げれば耐えられるわ。", "对手是帕奇库里。\r\n它会在提升攻击力后锁定目标，\r\n进入必中状态，一定要小心。\r\n提升自己的防御力，就能抵挡住了。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0020
				,20
				,new Lstring("英雄王アーサー", "英雄王亚瑟")
				,App.MasterEnum.Person.Person_031
				,10
				,"emc_1101"
				,App.MasterEnum.Rod.Rod_0025
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10721, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ポチ・クリが相手よ。\n癒しの心得のアビリティで強化された\nリフレッシュは回復量がすごいよ。", "对手是波奇库里。\r\n在治愈心得的强化下，\r\n放松精神的回复量非常可观。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0021
				,21
				,new Lstring("魔王ガブリエル", "魔王加百列")
				,App.MasterEnum.Person.Person_032
				,10
				,"emc_1601"
				,App.MasterEnum.Rod.Rod_0027
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10731, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ムシ・クリが相手よ。\n状態変化重視の戦いをしてくるわ。\n通常攻撃が多いけど 魔界のロッドで\n絶え間なく連撃されると危険よ！", "对手是姆西库里。\r\n它的战术重视状态变化。\r\n虽然多是普通攻击，不过魔界之杖\r\n会让它接连不断地发动连击，很是危险！")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0022
				,22
				,new Lstring("マスター・カリバー", "卡利巴大师")
				,App.MasterEnum.Person.Person_030
				,11
				,"emc_0801"
				,App.MasterEnum.Rod.Rod_0032
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10811, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ポヨマットが相手よ。\n瀕死状態になると 一度だけ無敵になるよ。\nその間に たくさん攻撃されちゃうの…\n無敵を解除できる 必殺技があるよね…？", "对手是波约玛特。\r\n陷入濒死后，就会进入一次无敌状态。\r\n在此期间就会遭受它的猛烈攻击……\r\n是不是有什么必杀技能解除无敌状态呢……")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0023
				,23
				,new Lstring("英雄王アーサー", "英雄王亚瑟")
				,App.MasterEnum.Person.Person_031
				,11
				,"emc_1101"
				,App.MasterEnum.Rod.Rod_0025
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10821, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ニャオマットが相手よ。\n通常攻撃に回復効果が付与してるわ。\nのんびりしてたらHPをすぐに回復されるよ。\n快眠のゆりかごで 眠らせたいなぁ。", "对手是喵玛特。\r\n普通攻击会附加回复效果。\r\n如果不多注意的话，它的HP会马上回满。\r\n可以用催眠摇篮让它睡着。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0024
				,24
				,new Lstring("魔王ガブリエル", "魔王加百列")
				,App.MasterEnum.Person.Person_032
				,11
				,"emc_1601"
				,App.MasterEnum.Rod.Rod_0027
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10831, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("バブマットが相手よ。\nぼうぎょとかいひが とても高いわ。\nおまけに HPも少しずつ回復されるよ。\n必殺技でダメージを与え続けましょう。", "对手是巴布玛特。\r\n防御非常高。\r\n而且HP还会自动回复。\r\n最好用必杀技不断地施加压力。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0025
				,25
				,new Lstring("マスター・カリバー", "卡利巴大师")
				,App.MasterEnum.Person.Person_030
				,3
				,"emc_0801"
				,App.MasterEnum.Rod.Rod_0032
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10911, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("パカロンが相手よ。\nクリティカルヒット狙いの戦いをするわ。\n会心のひらめき+2とクリティカルモード+2に\n会心のカミツキ+2で絶対にクリティカルだよ。", "对手是帕卡龙。\r\n它的会心率非常高。\r\n会心之闪+2和会心模式+2\r\n能让会心之咬+2绝对命中要害。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0026
				,26
				,new Lstring("英雄王アーサー", "英雄王亚瑟")
				,App.MasterEnum.Person.Person_031
				,3
				,"emc_1101"
				,App.MasterEnum.Rod.Rod_0025
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10921, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("シーロンが相手よ。\nコンボオーラで連撃を強化されると\n通常攻撃の手数が多すぎて大変よ。\n慌てず慎重に戦いましょう。", "对手是希龙。\r\n连击光环强化了连击后，\r\n普通攻击的命中数就会非常多。\r\n不要慌张，慎重应对。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0027
				,27
				,new Lstring("魔王ガブリエル", "魔王加百列")
				,App.MasterEnum.Person.Person_032
				,3
				,"emc_1601"
				,App.MasterEnum.Rod.Rod_0027
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_10931, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("クーロンが相手よ。\nブレイブバーストやしゅんぱつでステータスを\n上げつつ通常攻撃メインで戦うわ。\n鬼神化のHITボーナスアップが強力よ。", "对手是酷龙。\r\n它会用勇气增幅或是瞬发等技能\r\n提升能力，发动普通攻击。\r\n鬼神化的HIT奖励提升非常强劲。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0028
				,28
				,new Lstring("マスター・カリバー", "卡利巴大师")
				,App.MasterEnum.Person.Person_030
				,4
				,"emc_0801"
				,App.MasterEnum.Rod.Rod_0032
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11011, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("カイザーが相手よ。\n竜滅の波動やオーラベールで\n抜かりのない万能な戦いをするわ。", "对手是凯撒。\r\n凭借龙灭波动和光之纱，\r\n凯撒可说是无懈可击。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0029
				,29
				,new Lstring("英雄王アーサー", "英雄王亚瑟")
				,App.MasterEnum.Person.Person_031
				,4
				,"emc_1101"
				,App.MasterEnum.Rod.Rod_0025
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11021, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("カイザーが相手よ。\nガイアウォールや瀕死に無敵の\nアビリティなど 防御を重視したスタイルよ。", "对手是凯撒。\r\n这是会使用盖亚之墙和濒死无敌等\r\n技能的重视防御的形态。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0030
				,30
				,new Lstring("魔王ガブリエル", "魔王加百列")
				,App.MasterEnum.Person.Person_032
				,4
				,"emc_1601"
				,App.MasterEnum.Rod.Rod_0027
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11031, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("カイザーが相手よ。\nアビリティと必殺技のすべてが\n連撃を意識した組み合わせで挑んでくるわ。", "对手是凯撒。\r\n它的所有技能和必杀技\r\n都非常有攻击性。")
				,0
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0031
				,31
				,new Lstring("マスター・カリバー", "卡利巴大师")
				,App.MasterEnum.Person.Person_030
				,8
				,"emc_0801"
				,App.MasterEnum.Rod.Rod_0032
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11111, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ヴィーナスが相手よ。\nぼうぎょが高いうえにファングガードの\nアビリティで打たれ強いわ。", "对手是维纳斯。\r\n不仅防御高，\r\n利牙防守还让它更加耐打。")
				,1
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0032
				,32
				,new Lstring("英雄王アーサー", "英雄王亚瑟")
				,App.MasterEnum.Person.Person_031
				,8
				,"emc_1101"
				,App.MasterEnum.Rod.Rod_0025
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11121, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ヴィーナスが相手よ。\nドラゴンソングを使ってからのブレスが\n強力よ。ショートチャージも厄介ね。", "对手是维纳斯\r\n它会在使用龙之歌后接上吐息，\r\n非常强劲。极速蓄力也很麻烦。")
				,1
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0033
				,33
				,new Lstring("魔王ガブリエル", "魔王加百列")
				,App.MasterEnum.Person.Person_032
				,8
				,"emc_1601"
				,App.MasterEnum.Rod.Rod_0027
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11131, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ヴィーナスが相手よ。\n自慢のぼうぎょとかいひをガイアウォールで\nさらに強化するわ。竜滅の波動が欲しいね！", "对手是维纳斯。\r\n它会用盖亚之墙来强化本就已经很高的\r\n防御和回避。最好能有龙灭波动！")
				,1
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0034
				,34
				,new Lstring("マスター・カリバー", "卡利巴大师")
				,App.MasterEnum.Person.Person_030
				,12
				,"emc_0801"
				,App.MasterEnum.Rod.Rod_0032
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11211, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ドラボロスが相手よ。\nファング系の必殺技メインの構成ね。\nオーラベールでダメージを無効化すれば\nとても有利に戦えるわ。", "对手是德拉波罗斯。\r\n攻击以利牙系的必杀技为主。\r\n如果能用光之纱将伤害无效化，\r\n战斗就会轻松很多。")
				,2
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0035
				,35
				,new Lstring("英雄王アーサー", "英雄王亚瑟")
				,App.MasterEnum.Person.Person_031
				,12
				,"emc_1101"
				,App.MasterEnum.Rod.Rod_0025
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11221, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ドラボロスが相手よ。\nブレス系の必殺技メインの構成ね。\nブレスガードのアビリティでダメージを\nおさえながら戦うといいわ。", "对手是德拉波罗斯。\r\n攻击主要以吐息系的必杀技为主。\r\n可以用吐息防御等技能\r\n来降低伤害。")
				,2
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0036
				,36
				,new Lstring("魔王ガブリエル", "魔王加百列")
				,App.MasterEnum.Person.Person_032
				,12
				,"emc_1601"
				,App.MasterEnum.Rod.Rod_0027
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11231, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ドラボロスが相手よ。\nリフレッシュで悪い効果を回復されて\nしまうからドラボロスの特徴を活かして\n暗黒の炎で必殺技を封じたいね。", "对手是德拉波罗斯。\r\n放松精神会回复负面效果，\r\n最好能利用德拉波罗斯的特征，\r\n用暗黑之炎封印必杀技。")
				,2
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0037
				,37
				,new Lstring("マスター・カリバー", "卡利巴大师")
				,App.MasterEnum.Person.Person_030
				,13
				,"emc_0801"
				,App.MasterEnum.Rod.Rod_0032
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11311, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("モォーシマイデスが相手よ。\nラスト・ファングは威力が高いうえに\nキュアダウンの効果もついているよ。", "对手是莫西麦迪斯。\r\n终极利牙不仅威力高，\r\n而且还有治疗降低的效果。")
				,3
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0038
				,38
				,new Lstring("英雄王アーサー", "英雄王亚瑟")
				,App.MasterEnum.Person.Person_031
				,13
				,"emc_1101"
				,App.MasterEnum.Rod.Rod_0025
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11321, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("モォーシマイデスが相手よ。\nフレアブレスは必中効果がついてるから\nカウンターが効かないのを覚えておいて。", "对手是莫西麦迪斯。\r\n火焰吐息有必中效果，\r\n反击没有效果，一定要注意。")
				,3
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0039
				,39
				,new Lstring("魔王ガブリエル", "魔王加百列")
				,App.MasterEnum.Person.Person_032
				,13
				,"emc_1601"
				,App.MasterEnum.Rod.Rod_0027
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11331, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("モォーシマイデスが相手よ。\nファング系の必殺技ばかりの構成よ。\n単発系にはオーラベールが有効ね。", "对手是莫西麦迪斯。\r\n必杀技基本都是利牙系的。\r\n光之纱对这些单击系的技能很有效果。")
				,3
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0040
				,40
				,new Lstring("マスター・カリバー", "卡利巴大师")
				,App.MasterEnum.Person.Person_030
				,14
				,"emc_0801"
				,App.MasterEnum.Rod.Rod_0032
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11411, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ポテムシャンロンが相手よ。\n逆鱗のかまえはロックオン状態で\n無効化できるから覚えておいてね。", "对手是波特姆夏龙。\r\n逆鳞之势可以用锁定状态破解，\r\n一定要记住。")
				,2
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0041
				,41
				,new Lstring("英雄王アーサー", "英雄王亚瑟")
				,App.MasterEnum.Person.Person_031
				,14
				,"emc_1101"
				,App.MasterEnum.Rod.Rod_0025
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11421, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ポテムシャンロンが相手よ。\n逆鱗のかまえは竜滅の波動も\nカウンターしちゃうけどパニッシュロッド\nならカウンター効果をリセットできるよ。", "对手是波特姆夏龙。\r\n逆鳞之势连龙灭波动\r\n都可以反击，不过用惩罚之杖\r\n可以抵消反击效果。")
				,2
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0042
				,42
				,new Lstring("魔王ガブリエル", "魔王加百列")
				,App.MasterEnum.Person.Person_032
				,14
				,"emc_1601"
				,App.MasterEnum.Rod.Rod_0027
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11431, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ポテムシャンロンが相手よ。\nグランドシェイクは威力が高くて\n危険だけどオーラベールを使えば\n回避することができるわ。", "对手是波特姆夏龙。\r\n大地震动的威力很高，非常危险，\r\n不过可以用\r\n光之纱进行回避。")
				,2
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0043
				,43
				,new Lstring("マスター・カリバー", "卡利巴大师")
				,App.MasterEnum.Person.Person_030
				,15
				,"emc_0801"
				,App.MasterEnum.Rod.Rod_0032
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11511, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ガブリガブガが相手よ。\n高いHPを活かして先手必勝してくるわ。", "对手是加布利加布加。\r\n它会利用自己超高的HP，先下手为强。")
				,3
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0044
				,44
				,new Lstring("英雄王アーサー", "英雄王亚瑟")
				,App.MasterEnum.Person.Person_031
				,15
				,"emc_1101"
				,App.MasterEnum.Rod.Rod_0025
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11521, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ガブリガブガが相手よ。\n肉をたべるの必殺技を使われると\nHPが全回復されてしまうよ。", "对手是加布利加布加。\r\n一旦它使用了吃肉的必杀技，\r\nHP就会完全回复。")
				,3
			),
			new ChampionShip(
				App.MasterEnum.ChampionShip.ChampionShip_0045
				,45
				,new Lstring("魔王ガブリエル", "魔王加百列")
				,App.MasterEnum.Person.Person_032
				,15
				,"emc_1601"
				,App.MasterEnum.Rod.Rod_0027
				,new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_11531, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,1.2f
				,0.4f
				,0.4f
				,1000
				,App.MasterEnum.Item.Item_0081
				,5000
				,App.MasterEnum.Item.Item_0013
				,15
				,App.MasterEnum.Item.Item_0023
				,15
				,App.MasterEnum.Item.Item_0033
				,15
				,App.MasterEnum.Item.Item_0043
				,15
				,App.MasterEnum.Item.Item_0053
				,15
				,App.MasterEnum.Item.Item_0063
				,15
				,App.MasterEnum.Item.Item_0071
				,10
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,App.MasterEnum.Item.None
				,0
				,640
				,320
				,new Lstring("ガブリガブガが相手よ。\n肉をたべる対策でキュアダウンや\n暗黒の炎で必殺技を封印するのが\nおススメだよ。", "对手是加布利加布加。\r\n要对付它的吃肉，\r\n推荐使用治疗降低或暗黑之炎\r\n封印它的必杀技。")
				,3
			),
		};
	}
}
