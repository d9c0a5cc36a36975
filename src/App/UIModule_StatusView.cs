/*
 * Fills a status sheet for any dragon passed in. OnInitialize binds the texts once and fixes the
 * mode. OnOpen can then be called for each dragon to show. Only the Garden mode shows and fills
 * the turn and comment texts. Ability and special rows are sized by their maximum counts, and rows
 * beyond a dragon's own entries are cleared.
 */
using UnityEngine;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// Status sheet of one dragon: name, race, personality, rank, the six stats, abilities,
	/// specials and battle record. The Garden mode adds the contract turns of the dragon being raised
	/// and the status comment that fits it.
	/// </summary>
	public class UIModule_StatusView
	{
		public enum Mode
		{
			Garden,
			Album,
		}

		Mode	_mode;
		Text	_nameText;
		Text	_raceText;
		Text	_rankText;
		Text	_turnText;
		Text	_commentText;
		Text[]	_statusTexts = new Text[(int)StatusElement.Length];
		Text[]	_abilityTexts;
		Text[]	_specialTexts;
		Text	_battleResultText;

		public void OnInitialize(Transform root, Mode mode)
		{
			_mode = mode;
			_nameText = root.Find("Name").GetComponent<Text>();
			_raceText = root.Find("Race").GetComponent<Text>();
			_rankText = root.Find("Rank").GetComponent<Text>();
			_turnText = root.Find("Turn").GetComponent<Text>();
			// In Album mode the turn and comment texts stay hidden, and OnOpen never writes them.
			_turnText.gameObject.SetActive(mode == Mode.Garden);
			_commentText = root.Find("Comment").GetComponent<Text>();
			_commentText.gameObject.SetActive(mode == Mode.Garden);

			string[] names = { LTX.Common_StatusHP, LTX.Common_StatusPOW, LTX.Common_StatusHIT, LTX.Common_StatusDEF, LTX.Common_StatusAVO, LTX.Common_StatusSPD };
			for (int i = 0; i < names.Length; i++)
			{
				// The stat rows sit under a Status child, unlike the growth panel, where they sit
				// directly under the root.
				var row = root.Find("Status/Status" + i);
				row.Find("Name").GetComponent<Text>().text = names[i];
				_statusTexts[i] = row.Find("Value").GetComponent<Text>();
			}

			_abilityTexts = FindTexts(root.Find("Abilities"), "Ability", DragonData.AbilityMaxNum);
			// Three special rows, matching the three special slots of the learning panel.
			_specialTexts = FindTexts(root.Find("Specials"), "Special", 3);
			_battleResultText = root.Find("BattleResult").GetComponent<Text>();
		}

		/// <summary>
		/// Children are looked up as prefix plus index, such as Ability0, Ability1 and so on, up to
		/// num.
		/// </summary>
		static Text[] FindTexts(Transform parent, string prefix, int num)
		{
			var texts = new Text[num];
			for (int i = 0; i < texts.Length; i++)
			{
				texts[i] = parent.Find(prefix + i).GetComponent<Text>();
			}
			return texts;
		}

		public void OnOpen(DragonData dragon)
		{
			_nameText.text = dragon.name;
			_raceText.text = string.Format("{0} / {1}", (string)dragon.raceData.name, (string)dragon.personalityData.name);
			// The rank is stored from zero and shown from one, so rank 0 is shown as 1.
			_rankText.text = LTX.Common_Rank + (dragon.rank + 1);
			if (_mode == Mode.Garden)
			{
				_turnText.text = string.Format(LTX.Common_TurnProgress, dragon.contractTurn, dragon.contractPeriod);
				_commentText.text = Garden.StCommentUtil.DetermineComment();
			}

			var values = dragon.GetStatusValues();
			for (int i = 0; i < _statusTexts.Length; i++)
			{
				_statusTexts[i].text = values[i].ToString();
			}

			for (int i = 0; i < _abilityTexts.Length; i++)
			{
				// A row counts as filled only inside the dragon's array and with a nonzero ID.
				// Every other row is cleared, so nothing from the previously shown dragon stays on
				// screen.
				bool filled = i < dragon.abilities.Length && (int)dragon.abilities[i].ID != 0;
				_abilityTexts[i].text = filled ? string.Format("{0} Lv{1}", (string)dragon.abilities[i].data.name, dragon.abilities[i].data.level) : string.Empty;
			}
			for (int i = 0; i < _specialTexts.Length; i++)
			{
				bool filled = i < dragon.specials.Length && (int)dragon.specials[i] != 0;
				_specialTexts[i].text = filled ? string.Format("{0} Lv{1}", (string)dragon.specials.mstAry[i].name, dragon.specials.mstAry[i].level) : string.Empty;
			}

			var result = dragon.battleResult;
			// A dragon with no battle record gets an empty line instead of 0/0.
			_battleResultText.text = result != null ? string.Format("{0} {1}/{2}", LTX.StatusView_BattleResult, result.totalWin, result.totalBattle) : string.Empty;
		}
	}
}
