/*
 * Builds the records screen from GameData.current. Two toggles switch one body text between a list
 * of counters and the medal list. Every open starts on the record tab, and viewing the medal tab
 * clears the new-medal flag and its mark. The close button and the back key both return to
 * MISCCtrl's default layer.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;

namespace App.MISC
{
	/// <summary>
	/// The player's records: the totals kept in the save data on one tab and the medals on the
	/// other.
	/// </summary>
	public class UIMISC_Record : UILayer
	{
		/// <summary>
		/// The values double as tab indices: Record 0 and Medal 1 select Tab0 and Tab1 and their
		/// slots in _tabToggles.
		/// </summary>
		private enum Tab
		{
			Record,
			Medal,
		}

		private Toggle[] _tabToggles;
		private GameObject _medalNewMark;
		private Text _bodyText;

		public override bool CanChangeToDefault()
		{
			return true;
		}

		/// <summary>
		/// The back key behaves the same as the close button.
		/// </summary>
		public override bool OnPushBackKey()
		{
			OnClickClose();
			return true;
		}

		protected override void OnInitialize(GameObject root)
		{
			_bodyText = _rootTrans.FindRecursive("Body").GetComponent<Text>();
			var tabTitles = new[] { LTX.MISC_Record_Tab1, LTX.MISC_Record_Tab2 };
			var tabsRoot = _rootTrans.FindRecursive("Tabs");
			_tabToggles = new Toggle[tabTitles.Length];
			for (int i = 0; i < _tabToggles.Length; i++)
			{
				var tab = tabsRoot.Find("Tab" + i);
				// This local is new on each pass, so each listener keeps its own tab. Only the
				// toggle that turns on rebuilds the body; the one turning off at the same moment
				// does nothing.
				var tabKind = (Tab)i;
				tab.GetComponentInChildren<Text>().text = tabTitles[i];
				_tabToggles[i] = tab.GetComponent<Toggle>();
				_tabToggles[i].onValueChanged.AddListener(isOn =>
				{
					if (isOn)
					{
						ChangeTab(tabKind);
					}
				});
			}
			// Tab1 is the Medal tab, so the new mark sits on the tab whose opening clears it.
			_medalNewMark = tabsRoot.Find("Tab1/NewMark").gameObject;
			_rootTrans.FindRecursive("CloseButton").GetComponent<UIButton>().onClick.SetListener(OnClickClose);
		}

		protected override void OnOpen()
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.MISC_Record_Title);
			_medalNewMark.SetActive(GameData.current.medalData.gotNewMedal);
			// A Toggle raises onValueChanged only when its value changes. If Record was already
			// on, nothing would fire, so the direct ChangeTab call refreshes the body from current
			// save data either way.
			_tabToggles[(int)Tab.Record].isOn = true;
			ChangeTab(Tab.Record);
		}

		private void ChangeTab(Tab tab)
		{
			// Both texts are rebuilt on every switch rather than cached.
			_bodyText.text = tab == Tab.Record ? MakeRecordText() : MakeMedalText();
			if (tab == Tab.Medal)
			{
				// This clears the flag in the save data, so the mark stays hidden on later opens
				// until gotNewMedal is set again.
				GameData.current.medalData.gotNewMedal = false;
				_medalNewMark.SetActive(false);
			}
		}

		private static string MakeRecordText()
		{
			var gameData = GameData.current;
			var record = gameData.recordData;
			var sb = new StringBuilder();
			AppendLine(sb, LTX.MISC_Record_BredNum, gameData.albumData.dragonHistory.Count, LTX.MISC_Record_BredNumUnit);
			AppendLine(sb, LTX.MISC_Record_EarnMoney, record.earnMoney, LTX.MISC_Record_EarnMoneyUnit);
			AppendLine(sb, LTX.MISC_Record_AdvNum, record.adventureNum, LTX.MISC_Record_NumUnit);
			AppendLine(sb, LTX.MISC_Record_MapUseNum, record.mapUseNum, LTX.MISC_Record_NumUnit);
			AppendLine(sb, LTX.MISC_Record_MapShareNum, record.mapShareNum, LTX.MISC_Record_NumUnit);
			AppendLine(sb, LTX.MISC_Record_AdvTapNum, record.advTapNum, LTX.MISC_Record_NumUnit);
			AppendLine(sb, LTX.MISC_Record_AppearBalloonNum, record.appearBalloonNum, LTX.MISC_Record_NumUnit);
			AppendLine(sb, LTX.MISC_Record_AppearRareBalloonNum, record.appearRareBalloonNum, LTX.MISC_Record_NumUnit);
			AppendLine(sb, LTX.MISC_Record_AchievedNum, gameData.medalData.gotMedals.Count, LTX.MISC_Record_NumUnit);
			AppendLine(sb, LTX.MISC_Record_BattleNum, record.battleNum, LTX.MISC_Record_NumUnit);
			AppendLine(sb, LTX.MISC_Record_PvPNum, record.PvPNum, LTX.MISC_Record_NumUnit);
			AppendLine(sb, LTX.MISC_Record_WinNum, record.winNum, LTX.MISC_Record_NumUnit);
			AppendLine(sb, LTX.MISC_Record_BattlePoint, record.battlePoint, LTX.MISC_Record_BattlePointUnit);
			AppendLine(sb, LTX.MISC_Record_ChampionTurn, record.championTurn, LTX.MISC_Record_TurnUnit);
			AppendLine(sb, LTX.MISC_Record_MaxGaveDamage, record.maxGaveDamage, string.Empty);
			return sb.ToString();
		}

		private static void AppendLine(StringBuilder sb, string label, int value, string unit)
		{
			// Each line is the label, a space, then the value with the unit directly after it. For
			// example, label A, value 12 and unit B give "A 12B". The max damage line passes an
			// empty unit.
			sb.AppendLine(string.Format("{0} {1}{2}", label, value, unit));
		}

		/// <summary>
		/// Every medal released so far, the won ones with their name and how they were won.
		/// </summary>
		private static string MakeMedalText()
		{
			var medalData = GameData.current.medalData;
			var sb = new StringBuilder();
			foreach (var mstMedal in MasterData.Medal.recoards)
			{
				// Every medal except None gives exactly one line, so locked medals still keep
				// their place as ???.
				if (mstMedal.id == MasterEnum.Medal.None)
				{
					continue;
				}
				if (!medalData.GetStatus(mstMedal.id))
				{
					sb.AppendLine("???");
					continue;
				}
				string text = mstMedal.text;
				// Memory battle medals replace the master text with a shared format filled with
				// numParam.
				if (MasterData.Medal.IsMemoryBattleID(mstMedal.id))
				{
					text = string.Format(LTX.MISC_Record_MemoryBattleMedalText, mstMedal.numParam);
				}
				sb.AppendLine(string.Format("{0}: {1}", (string)mstMedal.name, text));
			}
			return sb.ToString();
		}

		private void OnClickClose()
		{
			ChangeUI(MISCCtrl.UILayer_Default);
		}
	}
}
