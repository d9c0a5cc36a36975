/*
 * Adds stat gains to the current dragon's base values and shows the change per stat. Initialize
 * binds rows Status0 to Status5 in the order HP, POW, HIT, DEF, AVO, SPD. CoUpdate expects gains
 * in that same order. It writes the clamped values back once, then waits for the next button.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// Growth panel for the six stats. CoUpdate adds the gains to the current dragon (within the
	/// stat limits), shows old value, new value and gain, and waits for GrowUPNextButton.
	/// </summary>
	public class UIModule_StatusGrowUP
	{
		GameObject	_root;
		/// <summary>
		/// Sized by StatusElement.Length, while Initialize fills one row for each of the six names.
		/// </summary>
		Text[]		_valueTexts = new Text[(int)StatusElement.Length];
		Text[]		_growTexts = new Text[(int)StatusElement.Length];
		UIButton	_nextButton;

		public void Initialize(Transform root)
		{
			_root = root.gameObject;
			string[] names = { LTX.Common_StatusHP, LTX.Common_StatusPOW, LTX.Common_StatusHIT, LTX.Common_StatusDEF, LTX.Common_StatusAVO, LTX.Common_StatusSPD };
			for (int i = 0; i < names.Length; i++)
			{
				var row = root.Find("Status" + i);
				row.Find("Name").GetComponent<Text>().text = names[i];
				_valueTexts[i] = row.Find("Value").GetComponent<Text>();
				_growTexts[i] = row.Find("Grow").GetComponent<Text>();
			}
			_nextButton = root.Find("GrowUPNextButton").GetComponent<UIButton>();
			_nextButton.transform.Find("Text").GetComponent<Text>().text = LTX.Common_Next;
		}

		public void SetActive(bool active)
		{
			_root.SetActive(active);
		}

		public IEnumerator CoUpdate(int[] growValues)
		{
			var dragon = GameData.current.currentDragon;
			var oldValues = dragon.GetBaseStatusValues();
			var newValues = new int[oldValues.Length];
			for (int i = 0; i < oldValues.Length; i++)
			{
				// Each result is kept between 0 and that stat's limit. With old 95, gain +10 and
				// limit 100, the new value is 100.
				newValues[i] = Mathf.Clamp(oldValues[i] + growValues[i], 0, AppConst.StatusMaxValueArray[i]);
				_valueTexts[i].text = string.Format("{0} > {1}", oldValues[i], newValues[i]);
				// The shown gain is the clamped difference, not the requested one, so the example
				// above shows +5.
				int grown = newValues[i] - oldValues[i];
				// The format writes "+5" or "-3"; a zero gain leaves the text empty.
				_growTexts[i].text = grown == 0 ? string.Empty : grown.ToString("+0;-0");
			}
			dragon.SetBaseStatusValues(newValues);

			SetActive(true);
			yield return new WaitForClickButton(_nextButton);
		}
	}
}
