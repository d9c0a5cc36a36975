/*
 * Defines the treasure lottery table and draws treasure rewards from it. Each row names a treasure
 * by value and gives weights in rates, where the array index is the quantity granted and the entry
 * is that quantity's weight. Preprocess flattens every non-zero weight of every row except None
 * into the shared candidate list and sums the weights into _totalRate. Lottery copies that list,
 * repeatedly draws weighted picks, caps them by the possession limit, adds them to the current
 * inventory and returns them. Without a prior Preprocess the list is empty and nothing is drawn.
 */
using System.Collections.Generic;
using UnityEngine;

namespace App.MasterData
{
	public class TreasureLotTable
	{
		/// <summary>
		/// Upper bound on picks per Lottery call. It is also the value of TreasureLotTable_0010 and
		/// the array index used for the RIDX._14 keymap entry, so changing it changes those too.
		/// </summary>
		public const int LotteryMaxNum = 10;

		/// <summary>
		/// Built by Preprocess and only read afterwards; Lottery works on a copy, so draws never
		/// shrink it.
		/// </summary>
		private static List<Elem> _candidateList = new List<Elem>();
		private static int _totalRate = 0;

		/// <summary>
		/// One weighted candidate: a row, a quantity taken from the rates index, and that
		/// quantity's weight.
		/// </summary>
		public struct Elem
		{
			public TreasureLotTable data;
			public int num;
			public int rate;

			/// <summary>
			/// Converts the row's value with Item.ConvertFromRaceSeqNum to get the granted item.
			/// </summary>
			public MasterEnum.Item itemID => Item.ConvertFromRaceSeqNum(data.value);
		}

		#region Master Data
		private static readonly TreasureLotTable[] _recoards = new TreasureLotTable[]{		

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.None,		
			//	<value>
			0  ,
			//	<rates>
			new int[]{0,0,0,0,0,0}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0001,		
			//	<value>
			1  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0002,		
			//	<value>
			2  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0003,		
			//	<value>
			3  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0004,		
			//	<value>
			4  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0005,		
			//	<value>
			5  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0006,		
			//	<value>
			6  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0013,		
			//	<value>
			13  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0012,		
			//	<value>
			12  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0011,		
			//	<value>
			11  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0014,		
			//	<value>
			14  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0015,		
			//	<value>
			15  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0016,		
			//	<value>
			16  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0017,		
			//	<value>
			17  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0018,		
			//	<value>
			18  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0019,		
			//	<value>
			19  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0021,		
			//	<value>
			21  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0022,		
			//	<value>
			22  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0023,		
			//	<value>
			23  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0024,		
			//	<value>
			24  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0025,		
			//	<value>
			25  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0026,		
			//	<value>
			26  ,
			//	<rates>
			new int[]{0,80,15,0,0,5}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0027,		
			//	<value>
			27  ,
			//	<rates>
			new int[]{0,90,7,0,0,3}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0028,		
			//	<value>
			28  ,
			//	<rates>
			new int[]{0,90,7,0,0,3}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0029,		
			//	<value>
			29  ,
			//	<rates>
			new int[]{0,90,7,0,0,3}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0007,		
			//	<value>
			7  ,
			//	<rates>
			new int[]{0,90,7,0,0,3}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0008,		
			//	<value>
			8  ,
			//	<rates>
			new int[]{0,90,7,0,0,3}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0009,		
			//	<value>
			9  ,
			//	<rates>
			new int[]{0,90,7,0,0,3}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0010,		
			//	<value>
			LotteryMaxNum  ,
			//	<rates>
			new int[]{0,99,0,0,0,1}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0020,		
			//	<value>
			20  ,
			//	<rates>
			new int[]{0,99,0,0,0,1}),

		new TreasureLotTable(
			//	<lot_id>
			MasterEnum.TreasureLotTable.TreasureLotTable_0030,		
			//	<value>
			30  ,
			//	<rates>
			new int[]{0,99,0,0,0,1})
		
		,
		};

		/// <summary>
		/// Keys follow the RIDX names while the array is in a different order. For example,
		/// RIDX._13 maps to records[7] and RIDX._7 to records[25], so each key matches its row's
		/// value rather than its position.
		/// </summary>
		private static readonly Dictionary<int,TreasureLotTable> _keymap = new Dictionary<int, TreasureLotTable>(){
		{(int)RIDX._0, _recoards[0]},
		{(int)RIDX._1, _recoards[1]},
		{(int)RIDX._2, _recoards[2]},
		{(int)RIDX._3, _recoards[3]},
		{(int)RIDX._4, _recoards[4]},
		{(int)RIDX._5, _recoards[5]},
		{(int)RIDX._6, _recoards[6]},
		{(int)RIDX._13, _recoards[7]},
		{(int)RIDX._12, _recoards[8]},
		{(int)RIDX._11, _recoards[9]},
		{(int)RIDX._14, _recoards[LotteryMaxNum]},
		{(int)RIDX._15, _recoards[11]},
		{(int)RIDX._16, _recoards[12]},
		{(int)RIDX._17, _recoards[13]},
		{(int)RIDX._18, _recoards[14]},
		{(int)RIDX._19, _recoards[15]},
		{(int)RIDX._21, _recoards[16]},
		{(int)RIDX._22, _recoards[17]},
		{(int)RIDX._23, _recoards[18]},
		{(int)RIDX._24, _recoards[19]},
		{(int)RIDX._25, _recoards[20]},
		{(int)RIDX._26, _recoards[21]},
		{(int)RIDX._27, _recoards[22]},
		{(int)RIDX._28, _recoards[23]},
		{(int)RIDX._29, _recoards[24]},
		{(int)RIDX._7, _recoards[25]},
		{(int)RIDX._8, _recoards[26]},
		{(int)RIDX._9, _recoards[27]},
		{(int)RIDX._10, _recoards[28]},
		{(int)RIDX._20, _recoards[29]},
		{(int)RIDX._30, _recoards[30]}
		};		
		private enum RIDX{
			_0,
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
		};
#endregion

		public TreasureLotTable(
			MasterEnum.TreasureLotTable
			id,
			int
			value,
			int[]
			rates)
		{
			this.id = id;
			this.value = value;
			this.rates = rates;
		}


		public static void Preprocess()
		{
			// Clearing first makes Preprocess repeatable; without it, a second call would
			// duplicate every candidate and double _totalRate.
			_candidateList.Clear();
			_totalRate = 0;

			// リストアップ
			for (int i = 0; i < recoards.Length; i++) {
				var record = recoards[i];

				// The None row is left out, so its weights never enter the draw.
				if (record.id == MasterEnum.TreasureLotTable.None) continue;

				for (int j = 0; j < record.rates.Length; j++) {
					// Zero weights are skipped, so a quantity can be drawn only if its weight is
					// positive. The shown rows yield 87 candidates (27 rows with three weights,
					// three rows with two). Each of the 30 rows sums to 100, giving a total weight
					// of 3000.
					if (record.rates[j] == 0) continue;

					var elem = new Elem();
					elem.data = record;
					// The rates index becomes the quantity: weights {0,80,15,0,0,5} give quantity
					// 1 at weight 80, quantity 2 at weight 15 and quantity 5 at weight 5.
					elem.num = j;
					elem.rate = record.rates[j];

					_candidateList.Add(elem);

					_totalRate += elem.rate;
				}
			}
		}


		public static List<Elem> Lottery()
		{
			// Local copies let each call remove candidates and subtract their weights without
			// touching the prepared list or total.
			var candidateList = new List<Elem>(_candidateList);
			var totalRate = _totalRate;
			var inventory = GameData.current.inventory;

			var elemList = new List<Elem>();

			// 箱数分だけ繰り返し
			for (; ; ) {
				// 出現できないアイテムを排除
				for (int i = candidateList.Count - 1; i >= 0; i--) {
					// Each round first drops every candidate whose treasure is held at exactly
					// TreasureMaxPossessNum and subtracts its weight from the total; walking
					// backwards keeps indices valid while removing.
					int possessNum = TreasurePossessionInventory.instance.PossessNum(candidateList[i].data.value);

					if (possessNum == VarietyParam.instance.TreasureMaxPossessNum) {
						totalRate -= candidateList[i].rate;
						candidateList.RemoveAt(i);
						continue;
					}
				}

				// すでに候補がない場合は終了
				if (candidateList.Count == 0) break;

				// 結果の数に到達したら終了
				if (elemList.Count == LotteryMaxNum) break;

				int selectIdx = -1;
				int selectNum = 0;
				int start = 0;

				// Random.Range with int arguments excludes the upper bound, so adding 1 gives a
				// value from 1 to totalRate inclusive.
				var value = UnityEngine.Random.Range(0, totalRate) + 1;

				// Walks candidates from the end, accumulating weights in start; the first
				// candidate whose cumulative weight reaches value wins. Example with weight 80 at
				// index 0 and 15 at index 1 (total 95): value 10 picks index 1, while value 50
				// makes start 15 and then picks index 0.
				for (int i = candidateList.Count - 1; i >= 0; i--) {
					if (value <= (candidateList[i].rate + start)) {

						int possessNum = TreasurePossessionInventory.instance.PossessNum(candidateList[i].data.value);

						// results
						selectIdx = i;
						selectNum = candidateList[i].num;
						// The granted quantity is trimmed so holdings do not pass the cap: with a
						// cap of 3, holding 2 and drawing 5 grants 1.
						if ((possessNum + selectNum) > VarietyParam.instance.TreasureMaxPossessNum) {
							selectNum = VarietyParam.instance.TreasureMaxPossessNum - possessNum;
						}

						break;
					}

					start += candidateList[i].rate;
				}

				// 届かず終了。これを通るのは確率からいってないです。万が一。
				if (selectIdx < 0) {
					break;
				}

				// The returned element carries the trimmed quantity, while the candidate list
				// entry keeps its original quantity.
				var elem = candidateList[selectIdx];
				elem.num = selectNum;
				elemList.Add(elem);

				// Inventoryへ登録
				var elem2 = candidateList[selectIdx];
				// Each pick is granted at once, so Lottery changes the player's inventory as well
				// as returning results.
				inventory.AddItem(Item.ConvertFromRaceSeqNum(elem2.data.value), selectNum);

				totalRate -= elem2.rate;
				// Only the drawn candidate leaves the list; other quantities of the same row stay
				// and can be drawn later unless the possession check at the start of a round
				// removes them.
				candidateList.RemoveAt(selectIdx);
			}

			// Holds at most LotteryMaxNum elements, or fewer if candidates run out.
			return elemList;
		}

		public static TreasureLotTable[] recoards {get {return _recoards;}} 
		public MasterEnum.TreasureLotTable id { get; private set; }
		public int value { get; private set; }
		public int[] rates { get; private set; }
		public static TreasureLotTable Select(MasterEnum.TreasureLotTable id)
		{
			TreasureLotTable ret;
			if (_keymap.TryGetValue((int)id, out ret)){
				return ret;
			}
			// Unknown ids yield null.
			return null;
		}
	}

}
