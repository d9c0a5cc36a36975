using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// Panel for the current dragon's abilities: level-ups, learning a new one (with the choice of
	/// one to forget when every slot is taken: AbilitySlot0.., or DontLearnButton) and a plain
	/// showing. Each waits for GrowUPNextButton when done.
	/// </summary>
	public class UIModule_LearningAbility
	{
		public enum LeanringResult
		{
			None,
			Learned,
			NotLearned,
		}

		GameObject	_root;
		Text		_titleText;
		Text		_messageText;
		UIButton[]	_slotButtons;
		Text[]		_slotTexts;
		UIButton	_dontLearnButton;
		UIButton	_nextButton;
		int			_chosenSlot;
		LeanringResult	_learningResult;

		public UIButton nextButton { get { return _nextButton; } }
		public LeanringResult learningResult { get { return _learningResult; } }

		public void Initialize(Transform root)
		{
			_root = root.gameObject;
			_titleText = root.Find("Title").GetComponent<Text>();
			_messageText = root.Find("Message").GetComponent<Text>();
			var slots = root.Find("Slots");
			_slotButtons = new UIButton[DragonData.AbilityMaxNum];
			_slotTexts = new Text[_slotButtons.Length];
			for (int i = 0; i < _slotButtons.Length; i++)
			{
				int slot = i;
				_slotButtons[i] = slots.Find("AbilitySlot" + i).GetComponent<UIButton>();
				_slotButtons[i].onClick.AddListener(() => _chosenSlot = slot);
				_slotTexts[i] = _slotButtons[i].transform.Find("Text").GetComponent<Text>();
			}
			_dontLearnButton = root.Find("DontLearnButton").GetComponent<UIButton>();
			_dontLearnButton.onClick.AddListener(() => _chosenSlot = -1);
			_dontLearnButton.transform.Find("Text").GetComponent<Text>().text = LTX.LeanAbility_DontLean;
			_nextButton = root.Find("GrowUPNextButton").GetComponent<UIButton>();
			_nextButton.transform.Find("Text").GetComponent<Text>().text = LTX.Common_Next;
		}

		public void SetActive(bool active)
		{
			_root.SetActive(active);
		}

		public IEnumerator CoUpdateLevelUP(MasterData.Ability mstNext)
		{
			return CoUpdateLevelUP(new MasterData.Ability[] { mstNext });
		}

		/// <summary>
		/// Raises each ability of the same kind to the given level (one already there stays as it is).
		/// </summary>
		public IEnumerator CoUpdateLevelUP(IList<MasterData.Ability> mstNexts)
		{
			var abilities = GameData.current.currentDragon.abilities;
			foreach (var mstNext in mstNexts)
			{
				for (int i = 0; i < abilities.Length; i++)
				{
					if ((int)abilities[i].ID != 0 && abilities[i].data.kind == mstNext.kind && abilities[i].data.level < mstNext.level)
					{
						abilities[i].Change(mstNext.id);
						break;
					}
				}
			}
			ShowSlots(null, Color.white);
			_messageText.text = string.Empty;
			yield return CoWaitNext();
		}

		/// <summary>
		/// Learns the ability into a free slot; with no free slot the player picks one to forget or
		/// gives up. An ability of the same kind at a higher or equal level is not learned.
		/// </summary>
		public IEnumerator CoUpdateLearning(MasterData.Ability mstNew)
		{
			_learningResult = LeanringResult.NotLearned;
			var abilities = GameData.current.currentDragon.abilities;
			ShowSlots(mstNew, Color.white);
			SetActive(true);

			int slot = -1;
			for (int i = 0; i < abilities.Length; i++)
			{
				if ((int)abilities[i].ID != 0 && abilities[i].data.kind == mstNew.kind)
				{
					if (abilities[i].data.level >= mstNew.level)
					{
						_messageText.text = LTX.LeanAbility_HigherLevel;
						yield return CoWaitNext();
						yield break;
					}
					slot = i;
					break;
				}
			}
			if (slot < 0)
			{
				for (int i = 0; i < abilities.Length; i++)
				{
					if ((int)abilities[i].ID == 0)
					{
						slot = i;
						break;
					}
				}
			}

			while (slot < 0)
			{
				_messageText.text = LTX.LeanAbility_NeedForget;
				_chosenSlot = -2;
				SetChoosing(true);
				while (_chosenSlot == -2)
				{
					yield return null;
				}
				SetChoosing(false);

				if (_chosenSlot < 0)
				{
					yield return DialogWindow.CoOpenYesNo(LTX.LeanAbility_ConfirmGiveup);
					if (DialogWindow.result == DialogWindow.Result.Yes)
					{
						_messageText.text = LTX.LeanAbility_DoneGiveup;
						yield return CoWaitNext();
						yield break;
					}
					continue;
				}

				yield return DialogWindow.CoOpenYesNo(string.Format(LTX.LeanAbility_ConfirmForget, (string)abilities[_chosenSlot].data.name));
				if (DialogWindow.result == DialogWindow.Result.Yes)
				{
					_messageText.text = LTX.LeanAbility_DoneForget;
					slot = _chosenSlot;
				}
			}

			abilities[slot].Change(mstNew.id);
			_learningResult = LeanringResult.Learned;
			ShowSlots(mstNew, Color.yellow);
			_messageText.text = LTX.LeanAbility_Lean;
			yield return CoWaitNext();
		}

		/// <summary>
		/// Shows the abilities with the given one marked in color, and the next button.
		/// </summary>
		public IEnumerator CoUpdateShow(MasterData.Ability mstMark, Color color)
		{
			ShowSlots(mstMark, color);
			_messageText.text = string.Empty;
			SetChoosing(false);
			_nextButton.gameObject.SetActive(true);
			SetActive(true);
			yield break;
		}

		void ShowSlots(MasterData.Ability mstMark, Color markColor)
		{
			var abilities = GameData.current.currentDragon.abilities;
			_titleText.text = mstMark != null ? string.Format("{0} Lv{1}", (string)mstMark.name, mstMark.level) : string.Empty;
			for (int i = 0; i < _slotButtons.Length; i++)
			{
				bool filled = i < abilities.Length && (int)abilities[i].ID != 0;
				_slotTexts[i].text = filled ? string.Format("{0} Lv{1}", (string)abilities[i].data.name, abilities[i].data.level) : string.Empty;
				_slotTexts[i].color = filled && mstMark != null && abilities[i].data.kind == mstMark.kind ? markColor : Color.white;
			}
		}

		void SetChoosing(bool choosing)
		{
			for (int i = 0; i < _slotButtons.Length; i++)
			{
				_slotButtons[i].interactable = choosing;
			}
			_dontLearnButton.gameObject.SetActive(choosing);
		}

		IEnumerator CoWaitNext()
		{
			SetChoosing(false);
			_nextButton.gameObject.SetActive(true);
			SetActive(true);
			yield return new WaitForClickButton(_nextButton);
		}
	}
}
