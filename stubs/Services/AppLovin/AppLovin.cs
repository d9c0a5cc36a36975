// Stand-in for AppLovin (AppLovin SDK for Unity): a rewarded video is always loaded at once, and showing it "plays" it
// in no time: the listener object gets the reward and the hidden events, as the SDK sends them.
using UnityEngine;

public class AppLovin
{
	private static string _listenerName;
	private static bool _rewardedReady;

	public static void SetSdkKey(string sdkKey)
	{
	}

	public static void InitializeSdk()
	{
	}

	public static void SetTestAdsEnabled(string enabled)
	{
	}

	public static void SetUnityAdListener(string gameObjectName)
	{
		_listenerName = gameObjectName;
	}

	public static bool IsIncentInterstitialReady()
	{
		return _rewardedReady;
	}

	public static void LoadRewardedInterstitial(string zoneId = null)
	{
		_rewardedReady = true;
		Send("LOADEDREWARDED");
	}

	public static void ShowRewardedInterstitial()
	{
		if (!_rewardedReady)
		{
			return;
		}
		_rewardedReady = false;
		Send("REWARDAPPROVEDINFO|1|reward");
		Send("HIDDENREWARDED");
	}

	private static void Send(string ev)
	{
		var listener = _listenerName == null ? null : GameObject.Find(_listenerName);
		if (listener != null)
		{
			listener.SendMessage("onAppLovinEventReceived", ev);
		}
	}
}
