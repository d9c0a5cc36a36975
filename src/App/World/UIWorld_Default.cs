/*
 * Drives the world map screen, where the player picks an adventure location. OnInitialize runs
 * first and wires one icon per location record, the menu buttons and two info bars. OnOpen then
 * resets their visibility from the save data and starts either CoOpen or CoOpenTutorial. CoOpen
 * sets each icon from its open status, plays the reveal for newly opened locations and shows their
 * dialogs and medal checks, then raises those statuses to NewMark so the reveal is not repeated.
 * _touchRectEnable is cleared during these sequences and is read back through IsEnableTouchRect to
 * block touches.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using App.MasterData;
using App.MasterEnum;

namespace App.World
{
  internal class UIWorld_Default : UILayer
  {
    /// <summary>
    /// Cached references for one location icon, filled once in OnInitialize and reconfigured on
    /// every open.
    /// </summary>
    private class UIItem
    {
      public GameObject _root;
      public Image _icon;
      public Text _label;
      public UIButton _button;
      public GameObject _newMarkRoot;
      public GameObject _recommendRoot;
    }

    /// <summary>
    /// Wraps one info bar. Appear activates it, sets its text and plays its open animation, while
    /// Disappear only deactivates it.
    /// </summary>
    private class InfoBar
    {
      private GameObject _root;
      private Text _text;
      private UIAnimator _uiAnimator;

      public InfoBar(Transform rootTrans)
      {
        _root = rootTrans.gameObject;
        _uiAnimator = _root.GetComponent<UIAnimator>();
        _text = rootTrans.Find("Text").GetComponent<Text>();
      }

      public void Appear(string text)
      {
        _root.SetActive(true);
        _text.text = text;
        _uiAnimator.Open();
      }

      public void Disappear()
      {
        _root.SetActive(false);
      }

      public void SetText(string text)
      {
        _text.text = text;
      }
    }

    /// <summary>
    /// Static, so the sprite is loaded once and shared by every instance of this layer.
    /// </summary>
    private static Sprite _unopendLocationSprite;
    private UIItem[] _uiItems;
    /// <summary>
    /// Static cache of ADV master records grouped by location, built on the first OnInitialize and
    /// kept afterwards.
    /// </summary>
    private static Dictionary<App.MasterEnum.ADVLocation, List<App.MasterData.ADV>> _advListByLocation = null;
    private ButtonProxy _multiADVButton;
    private ButtonProxy _mapUseButton;
    private ButtonProxy _mapGetButton;
    private ButtonProxy _mapShareButton;
    private ButtonProxy _dpShopButton;
    private GameObject _mapUseButtonNewMark;
    private GameObject _mapGetButtonNewMark;
    private GameObject _dpShopNewMark;
    /// <summary>
    /// Two bars, filled in order by CoOpen starting from index 0.
    /// </summary>
    private InfoBar[] _infoBars;
    /// <summary>
    /// Cleared during reveal and notification sequences; combined with the base check in
    /// IsEnableTouchRect.
    /// </summary>
    private bool _touchRectEnable;

    public UIWorld_Default()
    {
    }

    public override bool CanChangeToDefault()
    {
      // This layer never allows a switch to the default UI.
      return false;
    }

    public override bool OnPushBackKey()
    {
      // Back key opens the quit dialog and reports the key as handled.
      ShowAppQuitDialog();
      return true;
    }

    public override bool IsEnableTouchRect()
    {
      // Touch is allowed only when this layer's own flag and the base class both allow it.
      return _touchRectEnable && base.IsEnableTouchRect();
    }

    protected override void OnInitialize(GameObject root)
    {
      // 位置別のADVリスト
      if (_advListByLocation == null)
      {
        _advListByLocation = new Dictionary<App.MasterEnum.ADVLocation, List<App.MasterData.ADV>>();
        foreach (App.MasterData.ADV item in App.MasterData.ADV.recoards)
        {
          if (_advListByLocation.ContainsKey(item.location) == false)
          {
            _advListByLocation[item.location] = new List<App.MasterData.ADV>();
          }
          _advListByLocation[item.location].Add(item);
        }
      }

      if (_unopendLocationSprite == null)
      {
        _unopendLocationSprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB).GetSprite("icon_dest_10");
      }

      // 出現した位置のアイコン
      var uiItemList = new List<UIItem>();
      // Builds one slot per location record, so later lookups by (int)location id rely on each
      // record's position matching its id.
      for (int i = 0; i < App.MasterData.ADVLocation.recoards.Length;i ++)
      {
        App.MasterData.ADVLocation mstADVLoc = App.MasterData.ADVLocation.recoards[i];
        var locId = mstADVLoc.id;
        // Id 0 gets a null placeholder so that slot 0 stays occupied and the other indexes stay
        // aligned.
        if ((int)locId == 0)
        {
          uiItemList.Add(null);
          continue;
        }

        var item = new UIItem();
        // Icon objects are found by zero-padded id, e.g. id 7 gives "DestIcon_07" and id 12 gives
        // "DestIcon_12".
        var name = string.Format("DestIcon_{0:D2}", (int)locId);
        var iconTrans = _rootTrans.FindRecursive(name);
        item._root = iconTrans.gameObject;
        item._icon = iconTrans.GetComponent<Image>();
        item._label = iconTrans.GetComponentInChildren<Text>();
        item._button = iconTrans.GetComponent<UIButton>();
        item._newMarkRoot = iconTrans.Find("NewMark").gameObject;
        item._recommendRoot = iconTrans.Find("Recommend").gameObject;
        item._recommendRoot.GetComponentInChildren<UnityEngine.UI.Text>().text = LTX.World_Recommend;
        item._icon.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB).GetSprite(mstADVLoc.iconName);

        uiItemList.Add(item);
      }

      _uiItems = uiItemList.ToArray();

      // ボタン類
      var buttonsTrans = _rootTrans.FindRecursive("Buttons");
      _multiADVButton = new ButtonProxy(buttonsTrans.Find("Multi"), OnClickMulti, LTX.World_MenuButton_Multi);
      _mapUseButton = new ButtonProxy(buttonsTrans.Find("Use"), OnClickUseMap, LTX.World_MenuButton_UseMap);
      // New marks are children of their button, so they are looked up by path under the same
      // parent.
      _mapUseButtonNewMark = buttonsTrans.Find("Use/NewMark").gameObject;
      _mapGetButton = new ButtonProxy(buttonsTrans.Find("Get"), OnClickGetMap, LTX.World_MenuButton_GetMap);
      _mapGetButtonNewMark = buttonsTrans.Find("Get/NewMark").gameObject;
      _mapShareButton = new ButtonProxy(buttonsTrans.Find("Share"), OnClickShareMap, LTX.World_MenuButton_ShareMap);
      _dpShopButton = new ButtonProxy(buttonsTrans.Find("DPShop"), OnClickDPShop, LTX.World_MenuButton_DPShop);
      _dpShopNewMark = buttonsTrans.Find("DPShop/NewMark").gameObject;

      // 情報バー
      _infoBars = new InfoBar[2];
      for (int i = 0; i < _infoBars.Length; i++)
      {
        // Bars are named "Info0" and "Info1" and start hidden until CoOpen decides what to show.
        _infoBars[i] = new InfoBar(_rootTrans.Find("Info" + i));
        _infoBars[i].Disappear();
      }
    }

    protected override void OnOpen()
    {
      HeaderUICtrl.instance.SetVisibilityMenuWin(false);

      // 導入ストーリーの終了報告
      if (GameData.current.storyProgress == StoryProgress.GotoAdvScene)
      {
        GameData.current.storyProgress = StoryProgress.SelectAdvCourse;
      }

      bool isTutorialMode = GameData.current.storyProgress == StoryProgress.SelectAdvCourse;

      HeaderUICtrl.instance.SetVisibilityButtons(true);

      // 初期状態
      _touchRectEnable = true;
      // Each new mark is shown only when its button is active, so it is evaluated after the
      // SetActive call on that button.
      _mapUseButton.SetActive(!isTutorialMode);
      _mapUseButtonNewMark.SetActive(_mapUseButton.IsActive() && GameData.current.inventory.ExistsNewMap());
      // Get and Share are hidden here, so their new marks evaluate to false in this method.
      _mapGetButton.SetActive(false);
      _mapGetButtonNewMark.SetActive(_mapGetButton.IsActive() && MapHistoryData.current.ExistsNew());
      _mapShareButton.SetActive(false);
      _multiADVButton.SetActive(!isTutorialMode && GameData.current.breederData.IsSkillLearned(MasterEnum.BSkillKind.BSkillKind_MultiADV));
      _dpShopButton.SetActive(GameData.current.eventData.IsDailyBattleEventOpened());
      _dpShopNewMark.SetActive(_dpShopButton.IsActive() && GameData.current.dpShopOpenData.existsAnyNewProduct);
      // 情報バー
      for (int i = 0; i < _infoBars.Length; i++)
      {
        // Hides bars left from a previous open; CoOpen shows them again.
        _infoBars[i].Disappear();
      }

      // Tutorial mode shows only the tutorial location; every other mode runs the full open
      // sequence.
      StartCoroutine(isTutorialMode ? CoOpenTutorial() : CoOpen());
    }

    private IEnumerator CoOpen()
    {
      var advData = GameData.current.advData;
      var advOpenData = GameData.current.advOpenData;

      var appearLocationIDList = new List<App.MasterEnum.ADVLocation>();

      // Flags indexed by location id, used below for the recommend marks.
      var recommendStats = MakeRecommendLocationStats();

      // ADVの位置アイコンの設定
      for (int i = 0; i < App.MasterData.ADVLocation.recoards.Length; i++)
      {
        App.MasterData.ADVLocation mstADVLoc = App.MasterData.ADVLocation.recoards[i];
        if (mstADVLoc.id == 0)
        {
          continue;
        }

        var advLocId = mstADVLoc.id;
        var uiItem = _uiItems[(int)mstADVLoc.id];

        // The tutorial location is shown only by CoOpenTutorial, and locations with a newer
        // release version than the app stay hidden.
        if (mstADVLoc == null || mstADVLoc.id == App.MasterEnum.ADVLocation.Tutorial)
        {
          uiItem._root.SetActive(false);
        }
        else if (mstADVLoc.releaseVer > AppConst.ReleaseVersion)
        {
          uiItem._root.SetActive(false);
        }
        else
        {
          var advLocStatus = advOpenData.statusOfLocations[(int)advLocId];
          switch (advLocStatus)
          {
            case ADVOpenData.Status.Unopen:
              {
                uiItem._root.SetActive(false);
              }
              break;
            // A just-opened location is configured but left hidden, then queued in
            // appearLocationIDList so the reveal below can pop it in.
            case ADVOpenData.Status.OpenEffect:
              {
                uiItem._root.SetActive(false);
                // ラベルの設定
                uiItem._label.text = mstADVLoc.name;
                uiItem._label.color = Color.white;
                // ボタンのイベント
                uiItem._button.onClick.SetListener(() => { OnClickLocation(mstADVLoc); });
                // 新着マーク
                uiItem._newMarkRoot.SetActive(false);
                // おすすめマーク
                uiItem._recommendRoot.SetActive(false);
                appearLocationIDList.Add(mstADVLoc.id);
              }
              break;
            // Covers Open, NewMark and any other status besides the two above: the icon is visible
            // and the new mark follows the NewMark status.
            default:
              {
                uiItem._root.SetActive(true);
                // ラベルの設定
                uiItem._label.text = mstADVLoc.name;
                uiItem._label.color = Color.white;
                // ボタンのイベント
                uiItem._button.onClick.SetListener(() => { OnClickLocation(mstADVLoc); });
                // 新着マーク
                uiItem._newMarkRoot.SetActive(advLocStatus == ADVOpenData.Status.NewMark);
                // おすすめマーク
                uiItem._recommendRoot.SetActive(recommendStats[(int)advLocId]);
              }
              break;
          }
        }
      }

      // スキル取得時のチュートリアル
      if (GameData.current.breederData.IsSkillLearned(MasterEnum.BSkillKind.BSkillKind_MultiADV) &&
          SingletoneMonoBehaviour<StoryUICtrl>.instance.ShowTutorialIfNeverShow(App.MasterEnum.Tutorial.Tutorial_020))
      {
        while (SingletoneMonoBehaviour<StoryUICtrl>.instance.showingTutorial)
        {
          yield return null;
        }
      }

      // DPショップ解放時のチュートリアル
      if (_dpShopButton.IsActive() &&
          SingletoneMonoBehaviour<StoryUICtrl>.instance.ShowTutorialIfNeverShow(App.MasterEnum.Tutorial.Tutorial_026))
      {
        while (SingletoneMonoBehaviour<StoryUICtrl>.instance.showingTutorial)
        {
          yield return null;
        }
      }

      // レアダンジョン開放演出
      if (appearLocationIDList.Count > 0)
      {
        // 演出中はタッチさせない
        _touchRectEnable = false;
        // Input is blocked both through the touch rect flag and the event system while the reveal
        // plays.
        Utility.SetEventSystemEanble(false, Utility.EventSystemSetEnableLayer.Unknown);

        yield return new WaitForSeconds(0.5f);

        // パーティクルの再生
        var effHash = 0;
        // One particle effect per new location; effHash keeps only the last handle, so the wait
        // below tracks the last effect played.
        for (int i = 0; i < appearLocationIDList.Count; ++i)
        {
          var advLocId = appearLocationIDList[i];
          var uiItem = _uiItems[(int)advLocId];
          effHash = SingletoneMonoBehaviour<EffectManager>.instance.Play(App.MasterEnum.Effect.WorldDestinationOpen, uiItem._root.transform.position);
        }
        while (SingletoneMonoBehaviour<EffectManager>.instance.IsPlaying(effHash))
        {
          yield return null;
        }

        yield return new WaitForSeconds(0.1f);
        SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(App.MasterEnum.SoundEffect.OpenRareADVDest);

        for (int i = 0; i < appearLocationIDList.Count; i++)
        {
          var advLocId = appearLocationIDList[i];
          var uiItem = _uiItems[(int)advLocId];
          uiItem._root.SetActive(true);

          // Each icon grows from zero back to its original scale with an elastic ease over 0.75s;
          // the 0.85s wait covers the tween plus 0.1s.
          var scale = uiItem._root.transform.localScale;
          uiItem._root.transform.localScale = Vector3.zero;
          uiItem._root.transform.DOScale(scale, 0.75f).SetEase(Ease.OutElastic);
        }

        yield return new WaitForSeconds(0.85f);

        // The event system comes back here, but _touchRectEnable stays false until the end of this
        // coroutine.
        Utility.SetEventSystemEanble(true, Utility.EventSystemSetEnableLayer.Unknown);

        // メダルチェック
        {
          var medalData = GameData.current.medalData;
          // One dialog per new location, shown in turn; rare locations also add to the appearance
          // count before the medal check.
          for (int i = 0; i < appearLocationIDList.Count; i++)
          {
            App.MasterData.ADVLocation mstADVLoc = App.MasterData.ADVLocation.Select(appearLocationIDList[i]);
            // ダイアログがでてきたとき音を鳴らす
            SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(App.MasterEnum.SoundEffect.JingleNewDestDialog);
            // ダイアログの表示
            yield return DialogWindow.CoOpenYes(mstADVLoc.appearMsg, null);
            // 出現したあとに場合は、出現回数もカウントしておく
            if (mstADVLoc.rareLocation)
            {
              medalData.AddRareDestAppearNum(mstADVLoc.id);
              // 称号獲得チェック（1だけでOK）
              yield return medalData.CoCheckAchieve(App.MasterEnum.Medal.Medal_RareDestAppear, delegate (App.MasterData.Medal mstMedal)
              {
                // The medal is achieved once the total rare appearance count reaches the medal's
                // numParam.
                return medalData.GetAllRareDestAppearNum() >= mstMedal.numParam;
              });
            }
          }
        }

        // 新着マークをONにする
        for (int i = 0; i < appearLocationIDList.Count; i++)
        {
          App.MasterData.ADVLocation mstADVLoc = App.MasterData.ADVLocation.Select(appearLocationIDList[i]);
          var uiItem = _uiItems[(int)mstADVLoc.id];
          uiItem._newMarkRoot.SetActive(true);
          // The recommend mark is hidden here so it does not show next to the new mark.
          uiItem._recommendRoot.SetActive(false);

          var advLocId = mstADVLoc.id;
          // 開放状態「新着ステータス」へとステータスを上げる
          advOpenData.statusOfLocations[(int)advLocId] = ADVOpenData.Status.NewMark;
          // この位置にあるADVも全て新着にする
          List<App.MasterData.ADV> advList = App.MasterData.ADV.Select(advLocId);
          for (int j = 0; j < advList.Count; j++)
          {
            advOpenData.statusOfADVs[(int)advList[j].id] = ADVOpenData.Status.NewMark;
          }
        }
      }

      // 解放スキルチェック
      int destSkillLevel = GameData.current.breederData.GetSkillLevel(MasterEnum.BSkillKind.BSkillKind_ADVDest);
      // Skill level 0 means the destination skill is not learned, so no extra destinations are
      // announced.
      if (destSkillLevel > 0)
      {
        MasterData.BSkill mstBSkill = MasterData.BSkill.Select(MasterEnum.BSkillKind.BSkillKind_ADVDest, destSkillLevel);
        for (int i = 0; i < App.MasterData.ADV.recoards.Length; i++)
        {
          var advId = App.MasterData.ADV.recoards[i].id;
          if (advId == 0)
          {
            continue;
          }
          // Only ADVs still in OpenEffect status are announced; setting them to NewMark afterwards
          // keeps each dialog to one showing.
          if (advOpenData.statusOfADVs[(int)advId] != ADVOpenData.Status.OpenEffect)
          {
            continue;
          }
          App.MasterData.ADV mstADV = App.MasterData.ADV.Select(advId);
          // ダイアログでその旨を通知
          string msg = string.Format(LTX.World_AddDest, mstBSkill.title, mstADV.name);
          SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(App.MasterEnum.SoundEffect.JingleNewDestDialog);
          yield return DialogWindow.CoOpenYesNo(msg, LTX.Common_OK);
          // 新着ステータスということで
          advOpenData.statusOfADVs[(int)advId] = ADVOpenData.Status.NewMark;

          // ダイアログを抜けたあとすぐに戻ると次の位置の説明ダイアログと重なるのでちょっとウェイトを入れる
          _touchRectEnable = false;
        }
      }

      // Index of the next free info bar; the two conditions below use at most indexes 0 and 1,
      // matching the two bars.
      int iInfo = 0;

      // マップ削減
      if (GameData.current.timeTreasureBoxData.mapDiscountable)
      {
        yield return new WaitForSeconds(0.1f);
        _infoBars[iInfo].Appear(LTX.World_MapCostDiscount); ++iInfo;
      }

      // 自動連打
      if (GameData.current.enabledADVAutoTap)
      {
        yield return new WaitForSeconds(0.1f);
        // Shown with empty text first; the coroutine started next fills in the countdown.
        _infoBars[iInfo].Appear(string.Empty);
        StartCoroutine(CoUpdateAutoTapInfoText(_infoBars[iInfo])); ++iInfo;
      }

      if (!_touchRectEnable)
      {
        yield return new WaitForSecondsRealtime(0.5f);
        _touchRectEnable = true;
      }
    }

    /// <summary>
    /// Refreshes the countdown every 0.1s while auto tap is enabled; when it turns off the loop
    /// ends and the bar keeps its last text.
    /// </summary>
    private IEnumerator CoUpdateAutoTapInfoText(InfoBar infoBar)
    {
      while (GameData.current.enabledADVAutoTap)
      {
        // Remaining seconds are clamped at 0. For example, 3725 seconds gives h=1, m=62-60=2, s=5.
        var waitSeconds = Mathf.Max(0, (int)(GameData.current.advAutoTapExpireDate - GameClock.Now).TotalSeconds);
        var h = waitSeconds / 60 / 60;
        var m = waitSeconds / 60 - h * 60;
        var s = waitSeconds % 60;
        infoBar.SetText(string.Format(string.Format(LTX.World_AutoTapStat, h, m, s)));
        yield return new WaitForSeconds(0.1f);
      }
    }

    // チュートリアル
    private IEnumerator CoOpenTutorial()
    {
      // ADVの位置アイコンの設定
      for (int i = 1; i < (int)App.MasterEnum.ADVLocation.MaxNum; i++)
      {
        UIItem uiItem = _uiItems[i];
        App.MasterData.ADVLocation mstADVLoc = App.MasterData.ADVLocation.Select((App.MasterEnum.ADVLocation)i);
        if (mstADVLoc == null || mstADVLoc.id != App.MasterEnum.ADVLocation.Tutorial)
        {
          uiItem._root.SetActive(false);
        }
        else
        {
          // ラベルの設定
          uiItem._label.text = mstADVLoc.name;
          uiItem._label.color = Color.white;
          // ボタンのイベント
          uiItem._button.onClick.SetListener(() => { OnClickLocation(mstADVLoc); });
          // 新着マーク
          uiItem._newMarkRoot.SetActive(true);
          // おすすめマーク
          uiItem._recommendRoot.SetActive(true);
          // タップ促し矢印
          uiItem._button.SetTapArrow();
        }
      }

      var advOpenData = GameData.current.advOpenData;
      // Opens the tutorial location directly, without the OpenEffect reveal that CoOpen uses.
      advOpenData.statusOfLocations[(int)App.MasterEnum.ADVLocation.Tutorial] = ADVOpenData.Status.Open;
      // この位置にあるADVも全て新着にする
      for (int i = 0; i < App.MasterData.ADV.recoards.Length; i++)
      {
        if (App.MasterData.ADV.recoards[i].location != App.MasterEnum.ADVLocation.Tutorial)
        {
          continue;
        }
        // Marks each ADV record at the tutorial location as new; this loop indexes statusOfADVs by
        // record position.
        advOpenData.statusOfADVs[i] = ADVOpenData.Status.NewMark;
      }

      yield return null;
    }

    protected override void OnClose()
    {
      // Undoes the header button visibility set in OnOpen.
      HeaderUICtrl.instance.SetVisibilityButtons(false);
    }

    /// <summary>
    /// Picks the recommended locations from the current dragon's stats and returns flags indexed by
    /// location id. The first matching rule returns early, so the two early rules each flag a
    /// single location.
    /// </summary>
    private bool[] MakeRecommendLocationStats()
    {
      var advLocRecommendFlags = new bool[(int)App.MasterEnum.ADVLocation.MaxNum];
      var dragon = GameData.current.currentDragon;

      var hMax = Mathf.Max(new int[] { dragon.POW, dragon.HIT, dragon.DEF, dragon.AVO, dragon.SPD });
      // An HP far below the best other stat recommends location 1. For example, a best stat of 100
      // and HP of 60 gives 60 >= 60.
      if (hMax * 0.6f >= dragon.HP)
      {
        advLocRecommendFlags[1] = true;
        return advLocRecommendFlags;
      }

      var pMax = Mathf.Max(new int[] { dragon.HIT, dragon.DEF, dragon.AVO, dragon.SPD });
      // A POW far below the best of HIT, DEF, AVO and SPD recommends location 2. For example, a
      // best of 200 and POW of 50 gives 60 >= 50.
      if (pMax * 0.3f >= dragon.POW)
      {
        advLocRecommendFlags[2] = true;
        return advLocRecommendFlags;
      }

      // Otherwise status indexes 0 to 5 map to locations 1 to 6, and each one whose race growth
      // rate meets its threshold is flagged, so several may be set.
      for (int i = 0, status = 0; i < 6; ++i, ++status)
      {
        var needRate = AppConst.StatusWellGrowArray[status];
        var currentRate = dragon.raceData.statusRates[status];
        advLocRecommendFlags[i + 1] = currentRate >= needRate;
      }

      return advLocRecommendFlags;
    }

    private void OnClickLocation(App.MasterData.ADVLocation mstADVLoc)
    {
      // The choice is handed over through a static field, so it must be set before the UI change
      // that opens the dialog.
      UIWorld_DetailDialog.choosedADVLocMaster = mstADVLoc;
      GetParentScene<WorldCtrl>().uiCtrl.Change("DetailDialog", false);
    }

    private void OnClickMulti()
    {
      ChangeUI("Multi", false);
    }

    private void OnClickUseMap()
    {
      // The same UseMap screen serves both use and share; startParam is set before the change, and
      // an empty map list shows a dialog instead.
      if (GameData.current.inventory._mapList.Count > 0)
      {
        UIWorld_UseMap.startParam = new UIWorld_UseMap.StartParam() { forShare = false };
        ChangeUI("UseMap", false);
      }
      else
      {
        DialogWindow.OpenYesNo(LTX.World_DontHaveMap, LTX.Common_OK, null);
      }
    }

    private void OnClickGetMap()
    {
      ChangeUI("GetMap", false);
    }

    private void OnClickShareMap()
    {
      if (GameData.current.inventory._mapList.Count > 0)
      {
        // forShare is true here so UseMap opens in share mode.
        UIWorld_UseMap.startParam = new UIWorld_UseMap.StartParam() { forShare = true };
        ChangeUI("UseMap", false);
      }
      else
      {
        DialogWindow.OpenYesNo(LTX.World_DontHaveMap, LTX.Common_OK, null);
      }
    }

    private void OnClickDPShop()
    {
      ChangeUI("DPShop", false);
    }
  }
}
