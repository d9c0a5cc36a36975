/*
 * Shows the courses of one world-map location as buttons and starts an adventure for the course
 * the player confirms. OnOpen collects every ADV record whose location is choosedADVLocMaster,
 * sorts them by level, and fills the course buttons, creating them as needed, with name, time and
 * cost. Each button's color is set by whether its course is open and affordable. A click checks
 * those same two conditions, clears the new marks and asks for confirmation; on Yes it builds a
 * going Destination, starts it, charges the cost, saves, and switches to the adventure scene.
 * OnClose clears the chosen location, so the static must be set again before each opening.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace App.World
{
	/// <summary>
	/// The courses of the location chosen on the world map: each course button tells its time and
	/// cost, and a confirmed course starts the adventure.
	/// </summary>
	public class UIWorld_DetailDialog : UILayer
	{
		/// <summary>
		/// Set by the world's default layer before this layer opens.
		/// </summary>
		public static MasterData.ADVLocation choosedADVLocMaster;

		/// <summary>
		/// Pairs a course button with the ADV record it currently shows; _mstADV is null while the
		/// button is hidden.
		/// </summary>
		private class CourseButton
		{
			public ButtonProxy _button;
			public GameObject _newMark;
			public MasterData.ADV _mstADV;
		}

		private Text _nameText;
		private Transform _coursesRoot;
		private List<CourseButton> _courseButtons = new List<CourseButton>();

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
			var win = _rootTrans.FindRecursive("Win");
			_nameText = win.Find("Name").GetComponent<Text>();

			_coursesRoot = win.Find("Courses");

			_rootTrans.FindRecursive("CloseButton").GetComponent<UIButton>().onClick.SetListener(OnClickClose);
		}

		protected override void OnOpen()
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.World_DestDetail_WinTitle);
			_nameText.text = choosedADVLocMaster.name;

			var courses = new List<MasterData.ADV>();
			// The None record is skipped so it never becomes a course.
			foreach (var mstADV in MasterData.ADV.recoards)
			{
				if (mstADV.id != MasterEnum.ADV.None && mstADV.location == choosedADVLocMaster.id)
				{
					courses.Add(mstADV);
				}
			}
			// Ascending by level, so Course0 gets the lowest-level course.
			courses.Sort((a, b) => a.level - b.level);

			// One button per course, "Course0" and on; buttons of a location with more courses stay hidden.
			while (_courseButtons.Count < courses.Count)
			{
				// Buttons are only ever added, so the list grows to the largest course count seen
				// so far; if no CourseN child exists for the next index, the NewMark lookup fails.
				var trans = _coursesRoot.Find("Course" + _courseButtons.Count);
				var newButton = new CourseButton();
				// The lambda captures the CourseButton object, so a click acts on whatever course
				// the button holds at click time.
				newButton._button = new ButtonProxy(trans, () => OnClickCourse(newButton));
				newButton._newMark = trans.Find("NewMark").gameObject;
				_courseButtons.Add(newButton);
			}

			var openData = GameData.current.advOpenData;
			for (int i = 0; i < _courseButtons.Count; i++)
			{
				var courseButton = _courseButtons[i];
				if (i >= courses.Count)
				{
					courseButton._mstADV = null;
					courseButton._button.SetActive(false);
					continue;
				}
				var mstADV = courses[i];
				courseButton._mstADV = mstADV;
				courseButton._button.SetActive(true);
				string costText = mstADV.cost > 0 ? Utility.MakeMoneyText(mstADV.cost) : LTX.World_DestDetail_CostFree;
				courseButton._button.SetText(string.Format("{0}\n{1}\n{2}", mstADV.name, string.Format(LTX.World_DestDetail_Time, mstADV.takeTime), costText));
				bool opened = openData.IsOpened(mstADV.id);
				// The color reflects both checks that the click repeats: a course that isn't open,
				// or one costing more money than the player has, gets the other color.
				courseButton._button.SetColor(opened && GameData.current.IsMoneyEnought(mstADV.cost));
				// statusOfADVs is indexed by the ADV enum value, so it needs an entry for every
				// ID.
				courseButton._newMark.SetActive(opened && openData.statusOfADVs[(int)mstADV.id] == ADVOpenData.Status.NewMark);
			}
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, choosedADVLocMaster.helpText, InfoMessageSpeeker.Nav02);
		}

		protected override void OnClose()
		{
			choosedADVLocMaster = null;
		}

		private void OnClickCourse(CourseButton courseButton)
		{
			var mstADV = courseButton._mstADV;
			var openData = GameData.current.advOpenData;
			// A course that isn't open only shows the BSkillLevel it needs, and nothing starts.
			if (!openData.IsOpened(mstADV.id))
			{
				DialogWindow.OpenYes(string.Format(LTX.World_DestDetail_BlvNotEnough, mstADV.BSkillLevel));
				return;
			}
			if (!GameData.current.IsMoneyEnought(mstADV.cost))
			{
				DialogWindow.OpenYes(LTX.World_DestDetail_GoldNotEnough);
				return;
			}

			// Seen once chosen, so the new marks of the course and its location go.
			openData.statusOfADVs[(int)mstADV.id] = ADVOpenData.Status.Open;
			openData.statusOfLocations[(int)mstADV.location] = ADVOpenData.Status.Open;
			courseButton._newMark.SetActive(false);

			string costText = mstADV.cost > 0 ? Utility.MakeMoneyText(mstADV.cost) : LTX.World_DestDetail_CostFree;
			// The marks were cleared before this confirmation, so they stay cleared even if the
			// player answers No.
			DialogWindow.OpenYesNo(
				string.Format(LTX.World_DestDetail_Confirm, mstADV.name, mstADV.takeTime, costText),
				() =>
				{
					var dest = new ADVData.Destination();
					dest.advID = mstADV.id;
					dest.takeTime = mstADV.takeTime;
					dest.InitializeBalloon(mstADV);
					// The trip's start is the game clock at the moment of confirmation, and its
					// length comes from the master record.
					dest.startTime = GameClock.Now;
					dest.status = ADVData.DestStatus.Going;
					GameData.current.advData.StartADV(new[] { dest });
					// Moves the story forward only while it waits for the first course choice;
					// later trips leave it unchanged.
					if (GameData.current.storyProgress == StoryProgress.SelectAdvCourse)
					{
						GameData.current.storyProgress = StoryProgress.PlayAdv;
					}
					// Free courses skip the charge.
					if (mstADV.cost > 0)
					{
						GameData.current.ConsumeMoney(mstADV.cost);
					}

					// Saved before the scene changes so the started trip and the spent gold persist.
					GameData.Save();
					SingletoneMonoBehaviour<SceneSystem>.instance.ChangeScene(SceneName.ADV, true);
				},
				null
			);
		}

		private void OnClickClose()
		{
			ChangeUI(WorldCtrl.UILayer_Default, false);
		}
	}
}
