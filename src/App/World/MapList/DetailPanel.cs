/*
 * Builds the detail panels that show what a selected map entry grows or teaches, with one subclass
 * per panel kind and all of them reading the same IDetailPanelData. The base class keeps the
 * panel's root object so it can be shown or hidden. It also offers two reusable pieces: Row, a
 * named icon line with a not-learnable mark, and GrowRates, six status value texts. Each
 * constructor looks up its children by name under the given transform, so the prefab must hold
 * those children. Open fills the rows in order and hides every row past the end of the data's
 * entries.
 */
using UnityEngine;
using UnityEngine.UI;
using App.MasterData;

namespace App.World.MapList
{
	/// <summary>
	/// The detail part of a map or course list: what the selected entry grows or teaches.
	/// </summary>
	public abstract class DetailPanel
	{
		protected GameObject _root;

		protected DetailPanel(Transform rootTrans)
		{
			_root = rootTrans.gameObject;
		}

		public void SetActive(bool active)
		{
			_root.SetActive(active);
		}

		internal abstract void Open(IDetailPanelData data);

		/// <summary>
		/// One row with an icon, a name and a mark shown when it can't be learned.
		/// </summary>
		protected class Row
		{
			public GameObject _root;
			public Image _icon;
			public Text _nameText;
			public GameObject _ngMark;

			public Row(Transform rootTrans)
			{
				_root = rootTrans.gameObject;
				// Children are looked up once here; if the prefab has no Icon, Text or NG child,
				// Find returns null and the next call throws.
				_icon = rootTrans.Find("Icon").GetComponent<Image>();
				_nameText = rootTrans.Find("Text").GetComponent<Text>();
				_ngMark = rootTrans.Find("NG").gameObject;
			}

			/// <summary>
			/// Set also turns the row back on, because Open may have hidden it while showing an
			/// earlier entry with fewer items; the icon is taken by name from the IconsB atlas.
			/// </summary>
			public void Set(string name, string iconName, bool learnable)
			{
				_root.SetActive(true);
				_nameText.text = name;
				_icon.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB).GetSprite(iconName);
				_ngMark.SetActive(!learnable);
			}
		}

		/// <summary>
		/// Wraps the children named Item0, Item1 and so on up to num-1; with num 3 it looks for
		/// Item0, Item1 and Item2.
		/// </summary>
		protected static Row[] CreateRows(Transform parent, int num)
		{
			var rows = new Row[num];
			for (int i = 0; i < num; i++)
			{
				rows[i] = new Row(parent.Find(string.Format("Item{0}", i)));
			}
			return rows;
		}

		/// <summary>
		/// The six status rows and how much each one grows.
		/// </summary>
		protected class GrowRates
		{
			/// <summary>
			/// Fixed at six entries, matched by index to the children St0 to St5 and to the first
			/// six labels of AppConst.StatusLabelArray.
			/// </summary>
			private Text[] _valueTexts = new Text[6];

			public GrowRates(Transform rootTrans)
			{
				for (int i = 0; i < _valueTexts.Length; i++)
				{
					var item = rootTrans.Find(string.Format("St{0}", i));
					// Labels are written once at construction; only the values change on each Set.
					item.Find("Label").GetComponent<Text>().text = AppConst.StatusLabelArray[i];
					_valueTexts[i] = item.Find("Value").GetComponent<Text>();
				}
			}

			/// <summary>
			/// A null array clears all six values, which is what a non-cave map returns; otherwise
			/// rates must hold at least six entries.
			/// </summary>
			public void Set(float[] rates)
			{
				for (int i = 0; i < _valueTexts.Length; i++)
				{
					_valueTexts[i].text = rates != null ? Utility.MakeStatusGrowIndicateText(rates[i]) : string.Empty;
				}
			}
		}
	}

	public class DetailPanel_Status : DetailPanel
	{
		private GrowRates _growRates;

		public DetailPanel_Status(Transform rootTrans) : base(rootTrans)
		{
			_growRates = new GrowRates(rootTrans);
		}

		internal override void Open(IDetailPanelData data)
		{
			_growRates.Set(data.GetGrowRates());
		}
	}

	public class DetailPanel_Cave : DetailPanel
	{
		private GrowRates _growRates;
		private Row[] _rows;

		public DetailPanel_Cave(Transform rootTrans) : base(rootTrans)
		{
			_growRates = new GrowRates(rootTrans);
			// Two item rows; a cave map must have four master IDs, and GetLearnItems drops the
			// first two, so it gives exactly two items.
			_rows = CreateRows(rootTrans, 2);
		}

		internal override void Open(IDetailPanelData data)
		{
			_growRates.Set(data.GetGrowRates());
			var items = data.GetLearnItems();
			for (int i = 0; i < _rows.Length; i++)
			{
				if (items == null || i >= items.Length)
				{
					_rows[i]._root.SetActive(false);
					continue;
				}
				var mstItem = Item.Select(items[i].item);
				// Items have no learnable check, so the NG mark stays hidden for them.
				_rows[i].Set(mstItem.name, mstItem.iconName, true);
			}
		}
	}

	public class DetailPanel_Special : DetailPanel
	{
		private Row[] _rows;

		public DetailPanel_Special(Transform rootTrans) : base(rootTrans)
		{
			// Three rows, one for each of the three master IDs a special map must have.
			_rows = CreateRows(rootTrans, 3);
		}

		internal override void Open(IDetailPanelData data)
		{
			var specials = data.GetLearnSpecials();
			var learnables = data.GetLearnables();
			for (int i = 0; i < _rows.Length; i++)
			{
				if (specials == null || i >= specials.Length)
				{
					_rows[i]._root.SetActive(false);
					continue;
				}
				var mstSpecial = Special.Select(specials[i].special);
				// learnables is read at the same index as specials, so it must be at least as
				// long.
				_rows[i].Set(mstSpecial.name, mstSpecial.iconName, learnables[i]);
			}
		}
	}

	public class DetailPanel_Ability : DetailPanel
	{
		private Row[] _rows;

		public DetailPanel_Ability(Transform rootTrans) : base(rootTrans)
		{
			// Four rows, one for each of the four master IDs an ability map must have.
			_rows = CreateRows(rootTrans, 4);
		}

		internal override void Open(IDetailPanelData data)
		{
			var abilities = data.GetLearnAbilities();
			var learnables = data.GetLearnables();
			for (int i = 0; i < _rows.Length; i++)
			{
				if (abilities == null || i >= abilities.Length)
				{
					_rows[i]._root.SetActive(false);
					continue;
				}
				var mstAbility = Ability.Select(abilities[i].ability);
				// An ability row takes its icon from the ability's kind, not from the ability
				// record.
				_rows[i].Set(mstAbility.name, AbilityKind.Select(mstAbility.kind).iconName, learnables[i]);
			}
		}
	}
}
