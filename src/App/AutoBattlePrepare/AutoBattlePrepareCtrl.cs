using UnityEngine;
using UnityEngine.UI;
using App.Battle;
using App.BattlePrepare;

namespace App
{
	namespace AutoBattlePrepare
	{
		/// <summary>
		/// Debug scene that starts auto battles and that they return to; it keeps the running total of
		/// the battles' CRCs, so that two runs with the same seeds can be compared. The player's side is
		/// the game data's, the enemy's the one last chosen in BattlePrepare (the first of its lists
		/// when none was).
		/// </summary>
		public class AutoBattlePrepareCtrl : SceneCtrl
		{
			public static uint previousBattleCRC;

			private Text _crcText;

			public override SceneName sceneName { get { return SceneName.AutoBattlePrepare; } }

			protected override void Awake()
			{
				base.Awake();

				// 開始ボタン.
				transform.Find("Canvas/Panel/Button").GetComponent<UIButton>().onClick.SetListener(OnClickBattleStart);
				_crcText = transform.Find("Canvas/Panel/CRC").GetComponent<Text>();
			}

			public override void OnStartScene(SceneStartCause startCause)
			{
				Debug.LogFormat("AutoBattle CRC total: {0:X8}", previousBattleCRC);
				_crcText.text = string.Format("CRC total: {0:X8}", previousBattleCRC);
			}

			void OnClickBattleStart()
			{
				BattleCtrl.startParam.SetPlayerByGameData();
				BattleCtrl.startParam._autoBattle = true;
				// BattlePrepare's fixed seed, so that the same battles give the same CRCs.
				BattleCtrl.startParam._randomSeed = BattlePrepareCtrl.FixedRandomSeed;
				BattleCtrl.startParam._enemyManualOpe = false;
				BattleCtrl.startParam._sceneCaller = BattleSceneCaller.AutoBattlePrepare;

				BattleCtrl.startParam._enemyCharaID = PlayerPrefs.GetString(BattlePrepareCtrl.PrefsKey_EnemyChara, "emc_0101");
				for (int i = 0; i < AppConst.RoundMaxNum; ++i)
				{
					string dragonID = PlayerPrefs.GetString(BattleCtrl.MakeDragonIDPrefKey(false, i), i == 0 ? MasterData.DebugDragonData.recoards[0].id : string.Empty);
					BattleCtrl.startParam._enemyDragonDataArray[i] = string.IsNullOrEmpty(dragonID) ? null : DragonData.DebugCreate(dragonID);
				}
				string rodID = PlayerPrefs.GetString(BattlePrepareCtrl.PrefsKey_EnemyRod, MasterEnum.Rod.Rod_0001.ToString());
				BattleCtrl.startParam._enemyRod = Inventory.Rod.Create((MasterEnum.Rod)System.Enum.Parse(typeof(MasterEnum.Rod), rodID));

				SingletoneMonoBehaviour<SceneSystem>.instance.ChangeScene(SceneName.Battle);
			}
		}
	}
}
