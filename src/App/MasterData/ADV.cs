using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Adventure courses: their location and level, the breeder skill level that opens them, time and cost, growth adjusts, learning chances in percent, balloons, and what may be found (mapFindRates by MapLevel, itemFindNumRates by item count, items by percent).
	/// </summary>
	public class ADV
	{
		private static bool _RuntimeInitializeOnLoadMethod = false;
		static readonly Dictionary<int, List<ADV>> _recoardsByLocation = new Dictionary<int, List<ADV>>();

		public ADV(global::App.MasterEnum.ADV id, int value, Lstring name, global::App.MasterEnum.ADVLocation location, int level, int BSkillLevel, int takeTime, int cost, float HPAdjust, float POWAdjust, float HITAdjust, float DEFAdjust, float AVOAdjust, float SPDAdjust, int SPLvUpRate, int ABILvUpRate, int SPLeanRate, int ABILeanRate, int balMinNum, int balMaxNum, int balRareRate, int balGoldR, int balGoldN, int[] mapFindRates, int[] itemFindNumRates, global::App.MasterEnum.Item findItem1, int findItemRatio1, global::App.MasterEnum.Item findItem2, int findItemRatio2, global::App.MasterEnum.Item findItem3, int findItemRatio3, global::App.MasterEnum.Item findItem4, int findItemRatio4, global::App.MasterEnum.Item findItem5, int findItemRatio5, global::App.MasterEnum.Item findItem6, int findItemRatio6, global::App.MasterEnum.Item findItem7, int findItemRatio7, global::App.MasterEnum.Item findItem8, int findItemRatio8, global::App.MasterEnum.Item findItem9, int findItemRatio9, global::App.MasterEnum.Item findItem10, int findItemRatio10, global::App.MasterEnum.Item findItem11, int findItemRatio11, global::App.MasterEnum.Item findItem12, int findItemRatio12, global::App.MasterEnum.Item findItem13, int findItemRatio13, global::App.MasterEnum.Item findItem14, int findItemRatio14, global::App.MasterEnum.Item findItem15, int findItemRatio15, global::App.MasterEnum.Item findItem16, int findItemRatio16, global::App.MasterEnum.Item findItem17, int findItemRatio17, global::App.MasterEnum.Item findItem18, int findItemRatio18, global::App.MasterEnum.Item findItem19, int findItemRatio19, global::App.MasterEnum.Item findItem20, int findItemRatio20)
		{
			this.id = id;
			this.value = value;
			this.name = name;
			this.location = location;
			this.level = level;
			this.BSkillLevel = BSkillLevel;
			this.takeTime = takeTime;
			this.cost = cost;
			this.HPAdjust = HPAdjust;
			this.POWAdjust = POWAdjust;
			this.HITAdjust = HITAdjust;
			this.DEFAdjust = DEFAdjust;
			this.AVOAdjust = AVOAdjust;
			this.SPDAdjust = SPDAdjust;
			this.SPLvUpRate = SPLvUpRate;
			this.ABILvUpRate = ABILvUpRate;
			this.SPLeanRate = SPLeanRate;
			this.ABILeanRate = ABILeanRate;
			this.balMinNum = balMinNum;
			this.balMaxNum = balMaxNum;
			this.balRareRate = balRareRate;
			this.balGoldR = balGoldR;
			this.balGoldN = balGoldN;
			this.mapFindRates = mapFindRates;
			this.itemFindNumRates = itemFindNumRates;
			this.findItem1 = findItem1;
			this.findItemRatio1 = findItemRatio1;
			this.findItem2 = findItem2;
			this.findItemRatio2 = findItemRatio2;
			this.findItem3 = findItem3;
			this.findItemRatio3 = findItemRatio3;
			this.findItem4 = findItem4;
			this.findItemRatio4 = findItemRatio4;
			this.findItem5 = findItem5;
			this.findItemRatio5 = findItemRatio5;
			this.findItem6 = findItem6;
			this.findItemRatio6 = findItemRatio6;
			this.findItem7 = findItem7;
			this.findItemRatio7 = findItemRatio7;
			this.findItem8 = findItem8;
			this.findItemRatio8 = findItemRatio8;
			this.findItem9 = findItem9;
			this.findItemRatio9 = findItemRatio9;
			this.findItem10 = findItem10;
			this.findItemRatio10 = findItemRatio10;
			this.findItem11 = findItem11;
			this.findItemRatio11 = findItemRatio11;
			this.findItem12 = findItem12;
			this.findItemRatio12 = findItemRatio12;
			this.findItem13 = findItem13;
			this.findItemRatio13 = findItemRatio13;
			this.findItem14 = findItem14;
			this.findItemRatio14 = findItemRatio14;
			this.findItem15 = findItem15;
			this.findItemRatio15 = findItemRatio15;
			this.findItem16 = findItem16;
			this.findItemRatio16 = findItemRatio16;
			this.findItem17 = findItem17;
			this.findItemRatio17 = findItemRatio17;
			this.findItem18 = findItem18;
			this.findItemRatio18 = findItemRatio18;
			this.findItem19 = findItem19;
			this.findItemRatio19 = findItemRatio19;
			this.findItem20 = findItem20;
			this.findItemRatio20 = findItemRatio20;
		}

		static readonly ADV[] _recoards = new ADV[]
		{
			new ADV(global::App.MasterEnum.ADV.None, 0, new Lstring("", ""), global::App.MasterEnum.ADVLocation.None, 0, 0, 0, 0, 0f, 0f, 0f, 0f, 0f, 0f, 0, 0, 0, 0, 0, 0, 0, 0, 0, new int[] { 0, 0, 0, 0 }, new int[] { 0, 0, 0, 0 }, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0101, 1, new Lstring("Adventure_0101", "Adventure_0101"), global::App.MasterEnum.ADVLocation.HP, 1, 1, 3, 100, 1.1f, 1f, 1f, 1f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0021, 30, global::App.MasterEnum.Item.Item_0022, 30, global::App.MasterEnum.Item.Item_0023, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0102, 2, new Lstring("Adventure_0102", "Adventure_0102"), global::App.MasterEnum.ADVLocation.HP, 2, 2, 6, 200, 1.2f, 1f, 1f, 1f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0031, 30, global::App.MasterEnum.Item.Item_0032, 30, global::App.MasterEnum.Item.Item_0033, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0103, 3, new Lstring("Adventure_0103", "Adventure_0103"), global::App.MasterEnum.ADVLocation.HP, 3, 3, 9, 300, 1.3f, 1f, 1f, 1f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0041, 30, global::App.MasterEnum.Item.Item_0042, 30, global::App.MasterEnum.Item.Item_0043, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0201, 4, new Lstring("Adventure_0201", "Adventure_0201"), global::App.MasterEnum.ADVLocation.POW, 1, 1, 3, 100, 1f, 1.1f, 1f, 1f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0051, 30, global::App.MasterEnum.Item.Item_0052, 30, global::App.MasterEnum.Item.Item_0053, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0202, 5, new Lstring("Adventure_0202", "Adventure_0202"), global::App.MasterEnum.ADVLocation.POW, 2, 2, 6, 200, 1f, 1.2f, 1f, 1f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0061, 30, global::App.MasterEnum.Item.Item_0062, 30, global::App.MasterEnum.Item.Item_0063, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0203, 6, new Lstring("Adventure_0203", "Adventure_0203"), global::App.MasterEnum.ADVLocation.POW, 3, 3, 9, 300, 1f, 1.3f, 1f, 1f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0071, 30, global::App.MasterEnum.Item.Item_0072, 30, global::App.MasterEnum.Item.Item_0073, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0301, 7, new Lstring("Adventure_0301", "Adventure_0301"), global::App.MasterEnum.ADVLocation.HIT, 1, 1, 3, 100, 1f, 1f, 1.1f, 1f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0081, 30, global::App.MasterEnum.Item.Item_0082, 30, global::App.MasterEnum.Item.Item_0091, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0302, 8, new Lstring("Adventure_0302", "Adventure_0302"), global::App.MasterEnum.ADVLocation.HIT, 2, 2, 6, 200, 1f, 1f, 1.2f, 1f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0101, 30, global::App.MasterEnum.Item.Item_0111, 30, global::App.MasterEnum.Item.Item_0112, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0303, 9, new Lstring("Adventure_0303", "Adventure_0303"), global::App.MasterEnum.ADVLocation.HIT, 3, 3, 9, 300, 1f, 1f, 1.3f, 1f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0121, 30, global::App.MasterEnum.Item.Item_0122, 30, global::App.MasterEnum.Item.Item_0131, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0401, 10, new Lstring("Adventure_0401", "Adventure_0401"), global::App.MasterEnum.ADVLocation.DEF, 1, 1, 3, 100, 1f, 1f, 1f, 1.1f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0132, 30, global::App.MasterEnum.Item.Item_0011, 30, global::App.MasterEnum.Item.Item_0012, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0402, 11, new Lstring("Adventure_0402", "Adventure_0402"), global::App.MasterEnum.ADVLocation.DEF, 2, 2, 6, 200, 1f, 1f, 1f, 1.2f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0013, 30, global::App.MasterEnum.Item.Item_0021, 30, global::App.MasterEnum.Item.Item_0022, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0403, 12, new Lstring("Adventure_0403", "Adventure_0403"), global::App.MasterEnum.ADVLocation.DEF, 3, 3, 9, 300, 1f, 1f, 1f, 1.3f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0023, 30, global::App.MasterEnum.Item.Item_0031, 30, global::App.MasterEnum.Item.Item_0032, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0501, 13, new Lstring("Adventure_0501", "Adventure_0501"), global::App.MasterEnum.ADVLocation.AVO, 1, 1, 3, 100, 1f, 1f, 1f, 1f, 1.1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0033, 30, global::App.MasterEnum.Item.Item_0041, 30, global::App.MasterEnum.Item.Item_0042, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0502, 14, new Lstring("Adventure_0502", "Adventure_0502"), global::App.MasterEnum.ADVLocation.AVO, 2, 2, 6, 200, 1f, 1f, 1f, 1f, 1.2f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0043, 30, global::App.MasterEnum.Item.Item_0051, 30, global::App.MasterEnum.Item.Item_0052, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0503, 15, new Lstring("Adventure_0503", "Adventure_0503"), global::App.MasterEnum.ADVLocation.AVO, 3, 3, 9, 300, 1f, 1f, 1f, 1f, 1.3f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0053, 30, global::App.MasterEnum.Item.Item_0061, 30, global::App.MasterEnum.Item.Item_0062, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0601, 16, new Lstring("Adventure_0601", "Adventure_0601"), global::App.MasterEnum.ADVLocation.SPD, 1, 1, 3, 100, 1f, 1f, 1f, 1f, 1f, 1.1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0063, 30, global::App.MasterEnum.Item.Item_0071, 30, global::App.MasterEnum.Item.Item_0072, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0602, 17, new Lstring("Adventure_0602", "Adventure_0602"), global::App.MasterEnum.ADVLocation.SPD, 2, 2, 6, 200, 1f, 1f, 1f, 1f, 1f, 1.2f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0073, 30, global::App.MasterEnum.Item.Item_0081, 30, global::App.MasterEnum.Item.Item_0082, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0603, 18, new Lstring("Adventure_0603", "Adventure_0603"), global::App.MasterEnum.ADVLocation.SPD, 3, 3, 9, 300, 1f, 1f, 1f, 1f, 1f, 1.3f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0091, 30, global::App.MasterEnum.Item.Item_0101, 30, global::App.MasterEnum.Item.Item_0111, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0701, 19, new Lstring("Adventure_0701", "Adventure_0701"), global::App.MasterEnum.ADVLocation.Tutorial, 1, 1, 3, 100, 1f, 1f, 1f, 1f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0112, 30, global::App.MasterEnum.Item.Item_0121, 30, global::App.MasterEnum.Item.Item_0122, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0702, 20, new Lstring("Adventure_0702", "Adventure_0702"), global::App.MasterEnum.ADVLocation.Tutorial, 2, 2, 6, 200, 1f, 1f, 1f, 1f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0131, 30, global::App.MasterEnum.Item.Item_0132, 30, global::App.MasterEnum.Item.Item_0011, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0703, 21, new Lstring("Adventure_0703", "Adventure_0703"), global::App.MasterEnum.ADVLocation.Tutorial, 3, 3, 9, 300, 1f, 1f, 1f, 1f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0012, 30, global::App.MasterEnum.Item.Item_0013, 30, global::App.MasterEnum.Item.Item_0021, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0801, 22, new Lstring("Adventure_0801", "Adventure_0801"), global::App.MasterEnum.ADVLocation.Rare1, 1, 1, 3, 100, 1f, 1f, 1f, 1f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0022, 30, global::App.MasterEnum.Item.Item_0023, 30, global::App.MasterEnum.Item.Item_0031, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0901, 23, new Lstring("Adventure_0901", "Adventure_0901"), global::App.MasterEnum.ADVLocation.Rare2, 2, 1, 6, 200, 1f, 1f, 1f, 1f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0032, 30, global::App.MasterEnum.Item.Item_0033, 30, global::App.MasterEnum.Item.Item_0041, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_1001, 24, new Lstring("Adventure_1001", "Adventure_1001"), global::App.MasterEnum.ADVLocation.Rare3, 3, 1, 9, 300, 1f, 1f, 1f, 1f, 1f, 1f, 10, 10, 10, 10, 3, 6, 10, 10, 50, new int[] { 70, 20, 10, 0 }, new int[] { 0, 50, 40, 10 }, global::App.MasterEnum.Item.Item_0042, 30, global::App.MasterEnum.Item.Item_0043, 30, global::App.MasterEnum.Item.Item_0051, 30, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0, global::App.MasterEnum.Item.None, 0),
		};
		public static ADV[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.ADV id { get; private set; }
		public int value { get; private set; }
		public Lstring name { get; private set; }
		public global::App.MasterEnum.ADVLocation location { get; private set; }
		public int level { get; private set; }
		public int BSkillLevel { get; private set; }
		public int takeTime { get; private set; }
		public int cost { get; private set; }
		public float HPAdjust { get; private set; }
		public float POWAdjust { get; private set; }
		public float HITAdjust { get; private set; }
		public float DEFAdjust { get; private set; }
		public float AVOAdjust { get; private set; }
		public float SPDAdjust { get; private set; }
		public int SPLvUpRate { get; private set; }
		public int ABILvUpRate { get; private set; }
		public int SPLeanRate { get; private set; }
		public int ABILeanRate { get; private set; }
		public int balMinNum { get; private set; }
		public int balMaxNum { get; private set; }
		public int balRareRate { get; private set; }
		public int balGoldR { get; private set; }
		public int balGoldN { get; private set; }
		public int[] mapFindRates { get; private set; }
		public int[] itemFindNumRates { get; private set; }
		public global::App.MasterEnum.Item findItem1 { get; private set; }
		public int findItemRatio1 { get; private set; }
		public global::App.MasterEnum.Item findItem2 { get; private set; }
		public int findItemRatio2 { get; private set; }
		public global::App.MasterEnum.Item findItem3 { get; private set; }
		public int findItemRatio3 { get; private set; }
		public global::App.MasterEnum.Item findItem4 { get; private set; }
		public int findItemRatio4 { get; private set; }
		public global::App.MasterEnum.Item findItem5 { get; private set; }
		public int findItemRatio5 { get; private set; }
		public global::App.MasterEnum.Item findItem6 { get; private set; }
		public int findItemRatio6 { get; private set; }
		public global::App.MasterEnum.Item findItem7 { get; private set; }
		public int findItemRatio7 { get; private set; }
		public global::App.MasterEnum.Item findItem8 { get; private set; }
		public int findItemRatio8 { get; private set; }
		public global::App.MasterEnum.Item findItem9 { get; private set; }
		public int findItemRatio9 { get; private set; }
		public global::App.MasterEnum.Item findItem10 { get; private set; }
		public int findItemRatio10 { get; private set; }
		public global::App.MasterEnum.Item findItem11 { get; private set; }
		public int findItemRatio11 { get; private set; }
		public global::App.MasterEnum.Item findItem12 { get; private set; }
		public int findItemRatio12 { get; private set; }
		public global::App.MasterEnum.Item findItem13 { get; private set; }
		public int findItemRatio13 { get; private set; }
		public global::App.MasterEnum.Item findItem14 { get; private set; }
		public int findItemRatio14 { get; private set; }
		public global::App.MasterEnum.Item findItem15 { get; private set; }
		public int findItemRatio15 { get; private set; }
		public global::App.MasterEnum.Item findItem16 { get; private set; }
		public int findItemRatio16 { get; private set; }
		public global::App.MasterEnum.Item findItem17 { get; private set; }
		public int findItemRatio17 { get; private set; }
		public global::App.MasterEnum.Item findItem18 { get; private set; }
		public int findItemRatio18 { get; private set; }
		public global::App.MasterEnum.Item findItem19 { get; private set; }
		public int findItemRatio19 { get; private set; }
		public global::App.MasterEnum.Item findItem20 { get; private set; }
		public int findItemRatio20 { get; private set; }

		enum RIDX
		{
			_0 = 0,
			_1 = 1,
			_2 = 2,
			_3 = 3,
			_4 = 4,
			_5 = 5,
			_6 = 6,
			_7 = 7,
			_8 = 8,
			_9 = 9,
			_10 = 10,
			_11 = 11,
			_12 = 12,
			_13 = 13,
			_14 = 14,
			_15 = 15,
			_16 = 16,
			_17 = 17,
			_18 = 18,
			_19 = 19,
			_20 = 20,
			_21 = 21,
			_22 = 22,
			_23 = 23,
			_24 = 24,
		}
		static readonly Dictionary<int, ADV> _keymap = new Dictionary<int, ADV>()
		{
			{ 0, _recoards[(int)RIDX._0] },
			{ 1, _recoards[(int)RIDX._1] },
			{ 2, _recoards[(int)RIDX._2] },
			{ 3, _recoards[(int)RIDX._3] },
			{ 4, _recoards[(int)RIDX._4] },
			{ 5, _recoards[(int)RIDX._5] },
			{ 6, _recoards[(int)RIDX._6] },
			{ 7, _recoards[(int)RIDX._7] },
			{ 8, _recoards[(int)RIDX._8] },
			{ 9, _recoards[(int)RIDX._9] },
			{ 10, _recoards[(int)RIDX._10] },
			{ 11, _recoards[(int)RIDX._11] },
			{ 12, _recoards[(int)RIDX._12] },
			{ 13, _recoards[(int)RIDX._13] },
			{ 14, _recoards[(int)RIDX._14] },
			{ 15, _recoards[(int)RIDX._15] },
			{ 16, _recoards[(int)RIDX._16] },
			{ 17, _recoards[(int)RIDX._17] },
			{ 18, _recoards[(int)RIDX._18] },
			{ 19, _recoards[(int)RIDX._19] },
			{ 20, _recoards[(int)RIDX._20] },
			{ 21, _recoards[(int)RIDX._21] },
			{ 22, _recoards[(int)RIDX._22] },
			{ 23, _recoards[(int)RIDX._23] },
			{ 24, _recoards[(int)RIDX._24] },
		};
		public static ADV Select(global::App.MasterEnum.ADV id)
		{
			ADV ret;
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			return null;
		}

		public static void Preprocess()
		{
			_recoardsByLocation.Clear();
			for (int i = 0; i < _recoards.Length; ++i)
			{
				var rec = _recoards[i];
				rec.AdjustRates = new float[] { rec.HPAdjust, rec.POWAdjust, rec.HITAdjust, rec.DEFAdjust, rec.AVOAdjust, rec.SPDAdjust };
				if (rec.id == global::App.MasterEnum.ADV.None) continue;
				List<ADV> list;
				if (!_recoardsByLocation.TryGetValue((int)rec.location, out list))
				{
					list = new List<ADV>();
					_recoardsByLocation.Add((int)rec.location, list);
				}
				list.Add(rec);
			}
		}

		/// <summary>
		/// Growth adjusts in the order HP, POW, HIT, DEF, AVO, SPD.
		/// </summary>
		public float[] AdjustRates { get; private set; }

		/// <summary>
		/// The courses of a location in their order, or an empty list.
		/// </summary>
		public static List<ADV> Select(global::App.MasterEnum.ADVLocation location)
		{
			List<ADV> ret;
			if (_recoardsByLocation.TryGetValue((int)location, out ret))
				return ret;
			return new List<ADV>();
		}

		[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
		static void RuntimeInitializeOnLoadMethod()
		{
			if (_RuntimeInitializeOnLoadMethod) return;
			_RuntimeInitializeOnLoadMethod = true;
			MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
		}

		public static void SetLanguage(Language lang)
		{
			for (int i = 0; i < _recoards.Length; ++i)
			{
				_recoards[i].name.ChangeLanguage(lang);
			}
		}
	}
}
