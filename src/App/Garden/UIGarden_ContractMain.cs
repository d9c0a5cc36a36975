/*
 * Offers three contract cases, each holding a newly created dragon of a different random race from
 * the race master records. Each case shows that dragon's name, starting contract turns and face
 * icon. Picking a row moves the cursor and enables the decide button. After a yes in the confirm
 * dialog, the chosen dragon goes into UIGarden_ContractNameInput.startParam and the naming layer
 * opens. Footer menus are untappable while this layer is open.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace App.Garden
{
	/// <summary>
	/// The contract cases: each row offers a dragon of another race; the chosen one goes on to be
	/// named.
	/// </summary>
	internal class UIGarden_ContractMain : UILayer
	{
		/// <summary>
		/// Cases offered at once, "Case0" to "Case2".
		/// </summary>
		private const int CaseNum = 3;

		/// <summary>
		/// One case slot's widgets and the dragon it offers; _dragon is null when no race was left
		/// for the slot.
		/// </summary>
		private class CaseRow
		{
			public ButtonProxy _button;
			public Image _faceIcon;
			public Image _cursor;
			public DragonData _dragon;
		}

		private CaseRow[] _rows;
		private ButtonProxy _decideButton;
		/// <summary>
		/// The chosen row; null means none is chosen and the decide button is off.
		/// </summary>
		private CaseRow _selected;

		public override bool CanChangeToDefault()
		{
			// This layer never allows a change to the default layer.
			return false;
		}

		public override bool OnPushBackKey()
		{
			// The back key opens the quit-app dialog instead of leaving the layer.
			ShowAppQuitDialog();
			return true;
		}

		protected override void OnInitialize(GameObject root)
		{
			var casesRoot = _rootTrans.FindRecursive("Cases");
			_rows = new CaseRow[CaseNum];
			for (int i = 0; i < _rows.Length; i++)
			{
				var trans = casesRoot.Find("Case" + i);
				var row = new CaseRow();
				// The lambda captures the row local, so each button selects its own row.
				row._button = new ButtonProxy(trans, () => SetSelected(row));
				row._faceIcon = trans.Find("Face").GetComponent<Image>();
				row._cursor = trans.Find("Select").GetComponent<Image>();
				_rows[i] = row;
			}
			_decideButton = new ButtonProxy(_rootTrans.FindRecursive("DecideButton"), OnClickDecide, LTX.Common_Decide);
		}

		protected override void OnOpen()
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.Garden_Contract_WinTitle);
			SingletoneMonoBehaviour<FooterUICtrl>.instance.SetInteractable(FooterMenu._None);

			// One dragon of a different race for each case.
			var races = new List<MasterEnum.DragonRace>();
			foreach (var mstRace in MasterData.DragonRace.recoards)
			{
				// The None race record is left out of the pool.
				if (mstRace.id != MasterEnum.DragonRace.None)
				{
					races.Add(mstRace.id);
				}
			}
			var atlas = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsP);
			for (int i = 0; i < _rows.Length; i++)
			{
				var row = _rows[i];
				row._cursor.enabled = false;
				// With fewer races than cases, the remaining rows are hidden and hold no dragon.
				if (races.Count == 0)
				{
					row._dragon = null;
					row._button.SetActive(false);
					continue;
				}
				// Random.Range with ints excludes the maximum, so the index lies in [0, Count-1].
				// Removing the picked race keeps the cases distinct: with 5 races the picks come
				// from 5, then 4, then 3.
				int index = Random.Range(0, races.Count);
				row._dragon = DragonData.Create(races[index]);
				races.RemoveAt(index);
				row._button.SetActive(true);
				row._button.SetText(string.Format("{0}\n{1}", row._dragon.raceData.name, string.Format(LTX.Garden_Contract_TurnInit, row._dragon.contractPeriod)));
				row._faceIcon.sprite = atlas.GetSprite(string.Format("icon_dragon_{0}", row._dragon.IDStr));
			}
			// Each opening starts with nothing chosen, so decide stays off until a row is tapped.
			SetSelected(null);
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, LTX.Garden_Contract_Report, InfoMessageSpeeker.Nav01);
		}

		private void SetSelected(CaseRow row)
		{
			// The old row's cursor is cleared before the new one is shown.
			if (_selected != null)
			{
				_selected._cursor.enabled = false;
			}
			_selected = row;
			_decideButton.SetInteractive(row != null);
			if (row == null)
			{
				return;
			}
			row._cursor.enabled = true;

			var dragon = row._dragon;
			int additionalTurn = (int)GameData.current.additionalTurn;
			string turnText = string.Format(LTX.Garden_Contract_TurnInit, dragon.contractPeriod);
			// The added-turns line appears only when the bonus is positive.
			if (additionalTurn > 0)
			{
				turnText += "\n" + string.Format(LTX.Garden_Contract_TurnAdded, additionalTurn);
			}
			if (dragon.contractPeriod >= AppConst.MaxInitialContractPeriod)
			{
				turnText += "\n" + LTX.Garden_Contract_TurnMax;
			}
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, turnText, InfoMessageSpeeker.Nav01);
		}

		private void OnClickDecide()
		{
			// Does nothing when no row is chosen.
			if (_selected == null)
			{
				return;
			}
			// The dragon is read here, so the dialog's yes uses the row chosen at the time of the
			// tap.
			var dragon = _selected._dragon;
			DialogWindow.OpenYesNo(string.Format(LTX.Garden_Contract_Confirm, dragon.raceData.name), () =>
			{
				UIGarden_ContractNameInput.startParam.dragon = dragon;
				ChangeUI(GardenCtrl.UILayer_ContractNameInput);
			});
		}
	}
}
