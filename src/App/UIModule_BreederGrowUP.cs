/*
 * Adds experience to the breeder's save data and raises its level as far as the new total reaches.
 * It grants the summed skill points of every level passed. It shows the level, the remaining
 * experience and any level-up message, then waits for the next button. Initialize must run first,
 * and the data changes before the panel is shown.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// Breeder experience panel. CoUpdate adds the experience, raises the level (each level gives
	/// its skill points) and waits for GrowUPNextButton.
	/// </summary>
	public class UIModule_BreederGrowUP
	{
		GameObject	_root;
		Text		_levelText;
		Text		_expText;
		Text		_messageText;
		UIButton	_nextButton;

		public void Initialize(Transform root)
		{
			_root = root.gameObject;
			root.Find("Title").GetComponent<Text>().text = LTX.BreederGrowUP_Title;
			_levelText = root.Find("Level").GetComponent<Text>();
			_expText = root.Find("Exp").GetComponent<Text>();
			_messageText = root.Find("Message").GetComponent<Text>();
			_nextButton = root.Find("GrowUPNextButton").GetComponent<UIButton>();
			_nextButton.transform.Find("Text").GetComponent<Text>().text = LTX.Common_Next;
		}

		public void SetActive(bool active)
		{
			_root.SetActive(active);
		}

		public IEnumerator CoUpdate(int addExp)
		{
			var breeder = GameData.current.breederData;
			breeder.exp += addExp;

			int gotSP = 0;
			// One call can pass several levels. If the added experience crosses two thresholds
			// from level 3, the loop adds the table points of levels 3 and 4 and stops at 5, or
			// earlier at the table's maximum.
			while (breeder.level < MasterData.BLvTable.maxLevel && breeder.exp >= breeder.NextLevelTotalExp())
			{
				// Points come from the table row of the level being left, read before the level is
				// raised.
				gotSP += MasterData.BLvTable.Select(breeder.level).skillPoint;
				breeder.level += 1;
			}
			// Skill points and the consumable refresh are touched only when at least one level was
			// gained.
			if (gotSP > 0)
			{
				breeder.skillPoint += gotSP;
				breeder.UpdateSkillPointConsumable();
				_messageText.text = string.Format("{0}\n{1}", LTX.BreederGrowUP_LevelUp, string.Format(LTX.BreederGrowUP_NextSP, gotSP));
			}
			else
			{
				_messageText.text = string.Empty;
			}

			_levelText.text = LTX.Footer_LvTitle + (int)breeder.level;
			int needExp = breeder.NextLevelNeedExp();
			// A negative remaining amount is taken to mean the maximum level.
			_expText.text = needExp < 0 ? LTX.BreederGrowUP_LevelMax : string.Format(LTX.BreederGrowUP_NeedExp, needExp);

			SetActive(true);
			yield return new WaitForClickButton(_nextButton);
		}
	}
}
