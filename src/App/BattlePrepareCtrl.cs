/*
 * Debug battle setup screen. Awake fills dropdowns with character, dragon and rod choices and
 * restores the last choices from PlayerPrefs. The start button writes the chosen values into
 * BattleCtrl.startParam and PlayerPrefs, then switches to the Battle scene. Each option label
 * carries its ID as a fixed-length prefix, and the label-to-ID helpers cut that prefix back out,
 * so restoring and saving go through the same conversion. Dragon prefs keys come from
 * BattleCtrl.MakeDragonIDPrefKey, so both scenes must agree on them.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;
using App.Battle;
using App.MasterData;
using App.MasterEnum;

namespace App
{
	namespace BattlePrepare
	{
		public class BattlePrepareCtrl : SceneCtrl
		{
			private Dropdown _plCharaDropdown;
			private Dropdown _enCharaDropdown;
			private Dropdown _plDragonDropdown;
			private Dropdown _plRodDropdown;
			private Dropdown _enRodDropdown;
			/// <summary>
			/// One enemy dragon dropdown per round. Slot 0 has no None option, so the enemy always
			/// gets a first-round dragon; a None in a later slot ends the lineup.
			/// </summary>
			private Dropdown[] _enDragonDropdown = new Dropdown[AppConst.RoundMaxNum];
			private Toggle _autoBattleToggle;
			private Toggle _fixedRandomSeedToggle;
			private Toggle _enemyManualOpeToggle;
			private Toggle _fakePvPToggle;



			public override SceneName sceneName { get { return SceneName.BattlePrepare; } }

			const string NoneOpt = "None";
			/// <summary>
			/// Leading option of the player dropdowns. The label-to-ID helpers map it to an empty
			/// string, which OnClickBattleStart treats as no override, so the values from
			/// SetPlayerByGameData stay.
			/// </summary>
			const string SaveDataOpt = "セーブデータ使用";
			public const string PrefsKey_PlayerChara = "CharaID_Player";
			public const string PrefsKey_EnemyChara = "CharaID_Enemy";
			public const string PrefsKey_PlayerRod = "BattleRodID_Player";
			public const string PrefsKey_EnemyRod = "BattleRodID_Enemy";
			public const string PrefsKey_PlayerAutoBattle = "AutoBattle_Player";
			public const string PrefsKey_FixedRandomSeed = "FixedRandomSeed";
			public const string PrefsKey_EnemyManualOpe = "ManualOpe_Enemy";
			public const string PrefsKey_FakePvP = "FakePvP";
			/// <summary>
			/// Used when the fixed-seed toggle is on; with it off the seed is 0, and fake PvP
			/// replaces it with its own seed.
			/// </summary>
			public const int FixedRandomSeed = 21557;



			static void SetPrefs(string key, string value)
			{
				PlayerPrefs.SetString(key, value);
			}

			static void SetPrefs(string key, bool value)
			{
				PlayerPrefs.SetInt(key, value ? 1 : 0);
			}

			static string GetPrefs(string key, string defaultValue)
			{
				return PlayerPrefs.GetString(key, defaultValue);
			}

			/// <summary>
			/// A missing key falls back to the default stored as 1 or 0; only an exact 1 reads as
			/// true.
			/// </summary>
			static bool GetPrefs(string key, bool defaultValue)
			{
				return PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) == 1;
			}

			static void DeletePrefs(string key)
			{
				PlayerPrefs.DeleteKey(key);
			}

			static void SavePrefs()
			{
				PlayerPrefs.Save();
			}



			/// <summary>
			/// Static and rebuilt on each Awake. CharaNames stays null, so character options show
			/// the bare ID.
			/// </summary>
			static string[] CharaNames = null;
			static string[] CharaIDs = null;
			
			static string[] DragonIDs = null;
			static string[] DragonNames = null;
			
			static string[] RodIDs;
			static string[] RodNames;

			/// <summary>
			/// Takes the first eight characters, the template's length, as the ID. Example:
			/// "emc_0101" or "emc_0101(name)" both give "emc_0101". Shorter labels and the
			/// save-data label give an empty string, so IDs must be exactly eight characters to
			/// round-trip.
			/// </summary>
			static string OptionLabelToCharaID(string optionLabel)
			{
				if (optionLabel == SaveDataOpt)
				{
					return string.Empty;
				}
				int length = "plc_XXXX".Length;
				if (length > optionLabel.Length)
				{
					return string.Empty;
				}
				return optionLabel.Substring(0, length);
			}

			/// <summary>
			/// Same as the character version with an eleven-character prefix. It cuts the
			/// "{id}({name})" labels that SetupDropdown builds, so dragon IDs must be exactly
			/// eleven characters.
			/// </summary>
			static string OptionLabelToDargonID(string optionLabel)
			{
				if (optionLabel == SaveDataOpt)
				{
					return string.Empty;
				}
				int length = "DRAGON_XXXX".Length;
				if (length > optionLabel.Length)
				{
					return string.Empty;
				}
				return optionLabel.Substring(0, length);
			}

			/// <summary>
			/// Rod IDs are Rod enum names, so only names of eight characters survive the trip back
			/// into Enum.Parse in OnClickBattleStart.
			/// </summary>
			static string OptionLabelToRodID(string optionLabel)
			{
				if (optionLabel == SaveDataOpt)
				{
					return string.Empty;
				}
				int length = "Rod_XXXX".Length;
				if (length > optionLabel.Length)
				{
					return string.Empty;
				}
				return optionLabel.Substring(0, length);
			}

			protected override void Awake()
			{
				base.Awake();

				// 開始ボタン.
				transform.Find("Canvas/Panel/Button").GetComponent<UIButton>().onClick.SetListener(OnClickBattleStart);

				{
					// string选项
					List<string> plCharaOptLabels = new List<string>();
					List<string> enCharaOptList = new List<string>();

					List<string> allCharaIDs = new List<string>();
					{
						string shortfilename = AppPath.ShortFilename_PlayerCharaSPA(Sex.Male);
						allCharaIDs.Add(shortfilename);
						plCharaOptLabels.Add(shortfilename);
					}
					{
						string shortfilename = AppPath.ShortFilename_PlayerCharaSPA(Sex.Female);
						allCharaIDs.Add(shortfilename);
						plCharaOptLabels.Add(shortfilename);
					}
					for (int i = 1; i <= 16; ++i)
					{
						// For i = 1 this gives "emc_0101", and for i = 16 it gives "emc_1601"; D2
						// pads to two digits.
						string id = string.Format("{0}_{1:D2}01", "emc", i);
						allCharaIDs.Add(id);
						enCharaOptList.Add(id);
					}
					CharaIDs = allCharaIDs.ToArray();
					CharaNames = null;
					
					// Both arrays come from the same record order, so index i names the same
					// dragon in each, which SetupDropdown relies on.
					DragonIDs = MasterData.DebugDragonData.recoards.Select(x => x.id).ToArray();
					DragonNames = MasterData.DebugDragonData.recoards.Select(x => x.name).ToArray();
					
					RodIDs = MasterData.Rod.recoards.Where(x => x.id != MasterEnum.Rod.None).Select(x => x.id.ToString()).ToArray();
					RodNames = MasterData.Rod.recoards.Where(x => x.id != MasterEnum.Rod.None).Select(x => (string)x.name).ToArray();

					// ドロップボックス生成.
					Transform plTrans = transform.Find("Canvas/Panel/Player");
					// The player character list is limited by the whitelist to the two player IDs
					// added above.
					_plCharaDropdown = SetupDropdown(plTrans, "CharaLabel/Dropdown", false, true, CharaIDs, CharaNames, plCharaOptLabels.ToArray());
					_plDragonDropdown = SetupDropdown(plTrans, "DragonLabel/Dropdown", false, true, DragonIDs, DragonNames, null);
					_plRodDropdown = SetupDropdown(plTrans, "RodLabel/Dropdown", false, true, RodIDs, RodNames, null);
					_autoBattleToggle = plTrans.Find("AutoPlay").GetComponent<Toggle>();
					_fixedRandomSeedToggle = plTrans.Find(PrefsKey_FixedRandomSeed).GetComponent<Toggle>();
					_enemyManualOpeToggle = plTrans.Find("EnemyManualOpe").GetComponent<Toggle>();
					_fakePvPToggle = plTrans.Find(PrefsKey_FakePvP).GetComponent<Toggle>();

					Transform enTrans = transform.Find("Canvas/Panel/Enemy");
					_enCharaDropdown = SetupDropdown(enTrans, "CharaLabel/Dropdown", false, false, CharaIDs, CharaNames, enCharaOptList.ToArray());
					for (int i = 0; i < AppConst.RoundMaxNum; ++i)
					{
						// Targets Dropdown1, Dropdown2 and so on; every round after the first gets
						// a None option.
						_enDragonDropdown[i] = SetupDropdown(enTrans, "DragonLabel/Dropdown" + (i + 1), i != 0, false, DragonIDs, DragonNames, null);
					}
					_enRodDropdown = SetupDropdown(enTrans, "RodLabel/Dropdown", false, false, RodIDs, RodNames, null);
				}

				// 前回データ取り出し.
				{
					// With no stored key the default is the save-data label, which no option maps
					// back to. A stored empty string is skipped. In both cases the selection is
					// left as it was.
					string id = GetPrefs(PrefsKey_PlayerChara, SaveDataOpt);
					if (!string.IsNullOrEmpty(id))
					{
						int index = _plCharaDropdown.options.FindIndex((x) => OptionLabelToCharaID(x.text) == id);
						if (index >= 0)
						{
							_plCharaDropdown.value = index;
						}
					}
				}
				{
					string id = GetPrefs(PrefsKey_EnemyChara, SaveDataOpt);
					if (!string.IsNullOrEmpty(id))
					{
						int index = _enCharaDropdown.options.FindIndex((x) => OptionLabelToCharaID(x.text) == id);
						if (index >= 0)
						{
							_enCharaDropdown.value = index;
						}
					}
				}
				{
					string rodID = GetPrefs(PrefsKey_PlayerRod, SaveDataOpt);
					if (!string.IsNullOrEmpty(rodID))
					{
						int index = _plRodDropdown.options.FindIndex((x) => OptionLabelToRodID(x.text) == rodID);
						if (index >= 0)
						{
							_plRodDropdown.value = index;
						}
					}
				}
				{
					string rodID = GetPrefs(PrefsKey_EnemyRod, string.Empty);
					if (!string.IsNullOrEmpty(rodID))
					{
						int index = _enRodDropdown.options.FindIndex((x) => OptionLabelToRodID(x.text) == rodID);
						if (index >= 0)
						{
							_enRodDropdown.value = index;
						}
					}
				}

				// ドラゴン．
				{
					string dragonID = GetPrefs(BattleCtrl.MakeDragonIDPrefKey(true, 0), string.Empty);
					if (!string.IsNullOrEmpty(dragonID))
					{
						int index = _plDragonDropdown.options.FindIndex((x) => OptionLabelToDargonID(x.text) == dragonID);
						if (index >= 0)
						{
							_plDragonDropdown.value = index;
						}
					}
				}
				// Stops at the first round with no stored key. This matches OnClickBattleStart,
				// which deletes the keys from the first None round onward.
				for (int i = 0, end = AppConst.RoundMaxNum; i < end; ++i)
				{
					string dragonID = GetPrefs(BattleCtrl.MakeDragonIDPrefKey(false, i), string.Empty);
					if (!string.IsNullOrEmpty(dragonID))
					{
						int index = _enDragonDropdown[i].options.FindIndex((x) => OptionLabelToDargonID(x.text) == dragonID);
						if (index >= 0)
						{
							_enDragonDropdown[i].value = index;
						}
					}
					else
					{
						break;
					}
				}
				
				_autoBattleToggle.isOn = GetPrefs(PrefsKey_PlayerAutoBattle, false);
				_fixedRandomSeedToggle.isOn = GetPrefs(PrefsKey_FixedRandomSeed, false);
				_enemyManualOpeToggle.isOn = GetPrefs(PrefsKey_EnemyManualOpe, false);
				_fakePvPToggle.isOn = GetPrefs(PrefsKey_FakePvP, false);
			}

			/// <summary>
			/// Each ID that passes the optional whitelist becomes "ID(Name)", or the bare ID when
			/// Names is null; Names must be at least as long as IDs. None and then save-data are
			/// both inserted at index 0, so with both the order is save-data, None, entries.
			/// </summary>
			Dropdown SetupDropdown(Transform root, string dropdownName, bool withNoneOpt, bool withFromSaveData, string[] IDs, string[] Names, string[] idWhiteList)
			{
				Dropdown dropdown = root.Find(dropdownName).GetComponent<Dropdown>();
				List<Dropdown.OptionData> dropdownDataList = new List<Dropdown.OptionData>();
				
				for (int i = 0; i < IDs.Length; ++i)
				{
					if (idWhiteList != null && !idWhiteList.Contains(IDs[i]))
					{
						continue;
					}

					string optionLabel = Names != null ? string.Format("{0}({1})", IDs[i], Names[i]) : IDs[i];
					dropdownDataList.Add(new Dropdown.OptionData() { text = optionLabel });
				}

				if (withNoneOpt)
				{
					dropdownDataList.Insert(0, new Dropdown.OptionData() { text = NoneOpt });
				}

				if (withFromSaveData)
				{
					dropdownDataList.Insert(0, new Dropdown.OptionData() { text = SaveDataOpt });
				}

				dropdown.options = dropdownDataList;

				return dropdown;
			}



			/// <summary>
			/// Begins from the game data for the player. Every later write overrides it, so
			/// SetPlayerByGameData must come first.
			/// </summary>
			void OnClickBattleStart()
			{
				// main.
				BattleCtrl.startParam.SetPlayerByGameData();
				BattleCtrl.startParam._autoBattle = _autoBattleToggle.isOn;
				BattleCtrl.startParam._randomSeed = _fixedRandomSeedToggle.isOn ? FixedRandomSeed : 0;
				BattleCtrl.startParam._enemyManualOpe = _enemyManualOpeToggle.isOn;
				// Fake PvP overrides the toggles above: it forces auto battle and its own seed
				// whatever the fixed-seed toggle says, and puts the local player on the left.
				if (_fakePvPToggle.isOn)
				{
					BattleCtrl.startParam._sceneCaller = BattleSceneCaller.PvP;
					BattleCtrl.startParam._localPlayerSide = Side.Left;
					BattleCtrl.startParam._randomSeed = 1234;
					BattleCtrl.startParam._autoBattle = true;
				}
				else
				{
					BattleCtrl.startParam._sceneCaller = BattleSceneCaller.BattlePrepare;
				}

				// プレイヤー側キャラIDセット .
				{
					var id = OptionLabelToCharaID(_plCharaDropdown.options[_plCharaDropdown.value].text);
					// The ID is saved even when empty, so choosing save-data clears the remembered
					// choice. The player field is overridden only when an ID was picked.
					SetPrefs(PrefsKey_PlayerChara, id);
					if (!string.IsNullOrEmpty(id))
					{
						BattleCtrl.startParam._playerCharaID = id;
					}
				}
				
				// ドラゴンセット.
				{
					var id = OptionLabelToDargonID(_plDragonDropdown.options[_plDragonDropdown.value].text);
					SetPrefs(BattleCtrl.MakeDragonIDPrefKey(true, 0), id);
					if (!string.IsNullOrEmpty(id))
					{
						BattleCtrl.startParam._playerDraonData = DragonData.DebugCreate(id);
					}
				}

				// ロッドセット.
				{
					var id = OptionLabelToRodID(_plRodDropdown.options[_plRodDropdown.value].text);
					SetPrefs(PrefsKey_PlayerRod, id);
					if (!string.IsNullOrEmpty(id))
					{
						BattleCtrl.startParam._playerRod = Inventory.Rod.Create((MasterEnum.Rod)System.Enum.Parse(typeof(MasterEnum.Rod), id));
					}
				}

				{
					// エネミーキャラ.
					var id = OptionLabelToCharaID(_enCharaDropdown.options[_enCharaDropdown.value].text);
					// The enemy dropdown has no save-data option, so the enemy character is always
					// set.
					BattleCtrl.startParam._enemyCharaID = id;
					SetPrefs(PrefsKey_EnemyChara, id);
				}

				for (int i = 0; i < AppConst.RoundMaxNum; ++i)
				{
					// Fills dragons until the first None. That round's key and all later ones are
					// deleted, so Awake restores the same lineup length. Array slots from that
					// round on are not written here.
					var optionData = _enDragonDropdown[i].options[_enDragonDropdown[i].value];
					if (optionData.text == NoneOpt)
					{
						// 以降は保存しない.
						while (i < AppConst.RoundMaxNum)
						{
							DeletePrefs(BattleCtrl.MakeDragonIDPrefKey(false, i));
							++i;
						}
						break;
					}
					else
					{
						string dragonID = OptionLabelToDargonID(optionData.text);
						BattleCtrl.startParam._enemyDragonDataArray[i] = DragonData.DebugCreate(dragonID);
						SetPrefs(BattleCtrl.MakeDragonIDPrefKey(false, i), dragonID);	// 保存.
					}
				}
				
				// ロッドセット.
				{
					var id = OptionLabelToRodID(_enRodDropdown.options[_enRodDropdown.value].text);
					// Set unconditionally, since this dropdown offers neither None nor save-data.
					BattleCtrl.startParam._enemyRod = Inventory.Rod.Create((MasterEnum.Rod)System.Enum.Parse(typeof(MasterEnum.Rod), id));
					SetPrefs(PrefsKey_EnemyRod, id);
				}

				SetPrefs(PrefsKey_PlayerAutoBattle, _autoBattleToggle.isOn);
				SetPrefs(PrefsKey_FixedRandomSeed, _fixedRandomSeedToggle.isOn);
				SetPrefs(PrefsKey_EnemyManualOpe, _enemyManualOpeToggle.isOn);
				SetPrefs(PrefsKey_FakePvP, _fakePvPToggle.isOn);
				// Flushes every prefs write above before the scene change.
				SavePrefs();
				
				SingletoneMonoBehaviour<SceneSystem>.instance.ChangeScene(SceneName.Battle);
			}
		}
	}
}
