/*
 * Receives AppLovin event strings on a Unity object and turns them into four C# events by checking
 * which keyword each message contains.
 */
using UnityEngine;

public class ApplovinAdListener : MonoBehaviour
{
	/// <summary>
	/// 動画広告終了後に呼ばれる
	/// <para>float:報酬, string:報酬のラベル</para>
	/// </summary>
	public event System.Action<double, string> OnShowReward;

	/// <summary> 広告の準備が完了した時に呼び出される </summary>
	public event System.Action OnLoadedRewarded;

	/// <summary> 失敗した場合に呼ばれる </summary>
	public event System.Action OnLoadRewardedFailed;

	/// <summary> 動画終了もしくはスキップの場合に呼ばれる </summary>
	public event System.Action OnHiddenRewarded;

	private void onAppLovinEventReceived(string ev )
	{
		UnityEngine.Debug.Log("#### onAppLovinEventReceived: " + ev);

		// Reward messages carry fields separated by '|'. For example,
		// "REWARDAPPROVEDINFO|10|coins" gives amount 10 and label "coins".
		if (ev.Contains("REWARDAPPROVEDINFO"))
		{
			var info_array = ev.Split('|');

			var amountText = info_array[1];
			var label = info_array[2];

			// Double.Parse throws if the second field is not a number.
			double amount = System.Double.Parse(amountText);
			if (OnShowReward != null)
			{
				OnShowReward( amount , label );
			}
		}
		else if (ev.Contains("LOADEDREWARDED"))   // 広告の準備完了時に呼ばれる
		{
			if (OnLoadedRewarded != null)
			{
				OnLoadedRewarded();
			}
		}
		else if (ev.Contains("LOADREWARDEDFAILED"))
		{
			if (OnLoadRewardedFailed != null)
			{
				OnLoadRewardedFailed();
			}
		}
		else if (ev.Contains("HIDDENREWARDED"))
		{
			if (OnHiddenRewarded != null)
			{
				OnHiddenRewarded();
			}
			// After an ad is hidden, the next rewarded ad is requested so one can be ready for the
			// following show.
			AppLovin.LoadRewardedInterstitial(null);
		}
	}
}
