/*
 * Runs a modal dragon picker. Open builds the candidate list, shows a help message and displays
 * the first candidate; result stays None until Decide or Cancel is pressed, and selectedDragon
 * then gives the shown entry. In PvP mode the dragon being raised, if any, comes before the stored
 * PvP members, which follow DragonRace enum order. Paging wraps at both ends, and with no
 * candidates the texts are blank and Decide is disabled.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// Picker of the CommonUI scene for one of the dragons kept as PvP members (for PvP, the dragon
	/// being raised comes first). The player pages
	/// with DragonSelectPrevButton / DragonSelectNextButton and answers with DragonSelectDecideButton
	/// or DragonSelectCancelButton; result stays None until then.
	/// </summary>
	public class UIDragonSelect : SingletoneMonoBehaviour<UIDragonSelect>
	{
		public enum Mode
		{
			MemoryBattle,
			PvP,
		}

		public enum Result
		{
			None,
			Decide,
			Cancel,
		}

		GameObject		_root;
		Text			_nameText;
		Text			_infoText;
		Text			_pageText;
		UIButton		_decideButton;

		List<PvPMember.DragonInfo>	_candidates = new List<PvPMember.DragonInfo>();
		int				_index;
		Result			_result = Result.None;

		public Result result { get { return _result; } }

		/// <summary>
		/// Valid only with at least one candidate; _index points into the list built by the last
		/// Open.
		/// </summary>
		public PvPMember.DragonInfo selectedDragon { get { return _candidates[_index]; } }

		protected override void Awake()
		{
			base.Awake();

			_root = transform.Find("Canvas").gameObject;
			var win = _root.transform.Find("Win");
			_nameText = win.Find("Name").GetComponent<Text>();
			_infoText = win.Find("Info").GetComponent<Text>();
			_pageText = win.Find("Page").GetComponent<Text>();

			// Passes an index one off the current one; Show wraps it into range.
			win.Find("DragonSelectPrevButton").GetComponent<UIButton>().onClick.AddListener(() => Show(_index - 1));
			win.Find("DragonSelectNextButton").GetComponent<UIButton>().onClick.AddListener(() => Show(_index + 1));
			_decideButton = win.Find("DragonSelectDecideButton").GetComponent<UIButton>();
			_decideButton.onClick.AddListener(() => Answer(Result.Decide));
			_decideButton.transform.Find("Text").GetComponent<Text>().text = LTX.Common_Decide;
			var cancelButton = win.Find("DragonSelectCancelButton").GetComponent<UIButton>();
			cancelButton.onClick.AddListener(() => Answer(Result.Cancel));
			cancelButton.transform.Find("Text").GetComponent<Text>().text = LTX.Common_Cancel;

			_root.SetActive(false);
		}

		public void Open(Mode mode)
		{
			// Reset on every open so the last pick's answer is not read as this one's.
			_result = Result.None;
			_candidates.Clear();
			if (mode == Mode.PvP && GameData.current.currentDragon != null)
			{
				_candidates.Add(new PvPMember.DragonInfo { data = GameData.current.currentDragon, battleResult = GameData.current.currentDragonPvPBattleResult });
			}
			var pvpMember = GameData.current.pvpMemberData;
			foreach (MasterEnum.DragonRace race in System.Enum.GetValues(typeof(MasterEnum.DragonRace)))
			{
				if (pvpMember.IsExists(race))
				{
					_candidates.Add(pvpMember.Get(race));
				}
			}

			if (mode == Mode.MemoryBattle)
			{
				SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, LTX.Event_Battle_ChoseDragon, InfoMessageSpeeker.Nav01);
			}
			else
			{
				SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, LTX.Areana_PvP_DragonSelect_Help, InfoMessageSpeeker.Nav04);
			}

			_root.SetActive(true);
			Show(0);
		}

		public void Close()
		{
			_root.SetActive(false);
		}

		void Show(int index)
		{
			// With an empty list Decide stays disabled, so a Decide answer always has a candidate
			// behind it.
			_decideButton.interactable = _candidates.Count > 0;
			if (_candidates.Count == 0)
			{
				_nameText.text = string.Empty;
				_infoText.text = string.Empty;
				_pageText.text = string.Empty;
				return;
			}

			// Adding the count first keeps -1 positive: with 3 candidates, -1 gives (-1 + 3) % 3 =
			// 2 and 3 gives 0.
			_index = (index + _candidates.Count) % _candidates.Count;
			var data = _candidates[_index].data;
			_nameText.text = data.name;
			// Rank is shown one-based, so rank 0 reads as rank 1.
			_infoText.text = string.Format("{0}  {1}{2}", (string)data.raceData.name, LTX.Common_Rank, data.rank + 1);
			_pageText.text = string.Format("{0}/{1}", _index + 1, _candidates.Count);
		}

		void Answer(Result answer)
		{
			_result = answer;
			// Hides the help message Open displayed before closing.
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Hide();
			Close();
		}
	}
}
