/*
 * Lists the story of one episode as a scrolling log, rebuilt on each open from the story master
 * rows of startParam.mstEpisode. Consecutive message rows from the same speaker are merged into
 * one clone of the line template. Each picture row with a positive parameter becomes a clone of
 * the button template, which opens that picture. Clones are stacked from the top by hand and kept
 * in _instanceList, and OnClose destroys them and clears the start parameters. Closing returns to
 * the album top with its back-from-story flag set.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using App.MasterEnum;

namespace App.MISC
{
  /// <summary>
  /// ストーリー表示レイヤー
  /// </summary>
  public class UIMISC_AlbumStory : UILayer
  {
    /// <summary>起動パラメータ</summary>
    public static StartParam startParam = new StartParam();

    /// <summary>
    /// Scroll view whose content node holds both templates and every generated row.
    /// </summary>
    private ScrollRect                  _scrollRect;
    private RectTransform               _contentsRoot;
    private GameObject                  _lineTemplate;
    private GameObject                  _buttonTemplate;

    /// <summary>
    /// Rows created in OnOpen; OnClose destroys them so the next open does not stack new rows on
    /// top of old ones.
    /// </summary>
    private List<GameObject>            _instanceList         = new List<GameObject>();


    //======================================================================
    /// <summary>
    /// コンストラクタ
    /// </summary>
    //----------------------------------------------------------------------
    public UIMISC_AlbumStory()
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
      _scrollRect     = _rootTrans.Find( "Mover/Win" ).GetComponentInChildren<ScrollRect>();
      _contentsRoot   = _scrollRect.content;

      // The templates are hidden so they never show as rows themselves; each clone is activated
      // after it is instantiated.
      _lineTemplate   = _contentsRoot.Find( "Line" ).gameObject;
      _lineTemplate.SetActive( false );

      _buttonTemplate = _contentsRoot.Find( "LineButton" ).gameObject;
      _buttonTemplate.SetActive( false );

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
      SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(startParam.episodeName);

      {// ストーリー顔画像アトラス
        var atlas = SpriteManager.GetOrLoadAtlas( SpriteAtlasID.Speaker );
        // ストーリーマスタ情報取得
        var mstStoryTbl = MasterData.Story.Select( startParam.mstEpisode.id );
        // Running y offset of the next row. It starts at 0 and becomes more negative as rows stack
        // downward, and its absolute value becomes the content height.
        float totalHeight = 0.0f;

        // ストーリーマスタ情報毎のループ
        for ( int i = 0; i < mstStoryTbl.Count; i++ ) {
          MasterData.Story mstStory = mstStoryTbl[i];

          switch ( mstStory.command ) {
            // テキスト表示命令
          case StoryCmd.StoryCmd_Msg:
          {
            var go = Object.Instantiate( _lineTemplate, _contentsRoot, false );
            go.SetActive( true );

            float height = 0.0f;

            {// 話者
              var textSpeaker = go.transform.Find( "Speaker" ).GetComponent<Text>();
              // A speaker value of 0 is shown as the narrator text and gets no face image; any
              // other value is looked up in the Person master.
              if ( (int)mstStory.speaker == 0 ) {
                textSpeaker.text = LTX.MISC_Album_Story_SpeakerNarrator;
              } else {
                var mstPerson = MasterData.Person.Select( mstStory.speaker );
                textSpeaker.text = mstPerson.name;
              }

              height += textSpeaker.preferredHeight;
            }

            {// 顔画像
              var       image   = go.transform.Find( "Image" ).GetComponent<Image>();
              // The face image stays hidden unless the speaker has a non-empty icon ID in the
              // speaker atlas.
              image.enabled     = false;

              if ( (int)mstStory.speaker != 0 ) {
                var mstPerson = MasterData.Person.Select( mstStory.speaker );
                string  id    = mstPerson.speakerIcon;
                if ( !string.IsNullOrEmpty( id ) ) {
                  image.enabled = true;
                  image.sprite  = atlas.GetSprite( id );
                }
              }
            }

            {// テキスト
              var text          = go.transform.Find( "Text" ).GetComponent<Text>();
              var stringBuilder = new System.Text.StringBuilder();

              // ストーリーマスタ情報ループ
              int loopCnt = 0;
              // This inner loop shares i with the outer loop and consumes every following message
              // row with the same speaker. It stops at the first row with another command or
              // another speaker.
              for (; i < mstStoryTbl.Count ; i++ ) {
                // テキスト表示命令以外なら抜ける
                if ( mstStoryTbl[i].command != StoryCmd.StoryCmd_Msg ) break;
                // 話者と違えば抜ける
                if ( mstStoryTbl[i].speaker != mstStory.speaker ) break;

                // From the second row onward a trailing newline is added, so the split ends with
                // an empty element and a blank line separates the merged messages. For example,
                // rows "A" and "B" produce the lines A, B and an empty line.
                string message = mstStoryTbl[i].message.ToString();
                
                // 2回目以降は改行差し込み
                if ( loopCnt > 0 ) message += "\n";

                // 改行コードで分割
                string[] array = message.Split( '\n' );

                // 表示用テキストに詰め込む
                bool isPreEmpty = false;
                // isPreEmpty resets for each message, so only runs of empty lines inside one
                // message are reduced. For example, "x\n\n\ny" splits into x, "", "", y, the
                // second empty line is skipped, and x, blank line, y is left.
                for ( int j = 0; j < array.Length; j++ ) {
                  bool isThisEmpty = false;
                  if ( array[j] == string.Empty ) {
                    if ( isPreEmpty ) isThisEmpty = true;
                    isPreEmpty = true;
                  } else {
                    isPreEmpty = false;
                  }
                  // ２連続空行は除外
                  if ( isThisEmpty ) continue;

                  stringBuilder.AppendLine(array[j]);
                }

                loopCnt++;
              }
              // The inner loop stops one past the last merged row, so i steps back here and the
              // outer loop's i++ then lands on that unmerged row.
              i--;

              // テキストに反映
              text.text = stringBuilder.ToString();

              // The row height is the preferred height of the speaker text plus the preferred
              // height of the message text.
              height += text.preferredHeight;
            }

            // パーツサイズ調整
            var rt = go.GetComponent<RectTransform>();
            var size = rt.sizeDelta;
            size.y   = height;
            rt.sizeDelta = size;

            // パーツ座標調整
            var pos  = rt.anchoredPosition;
            // Each row is placed at the running offset and the offset then drops by the row height
            // plus 30. For example, rows of 100 and 60 sit at 0 and -130, and the offset ends at
            // -220.
            pos.y    = totalHeight;
            rt.anchoredPosition = pos;

            const float SPACE = 30.0f;
            totalHeight -= size.y + SPACE;

            _instanceList.Add( go );
            break;
          }
            // 立ち絵表示命令
          case StoryCmd.StoryCmd_Picture:
          {
            // Picture rows with a parameter of 0 or below create no row and leave the offset
            // unchanged.
            if ( mstStory.numParam <= 0 ) break;

            var go = Object.Instantiate( _buttonTemplate, _contentsRoot, false );
            go.SetActive( true );

            float height = 0.0f;

            {// 表示ボタンの文言設定
              var button        = go.GetComponentInChildren<UIButton>();
              var text          = button.GetComponentInChildren<Text>();
              text.text         = LTX.MISC_Album_Story_DisplayButton;
              // mstStory is declared inside the loop body, so each button's lambda keeps the
              // numParam of its own row.
              button.onClick.SetListener( () =>
              {
                Debug.Log( "表示：" + mstStory.numParam );
                              SingletoneMonoBehaviour<StoryUICtrl>.
                                instance.OpenPicture( mstStory.numParam, true );
              });

              var buttonRt = button.transform as RectTransform;
              // A picture row takes its height from the button's own height rather than from text
              // size.
              height = buttonRt.sizeDelta.y;
            }

            {// 文言設定
              var text          = go.transform.Find( "Text" ).GetComponent<Text>();
              text.text         = LTX.MISC_Album_Story_Illustration;
            }

            // パーツサイズ調整
            var rt = go.GetComponent<RectTransform>();
            var size = rt.sizeDelta;
            size.y   = height;
            rt.sizeDelta = size;

            // パーツ座標調整
            var pos  = rt.anchoredPosition;
            pos.y    = totalHeight;
            rt.anchoredPosition = pos;

            const float SPACE = 30.0f;
            totalHeight -= size.y + SPACE;

            _instanceList.Add( go );
            break;
          }
          }
        }

        {// コンテンツサイズ設定
          var size = _contentsRoot.sizeDelta;
          // The content height is the total distance used, including the 30-unit gap after the
          // last row; in the example above it is 220.
          size.y   = Mathf.Abs(totalHeight);
          _contentsRoot.sizeDelta = size;
          // スクロール座標設定
          _scrollRect.verticalNormalizedPosition = 1f;
        }

        

      }

    }

    //----------------------------------------------------------------------
    /// <summary>
    /// 閉じた後処理
    /// </summary>
    //----------------------------------------------------------------------
    protected override void OnClose()
    {
      // Clearing here means each open needs mstEpisode and episodeName set again by the caller.
      startParam.Clear();

      for ( int i = 0; i < _instanceList.Count ; i++ )
      {
        Object.Destroy( _instanceList[i] );
      }
      _instanceList.Clear();
    }


    //======================================================================
    //<<<< イベント系 >>>>
    //======================================================================
    //----------------------------------------------------------------------
    /// <summary>
    /// 閉じるボタン
    /// </summary>
    //----------------------------------------------------------------------
    private void OnClickClose()
    {
      // The flag is set on the album top's start parameters before switching, so that screen can
      // tell it is returning from a story.
      App.MISC.UIMISC_AlbumTop.startParam.backFromAlbumStory = true;
      ChangeUI( "AlbumTop", false );
    }


    //======================================================================
    /// <summary>
    /// 起動時パラメータ
    /// </summary>
    //----------------------------------------------------------------------
    public class StartParam
    {
      public MasterData.Episode       mstEpisode;
      public string                   episodeName;

      public StartParam()
      {
        Clear();
      }

      public void Clear()
      {
        mstEpisode   = null;
        // episodeName resets to an empty string, not null, and OnOpen uses it as the header text.
        episodeName  = string.Empty;
      }
    }
  }
}
