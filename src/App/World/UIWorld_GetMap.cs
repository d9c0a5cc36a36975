/*
 * Lets the player receive a shared map by decoding a map code from a URL and adding the map to the
 * inventory. The load button, each history button and a URL passed in the start parameters all
 * lead to the CoLoad coroutine, and the _loading flag keeps it to one run at a time. CoLoad
 * rejects codes that don't make a known map, maps already on the black list, and a full inventory.
 * Otherwise, after a Yes, it marks the map as received by share, stores it, records the URL in the
 * history, and saves both. History buttons show the newest entries first, up to
 * MapHistoryData.HistoryMaxNum.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using App.World.MapList;

namespace App.World
{
	/// <summary>
	/// Receiving a map shared by another player: from the URL the app was opened with, from one
	/// typed in, or from the history of URLs seen before.
	/// </summary>
	public class UIWorld_GetMap : UILayer
	{
		private InputField _inputField;
		private ButtonProxy _loadButton;
		private ButtonProxy[] _historyButtons;
		private bool _loading;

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
			_inputField = _rootTrans.FindRecursive("InputField").GetComponent<InputField>();
			// The field's text is read when the button is clicked, not at setup.
			_loadButton = new ButtonProxy(_rootTrans.FindRecursive("LoadButton"), () => StartCoroutine(CoLoad(_inputField.text)), LTX.World_GetMap_LoadButton);

			var historyRoot = _rootTrans.FindRecursive("History");
			_historyButtons = new ButtonProxy[MapHistoryData.HistoryMaxNum];
			for (int i = 0; i < _historyButtons.Length; i++)
			{
				// index is copied on each pass so every lambda keeps its own button number instead
				// of the final loop value.
				int index = i;
				_historyButtons[i] = new ButtonProxy(historyRoot.Find("Item" + i), () => OnClickHistory(index));
			}
			_rootTrans.FindRecursive("CloseButton").GetComponent<UIButton>().onClick.SetListener(OnClickClose);
		}

		protected override void OnOpen()
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.World_GetMap_WinTitle);
			_loading = false;
			_inputField.text = string.Empty;
			UpdateHistory();
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, LTX.World_GetMap_Input, InfoMessageSpeeker.Nav02);

			// Opened through a map URL: that map is offered at once.
			string url = WorldCtrl.startParam._urlScheme;
			if (!string.IsNullOrEmpty(url))
			{
				// The start URL is cleared first so that reopening the layer doesn't load it
				// again.
				WorldCtrl.startParam._urlScheme = null;
				_inputField.text = url;
				StartCoroutine(CoLoad(url));
			}
		}

		/// <summary>
		/// The newest URL first.
		/// </summary>
		private void UpdateHistory()
		{
			var history = MapHistoryData.current._mapList;
			for (int i = 0; i < _historyButtons.Length; i++)
			{
				// Button 0 shows the last list entry; with 5 entries, button 4 shows entry 0 and
				// buttons 5 and up are hidden.
				int historyIndex = history.Count - 1 - i;
				if (historyIndex < 0)
				{
					_historyButtons[i].SetActive(false);
					continue;
				}
				var entry = history[historyIndex];
				_historyButtons[i].SetActive(true);
				_historyButtons[i].SetText(string.Format("{0}{1}\n{2}", entry._newMark ? "NEW " : string.Empty, entry._date.ToString("yyyy/MM/dd HH:mm"), entry._url));
			}
		}

		private void OnClickHistory(int index)
		{
			var history = MapHistoryData.current._mapList;
			// Uses the same reversal as UpdateHistory, so index maps back to the entry that button
			// shows.
			var entry = history[history.Count - 1 - index];
			entry._newMark = false;
			MapHistoryData.Save();
			_inputField.text = entry._url;
			StartCoroutine(CoLoad(entry._url));
		}

		/// <summary>
		/// The map code is the part of the URL after its last '='; a bare code is taken as it is.
		/// </summary>
		private IEnumerator CoLoad(string url)
		{
			// A click during a load that is still running, or with empty text, does nothing.
			if (_loading || string.IsNullOrEmpty(url))
			{
				yield break;
			}
			_loading = true;
			url = url.Trim();
			// With no '=', LastIndexOf gives -1 and Substring(0) keeps the whole string; "a=b=c"
			// gives "c".
			string code = url.Substring(url.LastIndexOf('=') + 1);
			var mapData = URLSchemeUtil.Decode(code);
			var inventory = GameData.current.inventory;
			// Create returns null for a wrong category, a wrong ID count or an unknown map item,
			// which leads to the same error as an undecodable code.
			var mapItem = mapData != null ? MapListItem.Create(mapData, new MapListItemExternalControl_Typical(true)) : null;
			if (mapItem == null)
			{
				yield return DialogWindow.CoOpenYes(LTX.World_GetMap_URLError);
			}
			else if (inventory.CheckMapBlackList(mapData.UID))
			{
				yield return DialogWindow.CoOpenYes(LTX.World_GetMap_AlreadyReceived);
			}
			else if (inventory._mapList.Count >= AppConst.MapMaxNum)
			{
				yield return DialogWindow.CoOpenYes(LTX.World_GetMap_TooManyMap);
			}
			else
			{
				// The coroutine waits for the dialog to close and then reads the shared
				// DialogWindow.result.
				yield return DialogWindow.CoOpenYesNo(string.Format(LTX.World_GetMap_MapDetail, mapItem.name, mapData.usableCount));
				if (DialogWindow.result == DialogWindow.Result.Yes)
				{
					mapData.earnReason = MapEarnReason.Share;
					// The received copy has its shared flag reset and its new mark set before it
					// enters the inventory.
					mapData.shared = false;
					mapData.newMark = true;
					inventory.AddMap(mapData);
					MapHistoryData.current.AddURL(url);
					MapHistoryData.Save();
					GameData.Save();
					UpdateHistory();
					yield return DialogWindow.CoOpenYes(string.Format(LTX.World_GetMap_GetMap, mapItem.name));
				}
			}
			// Reset on every path past the first check, so the next load can run.
			_loading = false;
		}

		private void OnClickClose()
		{
			ChangeUI(WorldCtrl.UILayer_Default);
		}
	}
}
