/*
 * Debug panel that builds one map from a chosen category and up to four master IDs and adds it to
 * the current inventory. The first toggle that is on picks the category, which decides how many
 * input fields are read and which master table each is looked up in: Cave reads fields 0 and 1 as
 * cave IDs, field 2 as a status ID and field 3 as an item ID; Special reads fields 0 to 2; Ability
 * reads all four. Any zero or unknown ID logs an error and returns without adding a map.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace App
{
	public class DebugMapMakeMenu
	{
		public DebugMapMakeMenu(Transform rootTrans)
		{
			_root = rootTrans.gameObject;
			Transform panel = rootTrans.Find("Panel");

			Transform toggleGroup = panel.Find("ToggleGroup");
			_toggles = new Toggle[]
			{
				toggleGroup.Find("Cave").GetComponent<Toggle>(),
				toggleGroup.Find("Special").GetComponent<Toggle>(),
				toggleGroup.Find("Ability").GetComponent<Toggle>(),
			};

			_inputFields = new InputField[]
			{
				panel.Find("MasterID0").GetComponentInChildren<InputField>(),
				panel.Find("MasterID1").GetComponentInChildren<InputField>(),
				panel.Find("MasterID2").GetComponentInChildren<InputField>(),
				panel.Find("MasterID3").GetComponentInChildren<InputField>(),
			};
			// Limits every field to whole-number entry.
			for (int i = 0,size= _inputFields.Length; i < size; ++i)
			{
				_inputFields[i].contentType = InputField.ContentType.IntegerNumber;
			}

			rootTrans.Find("Button").GetComponent<UIButton>().onClick.SetListener(OnClickBack);
			rootTrans.Find("Panel/Button").GetComponent<UIButton>().onClick.SetListener(OnClickMake);

			_root.SetActive(false);
		}
		public Transform transform
		{
			get
			{
				return _root.transform;
			}
		}

		public void Open()
		{
			_root.SetActive(true);
		}

		private void OnClickBack()
		{
			_root.SetActive(false);
		}

		private void OnClickMake()
		{
			// The first toggle that is on wins in the order Cave, Special, Ability; none on gives
			// None.
			MasterEnum.MapCategory category = _toggles[0].isOn ? MasterEnum.MapCategory.Cave : (_toggles[1].isOn ? MasterEnum.MapCategory.Special : _toggles[2].isOn ? MasterEnum.MapCategory.Ability : MasterEnum.MapCategory.None);
			// With no toggle on, nothing is built and only an error is logged.
			if(category == MasterEnum.MapCategory.None)
			{
				Debug.LogError("地図カテゴリが選択されていません");
				return;
			}

			MapData map = null;

			switch (category)
			{
				case MasterEnum.MapCategory.Cave:
					{
						List<int> masterLevelList = new List<int>();
						List<int> masterIdList = new List<int>();
						// Each ID must parse to nonzero and exist in the table for its field; its
						// level and ID are appended in field order, so both lists line up index by
						// index.
						for (int i = 0; i < 2; ++i)
						{
							int masterID = GetInputNumber(i);
							if(masterID == 0){
								Debug.LogErrorFormat( "有効なMasterIDを指定してください。MasterID{0}",i);
								return;
							}
							MasterData.MapCave master = MasterData.MapCave.Select((MasterEnum.MapCave)masterID);
							if(master == null){
								Debug.LogErrorFormat( "有効なMasterIDを指定してください。MasterID{0}",i);
								return;
							}
							masterLevelList.Add(master.level);
							masterIdList.Add(masterID);
						}
						{
							int i = 2;
							// Field 2 is looked up as a map status ID, not a cave ID, and its
							// level joins the same list.
							int masterID = GetInputNumber(i);
							if(masterID == 0){
								Debug.LogErrorFormat( "有効なMasterIDを指定してください。MasterID{0}",i);
								return;
							}
							MasterData.MapStatus master = MasterData.MapStatus.Select((MasterEnum.MapStatus)masterID);
							if(master == null){
								Debug.LogErrorFormat( "有効なMasterIDを指定してください。MasterID{0}",i);
								return;
							}
							masterLevelList.Add(master.level);
							masterIdList.Add(masterID);
						}
						{
							int i = 3;
							int masterID = GetInputNumber(i);
							if(masterID == 0){
								Debug.LogErrorFormat( "有効なMasterIDを指定してください。MasterID{0}",i);
								return;
							}
							// Field 3 is looked up as a map item ID.
							MasterData.MapItem master = MasterData.MapItem.Select((MasterEnum.MapItem)masterID);
							if(master == null){
								Debug.LogErrorFormat( "有効なMasterIDを指定してください。MasterID{0}",i);
								return;
							}
							masterLevelList.Add(master.level);
							masterIdList.Add(masterID);
						}
						if(masterLevelList.Any(x=>x!=masterLevelList[0])){
							Debug.LogError("同じLevelのMasterIDを指定してください");
						}
						// The map level comes from the first entry, here the cave in field 0; IDs
						// go to CreateByADV in field order, e.g. fields 3, 8, 2, 5 give {3, 8, 2,
						// 5}.
						map = MapData.CreateByADV(category, (MapLevel)masterLevelList[0], masterIdList.ToArray());
					}
					break;

				case MasterEnum.MapCategory.Special:
					{
						List<int> masterLevelList = new List<int>();
						List<int> masterIdList = new List<int>();
						// Only fields 0 to 2 are read; field 3 is ignored for this category.
						for (int i = 0; i < 3; ++i)
						{
							int masterID = GetInputNumber(i);
							if(masterID == 0){
								Debug.LogErrorFormat( "有効なMasterIDを指定してください。MasterID{0}",i);
								return;
							}
							MasterData.MapSpecial master = MasterData.MapSpecial.Select((MasterEnum.MapSpecial)masterID);
							if(master == null){
								Debug.LogErrorFormat( "有効なMasterIDを指定してください。MasterID{0}",i);
								return;
							}
							masterLevelList.Add(master.level);
							masterIdList.Add(masterID);
						}
						if(masterLevelList.Any(x=>x!=masterLevelList[0])){
							Debug.LogError("同じLevelのMasterIDを指定してください");
						}
						map = MapData.CreateByADV(category, (MapLevel)masterLevelList[0], masterIdList.ToArray());
					}
					break;

				case MasterEnum.MapCategory.Ability:
					{
						List<int> masterLevelList = new List<int>();
						List<int> masterIdList = new List<int>();
						// All four fields are read, each as a map ability ID.
						for (int i = 0; i < 4; ++i)
						{
							int masterID = GetInputNumber(i);
							if(masterID == 0){
								Debug.LogErrorFormat( "有効なMasterIDを指定してください。MasterID{0}",i);
								return;
							}
							MasterData.MapAbility master = MasterData.MapAbility.Select((MasterEnum.MapAbility)masterID);
							if(master == null){
								Debug.LogErrorFormat( "有効なMasterIDを指定してください。MasterID{0}",i);
								return;
							}
							masterLevelList.Add(master.level);
							masterIdList.Add(masterID);
						}
						if(masterLevelList.Any(x=>x!=masterLevelList[0])){
							Debug.LogError("同じLevelのMasterIDを指定してください");
						}
						map = MapData.CreateByADV(category, (MapLevel)masterLevelList[0], masterIdList.ToArray());
					}
					break;
			}

			if(map != null){
				// Only a built map is added; every early return above leaves the inventory
				// untouched.
				GameData.current.inventory.AddMap(map);
			}
		}
		int GetInputNumber(int index)
		{
			int value = 0;
			// When parsing fails TryParse sets value to 0, so an empty or unparsable field reads
			// as 0, which every case rejects.
			int.TryParse(_inputFields[index].text, out value);
			return value;
		}


		GameObject _root;
		Toggle[] _toggles;
		InputField[] _inputFields;
	}
}
