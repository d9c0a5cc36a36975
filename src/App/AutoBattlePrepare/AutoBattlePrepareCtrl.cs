using UnityEngine;

namespace App
{
	namespace AutoBattlePrepare
	{
		/// <summary>
		/// Debug scene that auto battles return to; it keeps the running total of the battles' CRCs,
		/// so that two runs with the same seeds can be compared.
		/// </summary>
		public class AutoBattlePrepareCtrl : SceneCtrl
		{
			public static uint previousBattleCRC;

			public override SceneName sceneName { get { return SceneName.AutoBattlePrepare; } }

			public override void OnStartScene(SceneStartCause startCause)
			{
				Debug.LogFormat("AutoBattle CRC total: {0:X8}", previousBattleCRC);
			}
		}
	}
}
