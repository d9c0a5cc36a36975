/*
 * Runs a treasure lottery as one coroutine started on open. Each round charges the fee unless it
 * is the first round of the save, marks the free round as used, draws, saves and lists the results
 * in prebuilt rows. After Next is pressed, the round ends for lack of money or asks whether to buy
 * another round, and leaving changes to the garden scene. The back key is swallowed and a change
 * to default refused, so only the coroutine ends the screen.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace App.TreasureLot
{
	/// <summary>
	/// The treasure grab: ten boxes are drawn from the treasure table at once, their treasures
	/// listed with how many are now held, and another round may be bought.
	/// </summary>
	public class UITreasureLot_Default : UILayer
	{
		private class ResultRow
		{
			public GameObject _root;
			public Image _icon;
			public Text _nameText;
			public Text _numText;
		}

		private ResultRow[] _rows;
		private ButtonProxy _nextButton;

		public override bool CanChangeToDefault()
		{
			return false;
		}

		public override bool OnPushBackKey()
		{
			return true;
		}

		protected override void OnInitialize(GameObject root)
		{
			var rowsRoot = _rootTrans.FindRecursive("Results");
			// One row per possible draw; Results must hold children Item0 up to LotteryMaxNum - 1.
			_rows = new ResultRow[MasterData.TreasureLotTable.LotteryMaxNum];
			for (int i = 0; i < _rows.Length; i++)
			{
				var trans = rowsRoot.Find("Item" + i);
				_rows[i] = new ResultRow
				{
					_root = trans.gameObject,
					_icon = trans.Find("Icon").GetComponent<Image>(),
					_nameText = trans.Find("Name").GetComponent<Text>(),
					_numText = trans.Find("Num").GetComponent<Text>(),
				};
			}
			_nextButton = new ButtonProxy(_rootTrans.FindRecursive("NextButton"), null, LTX.Common_Next);
		}

		protected override void OnOpen()
		{
			foreach (var row in _rows)
			{
				row._root.SetActive(false);
			}
			_nextButton.SetActive(false);
			StartCoroutine(CoLottery(), false);
		}

		/// <summary>
		/// The first grab is free; from then on each round costs the fee of ten boxes, taken here.
		/// </summary>
		private IEnumerator CoLottery()
		{
			int totalFee = VarietyParam.instance.TreasureLotFee * MasterData.TreasureLotTable.LotteryMaxNum;
			// The flag is read once before the loop; after the first round charge is set true, so
			// only the very first round of a save is free.
			bool charge = SystemFlagData.GetFlag(MasterEnum.SystemFlag.SystemFlag_TreasureLot);
			while (true)
			{
				if (charge)
				{
					GameData.current.ConsumeMoney(totalFee);
				}
				// Set before the draw and the save, so the saved data already marks the free round
				// as spent.
				SystemFlagData.SetFlag(MasterEnum.SystemFlag.SystemFlag_TreasureLot, true);

				var results = MasterData.TreasureLotTable.Lottery();
				GameData.Save();
				ShowResults(results);
				// Fewer results than boxes are reported with a dialog before Next appears.
				if (results.Count < MasterData.TreasureLotTable.LotteryMaxNum)
				{
					yield return DialogWindow.CoOpenYes(LTX.Event_TreasureLot_OverResult);
				}

				_nextButton.SetActive(true);
				yield return new WaitForClickButton(_nextButton._button);
				_nextButton.SetActive(false);

				// e.g. a fee of 100 per box with 10 boxes needs 1000 held before another round is
				// offered.
				if (!GameData.current.IsMoneyEnought(totalFee))
				{
					yield return DialogWindow.CoOpenYes(LTX.Event_TreasureLot_NotEnoughMoney);
					break;
				}
				yield return DialogWindow.CoOpenYesNo(string.Format(LTX.Event_TreasureLot_Retry, Utility.MakeMoneyText(totalFee)));
				if (DialogWindow.result != DialogWindow.Result.Yes)
				{
					break;
				}
				charge = true;
			}
			SingletoneMonoBehaviour<SceneSystem>.instance.ChangeScene(SceneName.Garden, true);
		}

		private void ShowResults(System.Collections.Generic.List<MasterData.TreasureLotTable.Elem> results)
		{
			var atlas = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB);
			for (int i = 0; i < _rows.Length; i++)
			{
				var row = _rows[i];
				if (i >= results.Count)
				{
					row._root.SetActive(false);
					continue;
				}
				var mstItem = MasterData.Item.Select(results[i].itemID);
				row._root.SetActive(true);
				row._icon.sprite = atlas.GetSprite(mstItem.iconName);
				row._nameText.text = string.Format("{0} x{1}", mstItem.name, results[i].num);
				row._numText.text = string.Format(LTX.Event_TreasureLot_PossessNum, TreasurePossessionInventory.instance.PossessNum(results[i].data.value));
			}
		}
	}
}
