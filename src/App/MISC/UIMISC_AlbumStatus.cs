/*
 * Shows one album dragon's status and lets the player switch whether it is a favorite. The caller
 * puts a DragonInfo in the static startParam before opening. OnOpen passes its data to the shared
 * status view and draws the favorite controls from its favo flag. Each toggle saves game data and
 * redraws the buttons and the count. Closing hands the same DragonInfo to the album view and then
 * clears startParam.
 */
using App.MasterEnum;
using UnityEngine;
using UnityEngine.UI;

namespace App.MISC
{
  /// <summary>
  /// ステータスレイヤー
  /// </summary>
  public class UIMISC_AlbumStatus : UILayer
  {
    /// <summary>起動パラメータ</summary>
    public static StartParam startParam = new StartParam();

    /// <summary>お気に入り登録パーツ</summary>
    private ButtonProxy        _favoButton;
    /// <summary>お気に入り解除パーツ</summary>
    private ButtonProxy        _unfavoButton;
    /// <summary>お気に入り登録数テキスト</summary>
    private Text               _favoNum;

    /// <summary>
    /// Shared status display, created with the layer and set up in Album mode during OnInitialize.
    /// </summary>
    private UIModule_StatusView _uiStatusView = new UIModule_StatusView();


    //======================================================================
    /// <summary>
    /// コンストラクタ
    /// </summary>
    //----------------------------------------------------------------------
    public UIMISC_AlbumStatus()
    {
    }


    //======================================================================
    //<<<< UILayer >>>>
    //======================================================================
    /// <summary>
    /// デフォルト状態へ遷移可能か
    /// </summary>
    //----------------------------------------------------------------------
    public override bool CanChangeToDefault()
    {
      return true;
    }

    //----------------------------------------------------------------------
    /// <summary>
    /// 端末戻るボタン(バックキー)押下時処理
    /// </summary>
    //----------------------------------------------------------------------
    public override bool OnPushBackKey()
    {
      // The back key takes the same path as the close button, so both return to the album view
      // with the DragonInfo.
      this.OnClickClose();
      return true;
    }

    //----------------------------------------------------------------------
    /// <summary>
    /// 初期化
    /// </summary>
    //----------------------------------------------------------------------
    protected override void OnInitialize( GameObject root )
    {
      // The status view is given the "Mover" node, which also holds the favorite buttons, the
      // count text and the close button found below.
      _uiStatusView.OnInitialize(_rootTrans.Find("Mover"), UIModule_StatusView.Mode.Album);

      // お気に入り登録ボタン
      _favoButton   = new ButtonProxy( _rootTrans.Find("Mover/FavoButton"),   OnClickFavo, LTX.MISC_Album_Top_FavoRegButton );
      // お気に入り解除ボタン
      _unfavoButton = new ButtonProxy( _rootTrans.Find("Mover/UnfavoButton"), OnClickFavo, LTX.MISC_Album_Top_FavoUnRegButton );
      // お気に入り登録数テキスト
      _favoNum = _rootTrans.Find( "Mover/FavoNum" ).GetComponent<Text>();

      // 閉じるボタン
      var button = _rootTrans.Find( "Mover/CloseButton" ).GetComponent<UIButton>();
      button.onClick.SetListener( OnClickClose );
    }

    //----------------------------------------------------------------------
    /// <summary>
    /// 開く前処理
    /// </summary>
    //----------------------------------------------------------------------
    protected override void OnOpen()
    {
      SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.MISC_Album_Status_WinTitle);
      
      // startParam.dragonInfo must be set before opening, because both this line and UpdateFavoUI
      // read it.
      _uiStatusView.OnOpen(startParam.dragonInfo.data);

      // お気に入り関連ＵＩ更新
      UpdateFavoUI();
    }

    //----------------------------------------------------------------------
    /// <summary>
    /// 閉じた後処理
    /// </summary>
    //----------------------------------------------------------------------
    protected override void OnClose()
    {
      // The start parameters are cleared after close, so every open needs a new DragonInfo from
      // the caller.
      startParam.Clear();
    }


    //======================================================================
    //<<<< 機能系 >>>>
    //======================================================================
    /// <summary>
    /// お気に入り関連ＵＩ更新
    /// </summary>
    //----------------------------------------------------------------------
    private void UpdateFavoUI()
    {
      // Only one of the two buttons is visible at a time; both call OnClickFavo, which flips the
      // flag.
      if ( startParam.dragonInfo.favo ) {
        _favoButton.SetActive( false );
        _unfavoButton.SetActive( true );
      } else {
        _favoButton.SetActive( true );
        _unfavoButton.SetActive( false );

        // 登録数が一杯ならボタン無効
        bool isEnabled = GameData.current.albumData.CalcFavoHistoryNum() < VarietyParam.instance.AlbumFavoLimitNum;
        // The register button is disabled once the count reaches the limit. For example, with 10
        // favorites and a limit of 10, 10 < 10 is false, so the button is greyed out. A dragon
        // that is already a favorite can still be removed through the other button.
        _favoButton.SetInteractive( isEnabled );
      }

      // The count text is refreshed in both branches, so it matches the flag after every toggle.
      UpdateFavoNum();
    }

    //----------------------------------------------------------------------
    /// <summary>
    /// お気に入り登録数関連ＵＩ更新
    /// </summary>
    //----------------------------------------------------------------------
    private void UpdateFavoNum()
    {
      // Shows the count over the limit, for example "3/10". The count is recomputed from albumData
      // on each call.
      _favoNum.text = $"{GameData.current.albumData.CalcFavoHistoryNum()}/{VarietyParam.instance.AlbumFavoLimitNum}";
    }


    //======================================================================
    //<<<< イベント系 >>>>
    //======================================================================
    //----------------------------------------------------------------------
    /// <summary>
    /// お気に入りボタン
    /// </summary>
    //----------------------------------------------------------------------
    private void OnClickFavo()
    {
      // The flag is flipped in place on the shared DragonInfo, so the album view sees the change
      // when it gets the same object back.
      startParam.dragonInfo.favo = !startParam.dragonInfo.favo;

      // The change is saved before the UI is redrawn, and the redraw reads the count again through
      // CalcFavoHistoryNum.
      GameData.Save();

      UpdateFavoUI();
    }

    //----------------------------------------------------------------------
    /// <summary>
    /// 閉じるボタン
    /// </summary>
    //----------------------------------------------------------------------
    private void OnClickClose()
    {
      // The DragonInfo is handed to the album view's start parameters before the switch, because
      // this layer's startParam is cleared in OnClose.
      UIMISC_AlbumView.startParam.dragonInfo = startParam.dragonInfo;
      ChangeUI("AlbumView", false);
    }


    //======================================================================
    /// <summary>
    /// 起動時パラメータ
    /// </summary>
    //----------------------------------------------------------------------
    public class StartParam
    {
      public AlbumData.DragonInfo dragonInfo;

      public StartParam()
      {
        Clear();
      }

      public void Clear()
      {
        // After Clear, dragonInfo is null, so OnOpen cannot run until a caller assigns it again.
        dragonInfo = null;
      }
    }
  }
}
