using UnityEngine;
using System.Collections.Generic;

namespace App
{
	namespace MasterData
	{
		/// <summary>
		/// Consecutive-hit odds for one health bracket. hitCountRate holds relative weights for the
		/// hit counts, and Preprocess builds cumulative weight sets from them for lookup by maximum
		/// hit count.
		/// </summary>
		public class BattleParamRengeki
		{
		
		//-------------------------------------
		//	Base Data
		//-------------------------------------
			private float hpRate_; //whole
			/// <summary>
			/// Every row in the table uses 0.01.
			/// </summary>
			private float incidence_; //rate
			/// <summary>
			/// Nine weights, per the table's own note covering attack counts 2 to 10. Values are
			/// relative weights, not percentages that sum to 100.
			/// </summary>
			private int[] hitCountRate_; //whole
		//-------------------------------------

			public float hpRate { get { return(hpRate_); } private set { hpRate_ = value; } }
			public float incidence { get { return(incidence_); } private set { incidence_ = value; } }
			public int[] hitCountRate { get { return(hitCountRate_); } private set { hitCountRate_ = value; } }

			/// <summary>
			/// This stays empty until Preprocess runs, so GetRateSet needs Preprocess called first.
			/// </summary>
			private List<RateSet> _rateSetList = new List<RateSet>();
			/// <summary>
			/// A prefix of hitCountRate together with its sum, used as the weights and their total
			/// for a weighted pick.
			/// </summary>
			public class RateSet
			{
				public int totalRate = 0;
				public List<int> rateList = new List<int>();
			}
			/// <summary>
			/// Index is maxRengekiNum minus 2, because the first set covers a maximum of two hits.
			/// For the 50% row, maxRengekiNum 4 gives set 2: rateList {0,10,20}, totalRate 30.
			/// </summary>
			public RateSet GetRateSet(int maxRengekiNum) => Utility.SafeGetArrayElem(_rateSetList, maxRengekiNum-2);
			
			/// <summary>
			/// For each row, builds one RateSet per prefix length of hitCountRate. Set i holds
			/// elements 0 to i and their sum, so the last set covers the whole array.
			/// </summary>
			public static void Preprocess()
			{
				foreach (var master in recoards)
				{
					// Clearing first makes repeated calls rebuild the sets instead of appending
					// duplicates, which would shift every index GetRateSet relies on.
					master._rateSetList.Clear();
					for (int i0 = 0; i0 < master.hitCountRate.Length; i0++)
					{
						var rateSet = new RateSet();
						// Restarts at element 0 for each set, so each set is a full prefix rather
						// than a single step. The work is quadratic in the array length, which is
						// fine for nine entries.
						for (int max = 0; max < i0+1; max++)
						{
							// totalRate can be 0. In the 10% row the first two sets sum 0 and 0+0,
							// so a caller dividing by or drawing below this total must handle
							// zero.
							rateSet.totalRate += master.hitCountRate[max];
							rateSet.rateList.Add(master.hitCountRate[max]);
						}
						master._rateSetList.Add(rateSet);
					}
				}
			}

			public BattleParamRengeki(
					float hpRate
				,	float incidence
				,	int[] hitCountRate
				)
			{
				this.hpRate			= hpRate;
				this.incidence		= incidence;
				this.hitCountRate	= hitCountRate;
			}

			public static BattleParamRengeki[]			recoards { get { return(_recoards); } }
			/// <summary>
			/// Rows are in ascending hpRate order: 0.1, 0.3, 0.5, 0.8, 1.0. The arrays are stored
			/// by reference and exposed through hitCountRate, so changing one at runtime alters the
			/// table until the next Preprocess.
			/// </summary>
			private static readonly BattleParamRengeki[]	_recoards =
			new BattleParamRengeki[]
			{
				new BattleParamRengeki(//10%体力
					  0.1f//float hpRate
					, 0.01f//float incidence
					, new int[]{ 
						//0割	1割	2割	3割	4割	5割	6割	7割	8割	HIT数指定出現率　攻撃回数2～10回までの指定率です。
						0, 0, 10, 40, 50, 50, 50, 50, 50
					}//int[] hitCountRate
					)
				,
				new BattleParamRengeki(//30%体力
					  0.3f//float hpRate
					, 0.01f//float incidence
					, new int[]{ 
						//0割	1割	2割	3割	4割	5割	6割	7割	8割	HIT数指定出現率　攻撃回数2～10回までの指定率です。
						0, 0, 20, 40, 40, 40, 40, 40, 40
					}//int[] hitCountRate
					)
				,
				new BattleParamRengeki(//50%体力
					  0.5f//float hpRate
					, 0.01f//float incidence
					, new int[]{ 
						//0割	1割	2割	3割	4割	5割	6割	7割	8割	HIT数指定出現率　攻撃回数2～10回までの指定率です。
						0, 10, 20, 30, 40, 40, 40, 40, 40
					}//int[] hitCountRate
					)
				,
				new BattleParamRengeki(//80%体力
					  0.8f//float hpRate
					, 0.01f//float incidence
					, new int[]{ 
						//0割	1割	2割	3割	4割	5割	6割	7割	8割	HIT数指定出現率　攻撃回数2～10回までの指定率です。
						0, 20, 20, 30, 30, 30, 30, 30, 30
					}//int[] hitCountRate
					)
				,
				new BattleParamRengeki(//100%体力（上限）
					  1.0f//float hpRate
					, 0.01f//float incidence
					, new int[]{ 
						//0割	1割	2割	3割	4割	5割	6割	7割	8割	HIT数指定出現率　攻撃回数2～10回までの指定率です。
						20, 20, 20, 20, 20, 20, 20, 20, 20
					}//int[] hitCountRate
					)
				,
			};
		}
	}
}
