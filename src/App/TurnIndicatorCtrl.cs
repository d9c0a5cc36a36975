/*
 * Shows a turn banner. Appear first rerolls the turn seed, draws the event lottery and saves; a
 * coroutine then waits, shows the window, plays its animation and its fade in turn, and hides it.
 */
using System.Collections;
using System.Collections.Generic;
using App;
using UnityEngine;
using UnityEngine.UI;

namespace App
{
/// <summary>
/// TurnIndicator
/// </summary>
public class TurnIndicatorCtrl : SingletoneMonoBehaviour<TurnIndicatorCtrl>
{
    private GameObject _win;
    private Animation _animation;
    private UIFadeAnimation _fadeAnimation;
    private Text _text;

    protected override void Awake()
    {
        base.Awake();

        _win = transform.Find("UIRoot/Canvas/Win").gameObject;
        _animation = _win.GetComponent<Animation>();
        _fadeAnimation = _win.GetComponent<UIFadeAnimation>();

        _text = _win.transform.Find("Text").GetComponent<Text>();

        // Hidden until CoUpdate activates it.
        _win.SetActive(false);
    }

    public void Appear(int turnNum = 1, float delay = 0f)
    {
        GameData.current.UpdateTurnRandomSeed();
		GameData.current.eventData.LotteryEventHappen();
        GameData.Save();

        _text.text = string.Format(LTX.TurnIndicatorUI_Msg, turnNum);
        StartCoroutine(CoUpdate(delay));
    }

    private IEnumerator CoUpdate(float delay)
    {
        // A realtime wait, so the delay still runs when Time.timeScale is 0.
        yield return new WaitForSecondsRealtime(delay);

        _win.SetActive(true);
        FooterUICtrl.instance.UpdateTurnDisplay();
        _animation.Play();

        // The fade starts only after the main animation finishes, and the window is hidden once
        // the fade stops playing.
        yield return new WaitWhile(() => { return _animation.isPlaying; });

        _fadeAnimation.Play();

        yield return new WaitWhile(() => { return _fadeAnimation.isPlaying; });

        _win.SetActive(false);
    }
}

} // namespace App
