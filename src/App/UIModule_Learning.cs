using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// Panel for what the current dragon has learned (TMaster: its abilities or specials): level-ups,
	/// learning a new one (with the choice of one to forget when every slot is taken: the slot
	/// buttons, or DontLearnButton) and a plain showing. Each waits for GrowUPNextButton when done.
	/// </summary>
	public abstract class UIModule_Learning<TMaster> where TMaster : class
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

		// What the dragon has learned and its master data (one a slot; null where the slot is empty).
		protected abstract string slotName { get; }
		protected abstract int slotNum { get; }
		protected abstract int learnedNum { get; }
		protected abstract TMaster Learned(int slot);
		protected abstract void Change(int slot, TMaster mstNew);
		protected abstract int KindOf(TMaster mst);
		protected abstract int LevelOf(TMaster mst);
		protected abstract string NameOf(TMaster mst);

		// The panel's texts.
		protected abstract string textDontLearn { get; }
		protected abstract string textHigherLevel { get; }
		protected abstract string textNeedForget { get; }
		protected abstract string textConfirmGiveup { get; }
		protected abstract string textDoneGiveup { get; }
		protected abstract string textConfirmForget { get; }
		protected abstract string textDoneForget { get; }
		protected abstract string textLearned { get; }

		public void Initialize(Transform root)
		{
			_root = root.gameObject;
			_titleText = root.Find("Title").GetComponent<Text>();
			_messageText = root.Find("Message").GetComponent<Text>();
			var slots = root.Find("Slots");
			_slotButtons = new UIButton[slotNum];
			_slotTexts = new Text[_slotButtons.Length];
			for (int i = 0; i < _slotButtons.Length; i++)
			{
				int slot = i;
				_slotButtons[i] = slots.Find(slotName + i).GetComponent<UIButton>();
				_slotButtons[i].onClick.AddListener(() => _chosenSlot = slot);
				_slotTexts[i] = _slotButtons[i].transform.Find("Text").GetComponent<Text>();
			}
			_dontLearnButton = root.Find("DontLearnButton").GetComponent<UIButton>();
			_dontLearnButton.onClick.AddListener(() => _chosenSlot = -1);
			_dontLearnButton.transform.Find("Text").GetComponent<Text>().text = textDontLearn;
			_nextButton = root.Find("GrowUPNextButton").GetComponent<UIButton>();
			_nextButton.transform.Find("Text").GetComponent<Text>().text = LTX.Common_Next;
		}

		public void SetActive(bool active)
		{
			_root.SetActive(active);
		}

		public IEnumerator CoUpdateLevelUP(TMaster mstNext)
		{
			return CoUpdateLevelUP(new TMaster[] { mstNext });
		}

		/// <summary>
		/// Raises each one of the same kind to the given level (one already there stays as it is).
		/// </summary>
		public IEnumerator CoUpdateLevelUP(IList<TMaster> mstNexts)
		{
			foreach (var mstNext in mstNexts)
			{
				for (int i = 0; i < learnedNum; i++)
				{
					TMaster learned = Learned(i);
					if (learned != null && KindOf(learned) == KindOf(mstNext) && LevelOf(learned) < LevelOf(mstNext))
					{
						Change(i, mstNext);
						break;
					}
				}
			}
			ShowSlots(null, Color.white);
			_messageText.text = string.Empty;
			yield return CoWaitNext();
		}

		/// <summary>
		/// Learns the new one into a free slot; with no free slot the player picks one to forget or
		/// gives up. One of the same kind at a higher or equal level is not learned.
		/// </summary>
		public IEnumerator CoUpdateLearning(TMaster mstNew)
		{
			_learningResult = LeanringResult.NotLearned;
			ShowSlots(mstNew, Color.white);
			SetActive(true);

			int slot = -1;
			for (int i = 0; i < learnedNum; i++)
			{
				TMaster learned = Learned(i);
				if (learned != null && KindOf(learned) == KindOf(mstNew))
				{
					if (LevelOf(learned) >= LevelOf(mstNew))
					{
						_messageText.text = textHigherLevel;
						yield return CoWaitNext();
						yield break;
					}
					slot = i;
					break;
				}
			}
			if (slot < 0)
			{
				for (int i = 0; i < learnedNum; i++)
				{
					if (Learned(i) == null)
					{
						slot = i;
						break;
					}
				}
			}

			while (slot < 0)
			{
				_messageText.text = textNeedForget;
				_chosenSlot = -2;
				SetChoosing(true);
				while (_chosenSlot == -2)
				{
					yield return null;
				}
				SetChoosing(false);

				if (_chosenSlot < 0)
				{
					yield return DialogWindow.CoOpenYesNo(textConfirmGiveup);
					if (DialogWindow.result == DialogWindow.Result.Yes)
					{
						_messageText.text = textDoneGiveup;
						yield return CoWaitNext();
						yield break;
					}
					continue;
				}

				yield return DialogWindow.CoOpenYesNo(string.Format(textConfirmForget, NameOf(Learned(_chosenSlot))));
				if (DialogWindow.result == DialogWindow.Result.Yes)
				{
					_messageText.text = textDoneForget;
					slot = _chosenSlot;
				}
			}

			Change(slot, mstNew);
			_learningResult = LeanringResult.Learned;
			ShowSlots(mstNew, Color.yellow);
			_messageText.text = textLearned;
			yield return CoWaitNext();
		}

		/// <summary>
		/// Shows the learned ones with the given one marked in color, and the next button.
		/// </summary>
		public IEnumerator CoUpdateShow(TMaster mstMark, Color color)
		{
			ShowSlots(mstMark, color);
			_messageText.text = string.Empty;
			SetChoosing(false);
			_nextButton.gameObject.SetActive(true);
			SetActive(true);
			yield break;
		}

		void ShowSlots(TMaster mstMark, Color markColor)
		{
			_titleText.text = mstMark != null ? string.Format("{0} Lv{1}", NameOf(mstMark), LevelOf(mstMark)) : string.Empty;
			for (int i = 0; i < _slotButtons.Length; i++)
			{
				TMaster learned = i < learnedNum ? Learned(i) : null;
				_slotTexts[i].text = learned != null ? string.Format("{0} Lv{1}", NameOf(learned), LevelOf(learned)) : string.Empty;
				_slotTexts[i].color = learned != null && mstMark != null && KindOf(learned) == KindOf(mstMark) ? markColor : Color.white;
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
