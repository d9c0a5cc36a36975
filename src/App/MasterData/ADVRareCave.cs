/*
 * Holds a fixed table of rare cave encounter records and picks one record's ID per level by
 * weighted draw. Each record has a step level from 1 to 3, a weight ratio, five enemy slots, map
 * and item-count rate arrays, and twenty item/ratio pairs. Preprocess groups the non-None records
 * by level into per-level weight lists, totals and starting array positions; Lottery reads those
 * three arrays, so Preprocess has to run first. The draw yields a position within a level's list,
 * which becomes a record index by adding that level's start position, so the records of one level
 * must stay contiguous in the array. Select looks a record up by its integer key.
 */
using System.Collections.Generic;
using UnityEngine;

namespace App.MasterData
{
	/// <summary>
	/// マスタデータ: ADV レアな洞窟進入マスタ
	/// </summary>
	///
	/// 本データはコードにより自動生成されます。
	/// 直接の修正は行わないでください。
	public class ADVRareCave
	{
		/// <summary>
		/// enum "ADVRareCave" の定義
		/// </summary>
		private enum RIDX
		{
			/// <summary>
			/// Positions in _recoards used by _keymap; _1 to _3 are array indexes, not the record
			/// keys 101, 201 and 301.
			/// </summary>
			_0 = 0,
			_1,
			_2,
			_3,
		}

		/// <summary>
		/// Number of cave levels; levels are 1-based, so level n uses slot n - 1 of the three
		/// per-level arrays, and a record or argument with level 0 or above 3 causes an index out
		/// of range.
		/// </summary>
		private const int LevelMax = 3;
		/// <summary>
		/// One weight list per level, built by Preprocess in array order; it is null before
		/// Preprocess runs, and a slot stays null if no record has that level.
		/// </summary>
		private static List<int>[] ratiosByLevel = null;
		/// <summary>
		/// Array index of the first record of each level; Lottery adds it to the draw's result to
		/// recover the record.
		/// </summary>
		private static int[] startIndexByLevel = null;
		/// <summary>
		/// Sum of the weights in each level's list, passed to the draw together with the list.
		/// Example: in the shown data every level has one weight of 1, so each total is 1.
		/// </summary>
		private static int[] totalRatioByLevel = null;

		/// <summary>
		/// ID
		/// </summary>
		private App.MasterEnum.ADVRareCave id_;
		/// <summary>
		/// 識別値
		/// </summary>
		private int value_;
		/// <summary>
		/// 洞窟の歩数レベル
		/// </summary>
		private int level_;
		/// <summary>
		/// 洞窟内会話と対戦の順序番号
		/// </summary>
		private int seqNumber_;
		/// <summary>
		/// 発生率
		/// </summary>
		private int ratio_;
		/// <summary>
		/// 対戦ラウンドの敵
		/// </summary>
		private App.MasterEnum.Enemy[] rounds_;
		/// <summary>
		/// 地図が見つかる確率
		/// </summary>
		private int[] mapFindRates_;
		/// <summary>
		/// 見つかるアイテム数の確率
		/// </summary>
		private int[] itemFindNumRates_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem1_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio1_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem2_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio2_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem3_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio3_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem4_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio4_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem5_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio5_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem6_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio6_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem7_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio7_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem8_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio8_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem9_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio9_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem10_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio10_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem11_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio11_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem12_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio12_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem13_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio13_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem14_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio14_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem15_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio15_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem16_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio16_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem17_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio17_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem18_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio18_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem19_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio19_;
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		private App.MasterEnum.Item findItem20_;
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		private int findItemRatio20_;


		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id">ID</param>
		/// <param name="value">識別値</param>
		/// <param name="level">洞窟の歩数レベル</param>
		/// <param name="seqNumber">洞窟内会話と対戦の順序番号</param>
		/// <param name="ratio">発生率</param>
		/// <param name="rounds">対戦ラウンドの敵</param>
		/// <param name="mapFindRates">地図が見つかる確率</param>
		/// <param name="itemFindNumRates">見つかるアイテム数の確率</param>
		/// <param name="findItem1">見つかるアイテム</param>
		/// <param name="findItemRatio1">見つかるアイテム出力確率</param>
		/// <param name="findItem2">見つかるアイテム</param>
		/// <param name="findItemRatio2">見つかるアイテム出力確率</param>
		/// <param name="findItem3">見つかるアイテム</param>
		/// <param name="findItemRatio3">見つかるアイテム出力確率</param>
		/// <param name="findItem4">見つかるアイテム</param>
		/// <param name="findItemRatio4">見つかるアイテム出力確率</param>
		/// <param name="findItem5">見つかるアイテム</param>
		/// <param name="findItemRatio5">見つかるアイテム出力確率</param>
		/// <param name="findItem6">見つかるアイテム</param>
		/// <param name="findItemRatio6">見つかるアイテム出力確率</param>
		/// <param name="findItem7">見つかるアイテム</param>
		/// <param name="findItemRatio7">見つかるアイテム出力確率</param>
		/// <param name="findItem8">見つかるアイテム</param>
		/// <param name="findItemRatio8">見つかるアイテム出力確率</param>
		/// <param name="findItem9">見つかるアイテム</param>
		/// <param name="findItemRatio9">見つかるアイテム出力確率</param>
		/// <param name="findItem10">見つかるアイテム</param>
		/// <param name="findItemRatio10">見つかるアイテム出力確率</param>
		/// <param name="findItem11">見つかるアイテム</param>
		/// <param name="findItemRatio11">見つかるアイテム出力確率</param>
		/// <param name="findItem12">見つかるアイテム</param>
		/// <param name="findItemRatio12">見つかるアイテム出力確率</param>
		/// <param name="findItem13">見つかるアイテム</param>
		/// <param name="findItemRatio13">見つかるアイテム出力確率</param>
		/// <param name="findItem14">見つかるアイテム</param>
		/// <param name="findItemRatio14">見つかるアイテム出力確率</param>
		/// <param name="findItem15">見つかるアイテム</param>
		/// <param name="findItemRatio15">見つかるアイテム出力確率</param>
		/// <param name="findItem16">見つかるアイテム</param>
		/// <param name="findItemRatio16">見つかるアイテム出力確率</param>
		/// <param name="findItem17">見つかるアイテム</param>
		/// <param name="findItemRatio17">見つかるアイテム出力確率</param>
		/// <param name="findItem18">見つかるアイテム</param>
		/// <param name="findItemRatio18">見つかるアイテム出力確率</param>
		/// <param name="findItem19">見つかるアイテム</param>
		/// <param name="findItemRatio19">見つかるアイテム出力確率</param>
		/// <param name="findItem20">見つかるアイテム</param>
		/// <param name="findItemRatio20">見つかるアイテム出力確率</param>
		public ADVRareCave(
			App.MasterEnum.ADVRareCave id
			,int value
			,int level
			,int seqNumber
			,int ratio
			,App.MasterEnum.Enemy[] rounds
			,int[] mapFindRates
			,int[] itemFindNumRates
			,App.MasterEnum.Item findItem1
			,int findItemRatio1
			,App.MasterEnum.Item findItem2
			,int findItemRatio2
			,App.MasterEnum.Item findItem3
			,int findItemRatio3
			,App.MasterEnum.Item findItem4
			,int findItemRatio4
			,App.MasterEnum.Item findItem5
			,int findItemRatio5
			,App.MasterEnum.Item findItem6
			,int findItemRatio6
			,App.MasterEnum.Item findItem7
			,int findItemRatio7
			,App.MasterEnum.Item findItem8
			,int findItemRatio8
			,App.MasterEnum.Item findItem9
			,int findItemRatio9
			,App.MasterEnum.Item findItem10
			,int findItemRatio10
			,App.MasterEnum.Item findItem11
			,int findItemRatio11
			,App.MasterEnum.Item findItem12
			,int findItemRatio12
			,App.MasterEnum.Item findItem13
			,int findItemRatio13
			,App.MasterEnum.Item findItem14
			,int findItemRatio14
			,App.MasterEnum.Item findItem15
			,int findItemRatio15
			,App.MasterEnum.Item findItem16
			,int findItemRatio16
			,App.MasterEnum.Item findItem17
			,int findItemRatio17
			,App.MasterEnum.Item findItem18
			,int findItemRatio18
			,App.MasterEnum.Item findItem19
			,int findItemRatio19
			,App.MasterEnum.Item findItem20
			,int findItemRatio20
		)
		{
			// Stores each argument through its private setter; arrays are kept by reference, so
			// the array passed in becomes the record's array.
			this.id                  = id;
			this.value               = value;
			// level is what Preprocess groups by, and it must be 1 to 3 for any record other than
			// None.
			this.level               = level;
			this.seqNumber           = seqNumber;
			// ratio is the draw weight within the level; each shown non-None record uses 1.
			this.ratio               = ratio;
			this.rounds              = rounds;
			// Every shown record passes four-entry rate arrays and a five-entry rounds array; the
			// constructor checks no lengths, so a table entry with other lengths is stored as
			// given.
			this.mapFindRates        = mapFindRates;
			this.itemFindNumRates    = itemFindNumRates;
			// The twenty item/ratio pairs are separate fields rather than an array; in every shown
			// record each item is None with ratio 0.
			this.findItem1           = findItem1;
			this.findItemRatio1      = findItemRatio1;
			this.findItem2           = findItem2;
			this.findItemRatio2      = findItemRatio2;
			this.findItem3           = findItem3;
			this.findItemRatio3      = findItemRatio3;
			this.findItem4           = findItem4;
			this.findItemRatio4      = findItemRatio4;
			this.findItem5           = findItem5;
			this.findItemRatio5      = findItemRatio5;
			this.findItem6           = findItem6;
			this.findItemRatio6      = findItemRatio6;
			this.findItem7           = findItem7;
			this.findItemRatio7      = findItemRatio7;
			this.findItem8           = findItem8;
			this.findItemRatio8      = findItemRatio8;
			this.findItem9           = findItem9;
			this.findItemRatio9      = findItemRatio9;
			this.findItem10          = findItem10;
			this.findItemRatio10     = findItemRatio10;
			this.findItem11          = findItem11;
			this.findItemRatio11     = findItemRatio11;
			this.findItem12          = findItem12;
			this.findItemRatio12     = findItemRatio12;
			this.findItem13          = findItem13;
			this.findItemRatio13     = findItemRatio13;
			this.findItem14          = findItem14;
			this.findItemRatio14     = findItemRatio14;
			this.findItem15          = findItem15;
			this.findItemRatio15     = findItemRatio15;
			this.findItem16          = findItem16;
			this.findItemRatio16     = findItemRatio16;
			this.findItem17          = findItem17;
			this.findItemRatio17     = findItemRatio17;
			this.findItem18          = findItem18;
			this.findItemRatio18     = findItemRatio18;
			this.findItem19          = findItem19;
			this.findItemRatio19     = findItemRatio19;
			this.findItem20          = findItem20;
			this.findItemRatio20     = findItemRatio20;
		}

		/// <summary>
		/// 發生率から抽選を実施し、対象のエンカウントIDを返す
		/// </summary>
		/// <param name="level">洞窟の歩数レベル</param>
		public static App.MasterEnum.ADVRareCave Lottery(int level)
		{
			// Lottery must follow Preprocess, because before it ratiosByLevel is null and this
			// line throws. level must be 1 to 3.
			var rates = ratiosByLevel[level - 1];
			var totalRate = totalRatioByLevel[level - 1];
			// Utility.LotteryByRateArray receives the level's weights and their total, and its
			// result is used as a position within that list; a negative result means no pick.
			var index = Utility.LotteryByRateArray(rates, totalRate);
			// No pick is reported as the None ID rather than as null or an exception.
			if (index < 0) return App.MasterEnum.ADVRareCave.None;

			// Turns the position within the level's list into a record index. Example: for level 2
			// the list holds only the weight of ADVRareCave_0201 and startIndexByLevel[1] is 2, so
			// a draw of 0 gives index 2 and returns ADVRareCave_0201. This works only while each
			// level's records sit next to each other in _recoards, in the order Preprocess added
			// them.
			index += startIndexByLevel[level - 1];
			// Returns only the ID; Select maps it back to the record.
			return recoards[index].id;
		}

		/// <summary>
		/// Builds the per-level tables that Lottery uses from the static table. All three arrays
		/// are replaced on each call, so calling it again rebuilds the totals from scratch instead
		/// of adding to them.
		/// </summary>
		public static void Preprocess()
		{
			ratiosByLevel = new List<int>[LevelMax];
			totalRatioByLevel = new int[LevelMax];
			startIndexByLevel = new int[LevelMax];
			// Uses recoards.Length, so every array entry, including index 0, is visited.
			var recoardSize = recoards.Length;
			for (int i = 0; i < recoardSize; ++i)
			{
				var instance = recoards[i];
				// The None placeholder has level 0 and would index slot -1, so it must be skipped
				// here.
				if (instance.id == App.MasterEnum.ADVRareCave.None) { continue; }
				var level = instance.level;
				// Levels are 1-based; a record whose level is outside 1 to 3 throws
				// IndexOutOfRangeException on the next line.
				var idx = level - 1;
				// Null until the first record of this level is met.
				var ratios = ratiosByLevel[idx];
				// The first record seen for a level creates its list and fixes its start index at
				// i; later records of that level only append, which assumes they come directly
				// after that first record.
				if (ratios == null)
				{
					ratios = new List<int>();
					ratiosByLevel[idx] = ratios;
					// i counts over the whole array, including the None record at 0, so start
					// indexes are direct positions in _recoards.
					startIndexByLevel[idx] = i;
				}
				// A weight's position in the list equals the record's offset from the level's
				// start, so list order must match array order.
				ratios.Add(instance.ratio);
				// Example: ADVRareCave_0101 sits at index 1 with level 1 and ratio 1, giving
				// ratiosByLevel[0] = [1], startIndexByLevel[0] = 1 and totalRatioByLevel[0] = 1;
				// levels 2 and 3 end with start indexes 2 and 3 and totals of 1.
				totalRatioByLevel[idx] += instance.ratio;
			}
		}
		/// <summary>
		/// レコード列の取得
		/// </summary>
		public static App.MasterData.ADVRareCave[] recoards
		{
			// Returns the shared array itself; Lottery and Preprocess both read records through
			// this property.
			get { return _recoards; }
		}
		/// <summary>
		/// ID
		/// </summary>
		public App.MasterEnum.ADVRareCave id
		{
			get { return id_; } private set { id_ = value; }
		}
		/// <summary>
		/// 識別値
		/// </summary>
		public int value
		{
			// Matches the record's _keymap key: 101, 201 and 301 for levels 1 to 3 in the shown
			// table, and 0 for None.
			get { return value_; } private set { value_ = value; }
		}
		/// <summary>
		/// 洞窟の歩数レベル
		/// </summary>
		public int level
		{
			// Read by Preprocess to choose the per-level slot; only levels 1 to 3 are valid there.
			get { return level_; } private set { level_ = value; }
		}
		/// <summary>
		/// 洞窟内会話と対戦の順序番号
		/// </summary>
		public int seqNumber
		{
			get { return seqNumber_; } private set { seqNumber_ = value; }
		}
		/// <summary>
		/// 発生率
		/// </summary>
		public int ratio
		{
			// The weight that Preprocess appends to its level's list and total; the None record's
			// 0 is never added because that record is skipped.
			get { return ratio_; } private set { ratio_ = value; }
		}
		/// <summary>
		/// 対戦ラウンドの敵
		/// </summary>
		public App.MasterEnum.Enemy[] rounds
		{
			// Returns the stored array itself, so writing into it changes the master record for
			// every reader. Shown records fill only the first slot with an enemy and leave the
			// other four as None.
			get { return rounds_; } private set { rounds_ = value; }
		}
		/// <summary>
		/// 地図が見つかる確率
		/// </summary>
		public int[] mapFindRates
		{
			// Shown non-None records put 100 in the first entry and 0 in the other three, and the
			// None record is all zeros; like rounds, the array is returned by reference.
			get { return mapFindRates_; } private set { mapFindRates_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム数の確率
		/// </summary>
		public int[] itemFindNumRates
		{
			// All four entries are 0 in every shown record.
			get { return itemFindNumRates_; } private set { itemFindNumRates_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem1
		{
			// Items 1 to 20 and their ratios are exposed as separate read-only properties; every
			// shown record leaves all of them at None and 0.
			get { return findItem1_; } private set { findItem1_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio1
		{
			get { return findItemRatio1_; } private set { findItemRatio1_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem2
		{
			get { return findItem2_; } private set { findItem2_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio2
		{
			get { return findItemRatio2_; } private set { findItemRatio2_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem3
		{
			get { return findItem3_; } private set { findItem3_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio3
		{
			get { return findItemRatio3_; } private set { findItemRatio3_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem4
		{
			get { return findItem4_; } private set { findItem4_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio4
		{
			get { return findItemRatio4_; } private set { findItemRatio4_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem5
		{
			get { return findItem5_; } private set { findItem5_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio5
		{
			get { return findItemRatio5_; } private set { findItemRatio5_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem6
		{
			get { return findItem6_; } private set { findItem6_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio6
		{
			get { return findItemRatio6_; } private set { findItemRatio6_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem7
		{
			get { return findItem7_; } private set { findItem7_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio7
		{
			get { return findItemRatio7_; } private set { findItemRatio7_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem8
		{
			get { return findItem8_; } private set { findItem8_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio8
		{
			get { return findItemRatio8_; } private set { findItemRatio8_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem9
		{
			get { return findItem9_; } private set { findItem9_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio9
		{
			get { return findItemRatio9_; } private set { findItemRatio9_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem10
		{
			get { return findItem10_; } private set { findItem10_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio10
		{
			get { return findItemRatio10_; } private set { findItemRatio10_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem11
		{
			get { return findItem11_; } private set { findItem11_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio11
		{
			get { return findItemRatio11_; } private set { findItemRatio11_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem12
		{
			get { return findItem12_; } private set { findItem12_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio12
		{
			get { return findItemRatio12_; } private set { findItemRatio12_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem13
		{
			get { return findItem13_; } private set { findItem13_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio13
		{
			get { return findItemRatio13_; } private set { findItemRatio13_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem14
		{
			get { return findItem14_; } private set { findItem14_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio14
		{
			get { return findItemRatio14_; } private set { findItemRatio14_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem15
		{
			get { return findItem15_; } private set { findItem15_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio15
		{
			get { return findItemRatio15_; } private set { findItemRatio15_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem16
		{
			get { return findItem16_; } private set { findItem16_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio16
		{
			get { return findItemRatio16_; } private set { findItemRatio16_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem17
		{
			get { return findItem17_; } private set { findItem17_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio17
		{
			get { return findItemRatio17_; } private set { findItemRatio17_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem18
		{
			get { return findItem18_; } private set { findItem18_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio18
		{
			get { return findItemRatio18_; } private set { findItemRatio18_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem19
		{
			get { return findItem19_; } private set { findItem19_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio19
		{
			get { return findItemRatio19_; } private set { findItemRatio19_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム
		/// </summary>
		public App.MasterEnum.Item findItem20
		{
			get { return findItem20_; } private set { findItem20_ = value; }
		}
		/// <summary>
		/// 見つかるアイテム出力確率
		/// </summary>
		public int findItemRatio20
		{
			get { return findItemRatio20_; } private set { findItemRatio20_ = value; }
		}

		/// <summary>
		/// 識別値からの逆引きを行う
		/// </summary>
		/// <param name="id">ID</param>
		public static ADVRareCave Select(App.MasterEnum.ADVRareCave id)
		{
			// Keys are the records' value numbers 0, 101, 201 and 301, so the enum's integer value
			// must equal one of them, and anything else returns null. _keymap is filled from
			// _recoards during static initialization, which depends on _recoards being declared
			// above it.
			ADVRareCave record; if (_keymap.TryGetValue((int)id, out record)) return record;
			// The None record is stored under key 0, so Select with the None ID returns that
			// placeholder, not null.
			return null;
		}
		/// <summary>
		/// レコード配列の実体
		/// </summary>
		private static readonly ADVRareCave[] _recoards =
		{
			new App.MasterData.ADVRareCave(App.MasterEnum.ADVRareCave.None, 0, 0, 0, 0, new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}, new int[]{0, 0, 0, 0}, new int[]{0, 0, 0, 0}, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0),
			new App.MasterData.ADVRareCave(App.MasterEnum.ADVRareCave.ADVRareCave_0101, 101, 1, 1, 1, new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_21111, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}, new int[]{100, 0, 0, 0}, new int[]{0, 0, 0, 0}, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0),
			new App.MasterData.ADVRareCave(App.MasterEnum.ADVRareCave.ADVRareCave_0201, 201, 2, 1, 1, new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_21121, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}, new int[]{100, 0, 0, 0}, new int[]{0, 0, 0, 0}, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0),
			new App.MasterData.ADVRareCave(App.MasterEnum.ADVRareCave.ADVRareCave_0301, 301, 3, 1, 1, new App.MasterEnum.Enemy[]{App.MasterEnum.Enemy.Enemy_21131, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None, App.MasterEnum.Enemy.None}, new int[]{100, 0, 0, 0}, new int[]{0, 0, 0, 0}, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0, App.MasterEnum.Item.None, 0),
		};
		/// <summary>
		/// 逆引きテーブルIDの実体
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<int, ADVRareCave> _keymap = new System.Collections.Generic.Dictionary<int, ADVRareCave>()
		{
				{ 0, _recoards[(int)RIDX._0] },
				{ 101, _recoards[(int)RIDX._1] },
				{ 201, _recoards[(int)RIDX._2] },
				{ 301, _recoards[(int)RIDX._3] },
		};
	}
}
