using System.Text;
using UnityEngine;
using UnityEngine.UI;

namespace App.MISC
{
	/// <summary>
	/// Tips by kind (breeding, adventure, battle, other) and the tutorial pages seen so far.
	/// </summary>
	public class UIMISC_Tips : UILayer
	{
		/// <summary>
		/// The tips of a kind are numbered from kind * 100 + 1.
		/// </summary>
		private const int TipsKindBlock = 100;

		private Toggle[] _tabToggles;
		private Text _bodyText;

		public override bool CanChangeToDefault()
		{
			return true;
		}

		public override bool OnPushBackKey()
		{
			OnClickClose();
			return true;
		}

		protected override void OnInitialize(GameObject root)
		{
			_bodyText = _rootTrans.FindRecursive("Body").GetComponent<Text>();
			var tabTitles = new[] { LTX.MISC_Tips_Tab1, LTX.MISC_Tips_Tab2, LTX.MISC_Tips_Tab3, LTX.MISC_Tips_Tab4, LTX.MISC_Tips_Tab5 };
			var tabsRoot = _rootTrans.FindRecursive("Tabs");
			_tabToggles = new Toggle[tabTitles.Length];
			for (int i = 0; i < _tabToggles.Length; i++)
			{
				var tab = tabsRoot.Find("Tab" + i);
				int tabIndex = i;
				tab.GetComponentInChildren<Text>().text = tabTitles[i];
				_tabToggles[i] = tab.GetComponent<Toggle>();
				_tabToggles[i].onValueChanged.AddListener(isOn =>
				{
					if (isOn)
					{
						ChangeTab(tabIndex);
					}
				});
			}
			_rootTrans.FindRecursive("CloseButton").GetComponent<UIButton>().onClick.SetListener(OnClickClose);
		}

		protected override void OnOpen()
		{
			_tabToggles[0].isOn = true;
			ChangeTab(0);
		}

		/// <summary>
		/// The last tab is the tutorials; the others are the tips kinds in order.
		/// </summary>
		private void ChangeTab(int tabIndex)
		{
			_bodyText.text = tabIndex < MasterData.TipsKind.recoards.Length
				? MakeTipsText(MasterData.TipsKind.recoards[tabIndex].value)
				: MakeTutorialText();
		}

		private static string MakeTipsText(int kindValue)
		{
			var sb = new StringBuilder();
			foreach (MasterEnum.Tips id in System.Enum.GetValues(typeof(MasterEnum.Tips)))
			{
				if (id == MasterEnum.Tips.None || id == MasterEnum.Tips.MaxNum || (int)id / TipsKindBlock != kindValue)
				{
					continue;
				}
				var mstTips = MasterData.Tips.Select(id);
				sb.AppendLine((string)mstTips.title);
				sb.AppendLine((string)mstTips.text);
				sb.AppendLine();
			}
			return sb.ToString();
		}

		/// <summary>
		/// The tutorial pages already shown, with their explanations; the others stay unnamed.
		/// </summary>
		private static string MakeTutorialText()
		{
			var sb = new StringBuilder();
			sb.AppendLine(LTX.MISC_Tips_Tutorial);
			foreach (var mstTutorial in MasterData.Tutorial.recoards)
			{
				if (mstTutorial.id == MasterEnum.Tutorial.None)
				{
					continue;
				}
				if (PlayerPrefs.GetInt(mstTutorial.id.ToString(), 0) == 0)
				{
					sb.AppendLine(LTX.MISC_Tips_NotOpenedTutorial);
					continue;
				}
				sb.AppendLine((string)mstTutorial.title);
				sb.AppendLine((string)mstTutorial.explain);
			}
			return sb.ToString();
		}

		private void OnClickClose()
		{
			ChangeUI(MISCCtrl.UILayer_Default);
		}
	}
}
