/*
 * Wraps AppLovin rewarded interstitials behind IAdModule. CoShow is a coroutine that loads an ad
 * if none is ready, shows it, and waits until it is hidden. Initialize creates a persistent
 * listener whose events change the module's flags: load results clear _nowLoading, a reward sets
 * _result, and hiding clears _open. done and successed read those flags, and Cleanup clears _open
 * and resumes BGM.
 */
using UnityEngine;
using System.Collections;


public class ApplovinAdModule : IAdModule
{

	private enum Result
	{
		None,
		Failed,
		Stopped,
		Rewarded,
	}
	/// <summary>
	/// True from the start of CoShow until the hidden event or Cleanup; done is its negation.
	/// </summary>
	private bool _open = false;
	/// <summary>
	/// Reset at the start of each CoShow; only Rewarded makes successed true.
	/// </summary>
	private Result _result = Result.None;
	/// <summary>
	/// Set before a load request and cleared by either the loaded event or the load-failed event.
	/// CoShow polls it once per frame.
	/// </summary>
	private bool _nowLoading = false;

	public bool ready
	{
		get
		{
			// Always true here; CoShow checks whether an ad is actually loaded.
			return true;
		}
	}

	public bool done
	{
		get
		{
			return !_open;
		}
	}
	public bool successed
	{
		get
		{
			return _result == Result.Rewarded;
		}
	}

	public void Initialize()
	{
		// The object name matches the string passed to SetUnityAdListener below.
		var listenerObject = new GameObject("ApplovinAdListener");
		var adListener = listenerObject.AddComponent<ApplovinAdListener>();
		// Kept across scene loads so SDK events still reach the listener.
		GameObject.DontDestroyOnLoad(listenerObject);

		adListener.OnShowReward += OnShowReward;
		adListener.OnLoadedRewarded += OnLoadedRewarded;
		adListener.OnLoadRewardedFailed += OnLoadRewardedFailed;
		adListener.OnHiddenRewarded += OnHiddenRewarded;

		AppLovin.SetSdkKey("YOUR_APPLOVIN_SDK_KEY");

		AppLovin.InitializeSdk();
		AppLovin.SetTestAdsEnabled("true");
		AppLovin.SetUnityAdListener("ApplovinAdListener");
	}

	public IEnumerator CoShow()
	{
		// Rejects a second show while one is still open.
		if (_open)
		{
			Debug.LogError("ApplovinAdModule is already requested Show");
			yield break;
		}
		_open = true;
		_result = Result.None;

		if (!AppLovin.IsIncentInterstitialReady())
		{
			Debug.Log("ApplovinAdModule: Load reward interstitial");
			_nowLoading = true;
			AppLovin.LoadRewardedInterstitial();
		}
		while (_nowLoading)
		{
			yield return null;
		}
		// 結果が変わらなければ広告呼び出しスキップ
		if (!AppLovin.IsIncentInterstitialReady())
		{
			// On this path _open stays true, so done stays false until Cleanup runs.
			Debug.Log("ApplovinAdModule: Interstitial could't load");
			_result = Result.Failed;
			yield break;
		}
		Debug.Log("ApplovinAdModule: Show");
		// Main BGM is paused during the ad and resumed after it is hidden; Cleanup resumes it
		// again.
		AudioManager.instance.PauseBGM();
		AppLovin.ShowRewardedInterstitial();
		// Ends once OnHiddenRewarded clears _open.
		while(!done)
		{
			yield return null;
		}

		AudioManager.instance.ResumeBGM();
		yield return null;
	}

	public void Cleanup()
	{
		_open = false;
		AudioManager.instance.ResumeBGM();
	}


	/// <summary>
	/// The amount and currency are ignored; any reward event counts as success.
	/// </summary>
	private void OnShowReward(double amount, string currency)
	{
		_result = Result.Rewarded;
	}

	private void OnLoadedRewarded()
	{
		_nowLoading = false;
	}

	private void OnLoadRewardedFailed()
	{
		_nowLoading = false;
	}

	private void OnHiddenRewarded()
	{
		_open = false;
	}


}
