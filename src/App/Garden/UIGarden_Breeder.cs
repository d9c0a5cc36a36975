/*
 * Drives the breeder skill window. OnInitialize binds the labels and builds one UIItem for each
 * child of the Items node. OnOpen fills those rows from BSkillKind records, shows level,
 * experience and skill points, and clears the selection. Picking a row shows its description and
 * sets up the decide button for learning or levelling. Pressing decide runs CoDecide, which asks
 * for confirmation, spends the points, saves, and refreshes the rows and the selection.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

using App.MasterData;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace App.Garden
{
	public class UIGarden_Breeder : UILayer
	{
		private Text _levelText;
		private Text _nextLevelText;
		private Text _totalExpText;
		private Text _skillPointText;
		private Image _guageImage;

		private ButtonProxy _decideButton;

		/// <summary>
		/// The highlighted row, or null; CoDecide reads it, so it must be set while the decide
		/// button is usable.
		/// </summary>
		private UIItem _selectedItem;
		/// <summary>
		/// Built once. OnOpen needs at least as many rows as there are kinds other than None.
		/// </summary>
		private UIItem[] _uiItems;

		private void SetInfoMessage(string msg)
		{
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(
				InfoMessageWindowType.Default,
				msg,
				InfoMessageSpeeker.Nav01);
		}

		public override bool CanChangeToDefault()
		{
			return true;
		}

		/// <summary>
		/// The back key closes the window like the close button and returns true.
		/// </summary>
		public override bool OnPushBackKey()
		{
			OnClickClose();
			return true;
		}

		protected override void OnInitialize(GameObject root)
		{
			var win = _rootTrans.Find("Mover/Win");

			win.Find("Lv/title").GetComponent<Text>().text = LTX.Garden_BreederWin_BlvTitle;
			_levelText = win.Find("Lv/value").GetComponent<Text>();
			_nextLevelText = win.Find("LvNext").GetComponent<Text>();
			_totalExpText = win.Find("TotalExp").GetComponent<Text>();
			_skillPointText = win.Find("SkillPoint").GetComponent<Text>();
			_guageImage = win.Find("LvGuage/Front").GetComponent<Image>();

			var itemsTrans = win.Find("Items");
			List<UIItem> uiItems = new List<UIItem>();
			// Children must be named Item0, Item1 and so on, one name per index; a gap makes Find
			// return null and the UIItem constructor throw.
			for (int i = 0; i < itemsTrans.childCount; i++)
			{
				uiItems.Add(new UIItem(itemsTrans.Find("Item" + i)));
			}
			_uiItems = uiItems.ToArray();

			// Kept hidden until a row is selected.
			_decideButton = new ButtonProxy(_rootTrans.Find("Mover/DecideButton"), OnClickDecide);
			_decideButton.SetActive(false);

			_rootTrans.Find("Mover/CloseButton").GetComponent<UIButton>().onClick.SetListener(OnClickClose);
		}

		protected override void OnOpen()
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.Garden_BreederWin_Title);
			// リストに展開
			int count = 0;
			// Records fill rows in record order. Kinds of None are skipped, so count can fall
			// behind i.
			for (int i = 0; i < BSkillKind.recoards.Length; i++)
			{
				BSkillKind bkind = BSkillKind.recoards[i];
				if (bkind.id == MasterEnum.BSkillKind.None)
				{
					continue;
				}
				// Throws if there are more usable kinds than rows.
				var uiItem = _uiItems[count];

				uiItem.Set(bkind);

				// uiItem is declared inside the loop, so each lambda captures its own row.
				uiItem.button.onClick.SetListener(
					() => {
						SetSelectedItem(uiItem);
					}
				);

				count++;
			}
			// Rows left over are hidden.
			for (; count < _uiItems.Length; count++)
			{
				_uiItems[count].SetActive(false);
			}

			_levelText.text = string.Format("{0}", GameData.current.breederData.level);
			int nextLevelNeedExp = GameData.current.breederData.NextLevelNeedExp();
			// A value of zero or less is shown as the maximum level.
			if (nextLevelNeedExp > 0)
			{
				_nextLevelText.text = string.Format(LTX.Garden_BreederWin_NextLevel, nextLevelNeedExp);
			}
			else
			{
				_nextLevelText.text = LTX.Garden_BreederWin_NextLevelMax;
			}
			_totalExpText.text = string.Format(LTX.Garden_BreederWin_AccumExp, GameData.current.breederData.exp);
			UpdateSkillPointText();
			_guageImage.fillAmount = GameData.current.breederData.NextLevelNeedRate();

			// Clears any earlier highlight and hides the decide button.
			SetSelectedItem(null);

			GameData.current.breederData.skillPointConsumable = false;
		}

		protected override void OnClose()
		{
		}

		private void UpdateSkillPointText()
		{
			_skillPointText.text = string.Format(LTX.Garden_BreederWin_SkillPoint, GameData.current.breederData.skillPoint);
		}

		/// <summary>
		/// Moves the cursor to uiItem and rebuilds the info text and decide button; null just
		/// clears the selection. Passing the current row again turns its cursor off and back on.
		/// </summary>
		private void SetSelectedItem(UIItem uiItem)
		{
			if (_selectedItem != null)
			{
				_selectedItem.SetCursor(false);
			}

			if (uiItem != null)
			{
				_selectedItem = uiItem;
				_selectedItem.SetCursor(true);
				BSkill mstBSkill = _selectedItem.mstBSkill;
				StringBuilder sb = new StringBuilder();
				sb.AppendLine(mstBSkill.title);
				sb.AppendLine(mstBSkill.text);
				// Learned skills with levels, not yet at max, get a level-up button. Learned
				// skills at max, or with no levels, get no button. Unlearned skills get a learn
				// button. A shown button is interactive only when the cost is at most the current
				// points; e.g. a cost of 3 with 2 points gives a disabled button.
				if (_selectedItem.isLearned)
				{
					// 習得済み
					if (BSkillKind.HasLevel(_selectedItem.BSkillKind))
					{
						// LVが存在する技
						if (_selectedItem.isMaxLevel)
						{
							// 最大LVなので変化なし
							_decideButton.SetActive(false);
						}
						else
						{
							_decideButton.SetActive(true);
							_decideButton.SetText(LTX.Garden_BreederWin_DecideButton);

							if (_selectedItem.skillPoint <= (int)GameData.current.breederData.skillPoint)
							{
								_decideButton.SetInteractive(true);
							}
							else
							{
								_decideButton.SetInteractive(false);
							}

							sb.AppendLine();
							sb.AppendLine(string.Format(LTX.Garden_BreederWin_NextSkillPoint, _selectedItem.skillPoint));
						}
					}
					else
					{
						// LVが存在しない技
						_decideButton.SetActive(false);
					}
				}
				else
				{
					// 未習得
					_decideButton.SetActive(true);
					_decideButton.SetText(LTX.Garden_BreederWin_LeanButton);
					sb.AppendLine(LTX.Garden_BreederWin_StatNotLean);
					sb.AppendLine(string.Format(LTX.Garden_BreederWin_StatLeanSP, _selectedItem.skillPoint));
					if (_selectedItem.skillPoint <= (int)GameData.current.breederData.skillPoint)
					{
						_decideButton.SetInteractive(true);
					}
					else
					{
						_decideButton.SetInteractive(false);
					}
				}

				SetInfoMessage(sb.ToString());
			}
			else
			{
				_selectedItem = null;
				_decideButton.SetActive(false);
			}
		}

		private void OnClickDecide()
		{
			StartCoroutine(CoDecide());
		}

		/// <summary>
		/// Waits for the dialog to close. Only a No result stops here; any other result goes ahead.
		/// </summary>
		private IEnumerator CoDecide()
		{
			// 確認ウィンドウ表示
			yield return SingletoneMonoBehaviour<BreederSkillDialog>.instance.CoOpen(
				_selectedItem.mstBSkill,
				_selectedItem.mstBSkillKind,
				_selectedItem.skillPoint
			);

			if (SingletoneMonoBehaviour<BreederSkillDialog>.instance.result == BreederSkillDialog.Result.No)
			{
				// ブリーダースキル実行キャンセルを選んだときは何もせず終了する
				yield break;
			}

			// SE
			SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.BSkillLevelUP);

			// 技開発
			GameData.current.breederData.DevelopSkill(_selectedItem.BSkillKind);

			// SP減少
			GameData.current.breederData.ConsumeSkillPoint(_selectedItem.skillPoint);

			// Saves after the skill and point changes, and before the display refresh that reads
			// them.
			GameData.Save();

			// 表示更新
			UpdateSkillPointText();
			// Update re-reads this row's level and cost. Every row's blink is then rechecked
			// because the point total dropped.
			_selectedItem.Update();
			for (int i = 0; i < _uiItems.Length; i++)
			{
				_uiItems[i].UpdateBlinkStatus();
			}
			// Reselecting the same row refreshes its text and its button state.
			SetSelectedItem(_selectedItem);
		}

		private void OnClickClose()
		{
			ChangeUI("Default", false);
		}

		/// <summary>
		/// One skill row. It caches the skill's master records, the current, next and max levels,
		/// the cost of the next level and whether it is learned.
		/// </summary>
		private class UIItem
		{
			private GameObject _root;
			private UIButton _button;
			private Image _cursor;
			private Image _icon;
			private Text _lvText;
			private Image _fadeImage;
			private Graphic[] _graphics;

			private BSkill _mstBSkill;
			private BSkillKind _mstBSkillKind;
			private int _nowLevel;
			private int _nextLevel;
			private int _maxLevel;
			private int _skillPoint;
			private bool _learned;

			public UIItem(Transform rootTrans)
			{
				_root = rootTrans.gameObject;
				_icon = rootTrans.Find("Icon").GetComponent<Image>();
				_cursor = rootTrans.Find("Cursor").GetComponent<Image>();
				_lvText = rootTrans.Find("Text").GetComponent<Text>();
				_fadeImage = rootTrans.Find("Icon/Fade").GetComponent<Image>();

				var graphics = new List<Graphic>();
				graphics.AddRange(rootTrans.GetComponents<Graphic>());
				graphics.AddRange(rootTrans.GetComponentsInChildren<Graphic>());
				_graphics = graphics.ToArray();

				_button = rootTrans.GetComponent<UIButton>();
				_button.onClick.RemoveAllListeners();
			}

			public UIButton button
			{
				get
				{
					return _button;
				}
			}

			public bool isLearned
			{
				get
				{
					return _learned;
				}
			}

			public bool isMaxLevel
			{
				get
				{
					// An unlearned skill has a level of 0, so it only counts as maxed if its max
					// level is also 0.
					return _nowLevel == _maxLevel;
				}
			}

			public int skillPoint
			{
				get
				{
					return _skillPoint;
				}
			}

			public BSkillKind mstBSkillKind
			{
				get
				{
					return _mstBSkillKind;
				}
			}

			public MasterEnum.BSkillKind BSkillKind
			{
				get
				{
					return _mstBSkillKind.id;
				}
			}

			public BSkill mstBSkill
			{
				get
				{
					return _mstBSkill;
				}
			}

			public void SetActive(bool active)
			{
				_root.SetActive(active);
			}

			public void SetColor(Color color)
			{
				for (int i = 0; i < _graphics.Length; i++)
				{
					_graphics[i].color = color;
				}
			}

			public void SetCursor(bool enable)
			{
				_cursor.enabled = enable;
			}


			/// <summary>
			/// The next level is capped at max, so a maxed skill reports the cost of its last
			/// level. The shown record uses at least level 1. For example, with max 5 and current
			/// 0, the next level is 1 and the level-1 text is shown; with current 5, the next level
			/// stays 5.
			/// </summary>
			public void Set(BSkillKind mstBSkillKind)
			{
				_mstBSkillKind = mstBSkillKind;
				_maxLevel = MasterData.BSkillKind.MaxLevel(_mstBSkillKind.id);
				_nowLevel = GameData.current.breederData.GetSkillLevel(_mstBSkillKind.id);
				_nextLevel = Mathf.Min(_maxLevel, _nowLevel + 1);
				_mstBSkill = BSkill.Select(_mstBSkillKind.id, Mathf.Max(1, _nowLevel));
				_learned = GameData.current.breederData.IsSkillLearned(mstBSkillKind.id);
				_skillPoint = BSkill.Select(_mstBSkillKind.id, _nextLevel).skillPoint;

				_icon.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB).GetSprite(mstBSkillKind.icon);

				// Max is checked before zero, so a skill whose max and current are both 0 shows
				// Lv.MAX.
				if (_nowLevel == _maxLevel)
				{
					_lvText.text = string.Format("<color=" + AppConst.ColorCodePaleRed + ">Lv.MAX</color>");
				}
				else if (_nowLevel == 0)
				{
					_lvText.text = string.Empty;
				}
				else
				{
					_lvText.text = string.Format("Lv.{0}", _nowLevel);
				}

				UpdateBlinkStatus();

				// Unlearned skills are drawn gray.
				SetColor(_learned ? Color.white : Color.gray);
				SetCursor(false);
			}

			/// <summary>
			/// Runs Set again with the same kind to pick up level and point changes. This class is
			/// no MonoBehaviour, so Unity does not call this method.
			/// </summary>
			public void Update()
			{
				Set(_mstBSkillKind);
			}

			public void UpdateBlinkStatus()
			{
				// Rows never given a kind, such as the hidden spare rows, are skipped.
				if (_mstBSkillKind == null)
				{
					return;
				}

				// The fade image is on when the next level is affordable and the skill is not
				// maxed.
				if (!isMaxLevel && skillPoint <= (int)GameData.current.breederData.skillPoint)
				{
					_fadeImage.enabled = true;
				}
				else
				{
					_fadeImage.enabled = false;
				}
			}
		}

	}
}
