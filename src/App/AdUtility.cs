/*
 * Shows a rewarded ad through a single module that Initialize creates, so Initialize must run
 * before CoShow. CoShow waits for the module, records whether it succeeded, cleans up, and only
 * then adds the reward money.
 */
using System.Collections;

namespace App
{
	/// <summary>
	/// 動画広告 (リワード) の表示。見終わったら報酬のゴールドを渡す。
	/// </summary>
	public static class AdUtility
	{
		private static IAdModule _module = null;

		/// <summary>直前の広告でリワードを得られたか</summary>
		public static bool lastShowAdvertiseGotReward { get; private set; }

		public static void Initialize()
		{
			_module = new ApplovinAdModule();
			_module.Initialize();
		}

		/// <summary>
		/// 広告を表示して閉じるまで待つ。リワードを得られて addMoney なら rewardMoney を所持金に加える。
		/// </summary>
		public static IEnumerator CoShow( int rewardMoney, bool addMoney )
		{
			// This is reset first, so it reads false while the ad is still showing.
			lastShowAdvertiseGotReward = false;

			yield return _module.CoShow();
			lastShowAdvertiseGotReward = _module.successed;
			_module.Cleanup();

			if ( lastShowAdvertiseGotReward && addMoney )
			{
				GameData.current.AddMoney( rewardMoney );
			}
		}
	}
}
