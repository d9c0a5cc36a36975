/*
 * Builds the four footer menu buttons and the money, turn and level texts once in Awake, by
 * finding children under Canvas/Mover. Scenes then use FooterMenu flags to switch each button's
 * tapability, exclamation mark and active mark. Every per-menu array follows the order of Menus,
 * so index i in each array belongs to the same menu. Money can be counted toward the held amount
 * by a coroutine, which starts from the last amount shown. Tapping a menu plays the decide sound
 * and changes scene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// Footer of the CommonUI scene: the menu buttons (FooterGardenButton, FooterAdventureButton,
	/// FooterAreanaButton, FooterMISCButton), the money and the remaining turns.
	/// </summary>
	public class FooterUICtrl : SingletoneMonoBehaviour<FooterUICtrl>
	{
		const float MoneyCountDuration = 0.5f;

		/// <summary>
		/// This order fixes the shared index of all per-menu arrays and of the labels in
		/// SetVisibility. The enum names also build the child names, e.g. "FooterGardenButton".
		/// </summary>
		static readonly FooterMenu[] Menus = { FooterMenu.Garden, FooterMenu.Adventure, FooterMenu.Areana, FooterMenu.MISC };

		GameObject		_root;
		UIAnimator		_uiAnimator;
		UIButton[]		_menuButtons = new UIButton[Menus.Length];
		Text[]			_labelTexts = new Text[Menus.Length];
		GameObject[]	_exclamations = new GameObject[Menus.Length];
		GameObject[]	_activeMarks = new GameObject[Menus.Length];
		Text			_moneyText;
		Text			_turnText;
		Text			_levelText;
		/// <summary>
		/// The amount last written to the money text; the next count-up starts from here.
		/// </summary>
		long			_displayedMoney;
		/// <summary>
		/// The running count-up coroutine, or null when none is running.
		/// </summary>
		Coroutine		_coMoney;

		protected override void Awake()
		{
			base.Awake();

			_root = transform.Find("Canvas").gameObject;
			var mover = _root.transform.Find("Mover");
			_uiAnimator = mover.GetComponent<UIAnimator>();

			for (int i = 0; i < Menus.Length; i++)
			{
				// Copied into a local so each listener captures its own menu, not the shared loop
				// variable i.
				var menu = Menus[i];
				// The enum's ToString gives the name, e.g. FooterMenu.Areana makes
				// "FooterAreanaButton".
				var button = mover.Find("Footer" + menu + "Button").GetComponent<UIButton>();
				button.onClick.AddListener(() => OnClickMenu(menu));
				_labelTexts[i] = button.transform.Find("Text").GetComponent<Text>();
				_menuButtons[i] = button;
				_exclamations[i] = button.transform.Find("Exclamation").gameObject;
				_exclamations[i].SetActive(false);
				_activeMarks[i] = button.transform.Find("Active").gameObject;
				_activeMarks[i].SetActive(false);
			}

			_moneyText = mover.Find("Money/Text").GetComponent<Text>();
			_turnText = mover.Find("Turn/Text").GetComponent<Text>();
			_levelText = mover.Find("Level/Text").GetComponent<Text>();
		}

		/// <summary>
		/// Shown, the menus' labels are in the language chosen, which a first start chooses after
		/// the footer is made.
		/// </summary>
		public void SetVisibility(bool visible)
		{
			_root.SetActive(visible);
			if (visible)
			{
				// Must stay in the same order as Menus, since both are read with the same index.
				string[] labels = { LTX.Footer_Garden, LTX.Footer_ADV, LTX.Footer_Areana, LTX.Footer_MISC };
				for (int i = 0; i < Menus.Length; i++)
				{
					_labelTexts[i].text = labels[i];
				}
				UpdateMoneyDisplay();
				UpdateTurnDisplay();
			}
		}

		public void OpenWithAnim()
		{
			_uiAnimator.Open();
		}

		public void CloseWithAnim()
		{
			_uiAnimator.Close();
		}

		/// <summary>
		/// Only the menus in the given set take taps.
		/// </summary>
		public void SetInteractable(FooterMenu menus)
		{
			for (int i = 0; i < Menus.Length; i++)
			{
				// Example: Garden | Areana makes buttons 0 and 2 tappable and buttons 1 and 3 not;
				// _None turns every button off and _All turns every button on.
				_menuButtons[i].interactable = (menus & Menus[i]) != 0;
			}
		}

		public void SetMenuExclamation(FooterMenu menus, bool active)
		{
			for (int i = 0; i < Menus.Length; i++)
			{
				// Menus outside the set keep whatever mark they already have.
				if ((menus & Menus[i]) != 0)
				{
					_exclamations[i].SetActive(active);
				}
			}
		}

		public void SetActiveSceneButton(FooterMenu menu)
		{
			for (int i = 0; i < Menus.Length; i++)
			{
				// Compares for exact equality, so a combined set such as _All marks no button.
				_activeMarks[i].SetActive(Menus[i] == menu);
			}
		}

		public UIButton GetMenuButton(FooterMenu menu)
		{
			// Array.IndexOf returns -1 for a value that is not one of the four single menus, and
			// indexing with -1 then throws.
			return _menuButtons[System.Array.IndexOf(Menus, menu)];
		}

		/// <summary>
		/// With countUp the shown amount runs up (or down) to the money held.
		/// </summary>
		public void UpdateMoneyDisplay(bool countUp = false)
		{
			long money = GameData.current.GetMoney();
			// Any running count is stopped first so two coroutines never write the text at once. A
			// new count starts from _displayedMoney, where the stopped one had reached.
			if (_coMoney != null)
			{
				StopCoroutine(_coMoney);
				_coMoney = null;
			}
			// While the footer is hidden the amount is set at once, with no coroutine.
			if (countUp && _root.activeInHierarchy)
			{
				_coMoney = StartCoroutine(CoCountMoney(_displayedMoney, money));
			}
			else
			{
				SetMoneyText(money);
			}
		}

		IEnumerator CoCountMoney(long from, long to)
		{
			for (float time = 0f; time < MoneyCountDuration; time += Time.deltaTime)
			{
				// Linear steps: from 100 to 600, at time 0.25 this shows 100 + 500 × 0.5 = 350. A
				// negative difference counts down the same way.
				SetMoneyText(from + (long)((to - from) * (time / MoneyCountDuration)));
				yield return null;
			}
			// The loop ends on time, not on value, so the exact target is written once at the end.
			SetMoneyText(to);
			_coMoney = null;
		}

		void SetMoneyText(long money)
		{
			_displayedMoney = money;
			_moneyText.text = Utility.MakeMoneyText(money);
		}

		/// <summary>
		/// Shows the turns left in the current contract and the breeder level.
		/// </summary>
		public void UpdateTurnDisplay()
		{
			var dragon = GameData.current.currentDragon;
			_turnText.text = dragon != null ? string.Format(LTX.Common_RemainTurn, dragon.GetRemainTurn()) : string.Empty;
			_levelText.text = LTX.Footer_LvTitle + (int)GameData.current.breederData.level;
		}

		void OnClickMenu(FooterMenu menu)
		{
			SceneName next;
			switch (menu)
			{
			case FooterMenu.Garden:
				next = SceneName.Garden;
				break;
			case FooterMenu.Adventure:
				// Adventure opens the ADV scene while a trip to a destination is underway, and the
				// World scene otherwise.
				next = GameData.current.advData.IsGoingDestination() ? SceneName.ADV : SceneName.World;
				break;
			case FooterMenu.Areana:
				next = SceneName.Areana;
				break;
			// Covers MISC and any other value.
			default:
				next = SceneName.MISC;
				break;
			}
			SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.Decide);
			SingletoneMonoBehaviour<SceneSystem>.instance.ChangeScene(next);
		}
	}
}
