/*
 * Fills one side of a comparison page with a dragon's name, rank, race, personality, contract
 * turn, prize and six status values with gauges. Initialize finds the child objects once and
 * writes the fixed labels; Open only writes the values.
 */
using UnityEngine;
using UnityEngine.UI;

namespace App.UI.SideBySide
{
	/// <summary>
	/// The dragon's name, rank, race, personality, turn, prize and its six status values.
	/// </summary>
	public class StatusWindow : Window
	{
		private Text _nameText;
		private Image _rankIcon;
		private Text _raceText;
		private Text _personalityText;
		private Text _turnText;
		private Text _prizeText;
		/// <summary>
		/// Six entries matched by index to Status/Item0 to Item5, AppConst.StatusLabelArray and the
		/// values Open reads.
		/// </summary>
		private Text[] _valueTexts = new Text[6];
		private Image[] _guageImages = new Image[6];

		public override void Initialize(Transform rootTrans, Page page)
		{
			base.Initialize(rootTrans, page);
			_nameText = rootTrans.Find("Name").GetComponent<Text>();
			_rankIcon = rootTrans.Find("Rank").GetComponent<Image>();
			_raceText = SetupLabeledValue(rootTrans.Find("Race"), LTX.SideBySideUI_Race);
			_personalityText = SetupLabeledValue(rootTrans.Find("Personality"), LTX.SideBySideUI_Personality);
			_turnText = SetupLabeledValue(rootTrans.Find("Turn"), LTX.SideBySideUI_Turn);
			_prizeText = SetupLabeledValue(rootTrans.Find("Prize"), LTX.SideBySideUI_Prize);

			var statusRoot = rootTrans.Find("Status");
			for (int i = 0; i < _valueTexts.Length; i++)
			{
				var item = statusRoot.Find(string.Format("Item{0}", i));
				item.Find("Label").GetComponent<Text>().text = AppConst.StatusLabelArray[i];
				_valueTexts[i] = item.Find("Value").GetComponent<Text>();
				_guageImages[i] = item.Find("Guage").GetComponent<Image>();
			}
		}

		/// <summary>
		/// Writes the fixed label and returns the value text that Open fills later.
		/// </summary>
		private static Text SetupLabeledValue(Transform trans, string label)
		{
			trans.Find("Label").GetComponent<Text>().text = label;
			return trans.Find("Value").GetComponent<Text>();
		}

		public override void Open(DragonData data)
		{
			_nameText.text = data.name;
			_rankIcon.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB).GetSprite(AppPath.RankIconName(data.rank));
			_raceText.text = data.raceData.name;
			_personalityText.text = data.personalityData.name;
			_turnText.text = data.contractTurn.ToString();
			_prizeText.text = Utility.MakeMoneyText(data.prize);

			// Only the first six values are read, the length of the arrays above.
			int[] values = data.GetStatusValues();
			for (int i = 0; i < _valueTexts.Length; i++)
			{
				_valueTexts[i].text = values[i].ToString();
				// Each gauge fills by the value over that status's maximum, e.g. 150 of 300 gives
				// 0.5; the float cast keeps integer division from rounding to 0.
				_guageImages[i].fillAmount = (float)values[i] / AppConst.StatusMaxValueArray[i];
			}
		}
	}
}
