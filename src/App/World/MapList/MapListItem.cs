using App.MasterData;
using AppMapLimiter = App.World.Map.LearnLimitChecker;
using AppUpActionParam = App.ShopUtil.AppUpActionParamCalculater;

namespace App.World.MapList
{
	/// <summary>
	/// An owned map as a list entry: its name, icon, marks, costs, what it can teach the current
	/// dragon and why it can't be used.
	/// </summary>
	public class MapListItem : IDetailPanelData
	{
		/// <summary>
		/// Minutes a trip takes, by MapLevel.
		/// </summary>
		private static readonly int[] TakeTimeByLevel = { 0, 30, 60, 120 };

		public MapData _data;
		private IMapListItemExternalControl _externalControl;
		private Item _mstItem;
		private string _helpText;

		/// <summary>
		/// Null for a map whose category or master IDs don't make up a known map.
		/// </summary>
		public static MapListItem Create(MapData data, IMapListItemExternalControl externalControl)
		{
			int idNum;
			switch (data.category)
			{
			case MasterEnum.MapCategory.Cave:
				idNum = 4;
				break;
			case MasterEnum.MapCategory.Special:
				idNum = 3;
				break;
			case MasterEnum.MapCategory.Ability:
				idNum = 4;
				break;
			default:
				return null;
			}
			if (data.masterIDs == null || data.masterIDs.Length != idNum)
			{
				return null;
			}
			var mstItem = Item.Select(Utility.MakeMapItemID(data.category, data.level));
			if (mstItem == null)
			{
				return null;
			}
			return new MapListItem { _data = data, _externalControl = externalControl, _mstItem = mstItem };
		}

		public string name { get { return _mstItem.name; } }
		public string iconName { get { return _mstItem.iconName; } }
		public string detailTitle { get { return MasterData.MapCategory.Select(_data.category).detailTitle; } }

		public bool newMark
		{
			get { return _data.newMark; }
			set { _data.newMark = value; }
		}

		public bool shareMark { get { return _data.shared; } }
		public bool givenMark { get { return _data.earnReason == MapEarnReason.Share; } }

		public int timeCost { get { return TakeTimeByLevel[(int)_data.level]; } }

		/// <summary>
		/// The price, halved while the control offers the map discount.
		/// </summary>
		public int moneyCost { get { return AppUpActionParam.CalcMapMoneyCost(_mstItem.price, _externalControl.mapDiscountable); } }

		public bool canUse { get { return GetCannotUseReason() == MapCannotUseReason.None; } }

		public MapCannotUseReason GetCannotUseReason()
		{
			if (_data.usableCount <= 0)
			{
				return MapCannotUseReason.UsableCountNotEnougth;
			}
			if (_data.category == MasterEnum.MapCategory.Special && System.Array.IndexOf(GetLearnables(), true) < 0)
			{
				return MapCannotUseReason.CannotLearnSpecial;
			}
			if (_data.category == MasterEnum.MapCategory.Ability && System.Array.IndexOf(GetLearnables(), true) < 0)
			{
				return MapCannotUseReason.CannotLearnAbility;
			}
			if (!GameData.current.IsMoneyEnought(moneyCost))
			{
				return MapCannotUseReason.Money;
			}
			return MapCannotUseReason.None;
		}

		/// <summary>
		/// The text telling why the map can't be used, or null when there is none to tell.
		/// </summary>
		public string GetCannotUseReasonText()
		{
			switch (GetCannotUseReason())
			{
			case MapCannotUseReason.Money:
				return LTX.World_UseMap_CannotUseReason_Money;
			case MapCannotUseReason.CannotLearnSpecial:
				return LTX.World_UseMap_CannotUseReason_Special;
			case MapCannotUseReason.CannotLearnAbility:
				return LTX.World_UseMap_CannotUseReason_Ability;
			default:
				return null;
			}
		}

		public string helpText
		{
			get
			{
				if (_helpText != null && _externalControl.cacheHelpText)
				{
					return _helpText;
				}
				string moneyText = Utility.MakeMoneyText(moneyCost);
				if (_externalControl.mapDiscountable)
				{
					moneyText = string.Format(LTX.World_UseMap_MoneyCostFormat, Utility.MakeMoneyText(_mstItem.price), moneyText);
				}
				string text = string.Format(LTX.World_UseMap_MapDetail, name, timeCost, moneyText, _data.usableCount);
				if (givenMark)
				{
					text += "\n" + LTX.World_UseMap_GetReasonShare;
				}
				if (shareMark)
				{
					text += "\n" + LTX.World_UseMap_Shared;
				}
				_helpText = text;
				return text;
			}
		}

		public float[] GetGrowRates()
		{
			if (_data.category != MasterEnum.MapCategory.Cave)
			{
				return null;
			}
			return MapStatus.Select((MasterEnum.MapStatus)_data.masterIDs[1].GetDecrypted()).growRates;
		}

		public MapSpecial[] GetLearnSpecials()
		{
			if (_data.category != MasterEnum.MapCategory.Special)
			{
				return null;
			}
			var specials = new MapSpecial[_data.masterIDs.Length];
			for (int i = 0; i < specials.Length; i++)
			{
				specials[i] = MapSpecial.Select((MasterEnum.MapSpecial)_data.masterIDs[i].GetDecrypted());
			}
			return specials;
		}

		public MapAbility[] GetLearnAbilities()
		{
			if (_data.category != MasterEnum.MapCategory.Ability)
			{
				return null;
			}
			var abilities = new MapAbility[_data.masterIDs.Length];
			for (int i = 0; i < abilities.Length; i++)
			{
				abilities[i] = MapAbility.Select((MasterEnum.MapAbility)_data.masterIDs[i].GetDecrypted());
			}
			return abilities;
		}

		/// <summary>
		/// The items a cave map can give: the entries after its cave and status.
		/// </summary>
		public MapItem[] GetLearnItems()
		{
			if (_data.category != MasterEnum.MapCategory.Cave)
			{
				return null;
			}
			var items = new MapItem[_data.masterIDs.Length - 2];
			for (int i = 0; i < items.Length; i++)
			{
				items[i] = MapItem.Select((MasterEnum.MapItem)_data.masterIDs[2 + i].GetDecrypted());
			}
			return items;
		}

		/// <summary>
		/// For each special or ability of the map, whether the current dragon can learn it.
		/// </summary>
		public bool[] GetLearnables()
		{
			var dragon = GameData.current.currentDragon;
			var specials = GetLearnSpecials();
			if (specials != null)
			{
				var learnables = new bool[specials.Length];
				for (int i = 0; i < specials.Length; i++)
				{
					learnables[i] = AppMapLimiter.CanLearnSpecial(dragon, specials[i].special);
				}
				return learnables;
			}
			var abilities = GetLearnAbilities();
			if (abilities != null)
			{
				var learnables = new bool[abilities.Length];
				for (int i = 0; i < abilities.Length; i++)
				{
					learnables[i] = AppMapLimiter.CanLearnAbility(dragon, abilities[i].ability);
				}
				return learnables;
			}
			return null;
		}
	}
}
