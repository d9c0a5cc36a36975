/*
 * Shows a modal confirm dialog for learning a breeder skill or raising its level, then reports
 * whether the player chose Yes or No. Awake caches the widgets under the "Canvas" child, sets the
 * localized SP and button labels, hooks both buttons and hides the canvas, so it must have run
 * before CoOpen is started. CoOpen fills in the icon, the SP before and after the cost, and a
 * learn or level-up message, then suspends until a button handler writes _result. The caller reads
 * result once the coroutine has finished, and by then the canvas is already hidden again.
 */
using UnityEngine;
using UnityEngine.UI;

namespace App.Garden
{
	/// <summary>
	/// ブリーダースキル学習ダイアログ
	/// </summary>
	public class BreederSkillDialog : SingletoneMonoBehaviour<BreederSkillDialog>
	{
		/// <summary>
		/// 結果
		/// </summary>
		public enum Result
		{
			None,   //未選択
			Yes,    //はい
			No,     //いいえ
		}

		GameObject _root;               //Canvasルート
		Image      _icon;               //アイコン
		Text       _messageText;        //メッセージ
		Text       _oldSPText;          //現在のSP
		Text       _newSPText;          //変化後のSP
		UIAnimator _uiAnimator;         //アニメーター
		Result     _result;             //結果格納

		/// <summary>
		/// 結果
		/// </summary>
		public Result result{ get{return _result;}}

		/// <summary>
		///　初期化
		/// </summary>
		protected override void Awake ()
		{
			//使用コンポーネント取得
			_root       = transform.Find("Canvas")                  .gameObject;
			var rootTransform = _root.transform;
			_uiAnimator = rootTransform.Find("Mover")                 .GetComponent<UIAnimator>();
			_uiAnimator.Initialize();
			_icon       = rootTransform.Find("Mover/Icon")            .GetComponent<Image>();
			_messageText= rootTransform.Find("Mover/Message")         .GetComponent<Text>();
			_oldSPText  = rootTransform.Find("Mover/SP1")             .GetComponent<Text>();
			_newSPText  = rootTransform.Find("Mover/SP2")             .GetComponent<Text>();
			rootTransform.Find("Mover/SPLabel").GetComponent<Text>().text = LTX.Garden_BreederSkillDialog_SPLabel;

			//UI制御
			var yesButton = rootTransform.Find("Mover/YesButton").GetComponent<UIButton>();
			yesButton.onClick.SetListener(OnClickYes);
			yesButton.GetComponentInChildren<Text>().text = LTX.Common_Yes;
			var noButton = rootTransform.Find("Mover/NoButton").GetComponent<UIButton>();
			noButton.onClick.SetListener(OnClickNo);
			noButton.GetComponentInChildren<Text>().text = LTX.Common_No;
			// Starts hidden; only CoOpen turns the canvas root back on.
			Close();
		}

		/// <summary>
		/// 開く
		/// </summary>
		public System.Collections.IEnumerator
			CoOpen(App.MasterData.BSkill mstBSkill, App.MasterData.BSkillKind mstBSkillKind, int cosumeSkillPoint)
		{
			//表示ON
			_root.SetActive(true);
			_icon .sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB).GetSprite(mstBSkillKind.icon);
			_oldSPText .text = GameData.current.breederData.skillPoint.ToString();
            // Only a preview, and no SP is deducted here: with 10 SP and a cost of 3 the texts
            // read 10 and 7. The value is not clamped, so a cost above the balance shows a
            // negative number.
            _newSPText .text = (GameData.current.breederData.skillPoint - cosumeSkillPoint).ToString();
			if ( GameData.current.breederData.IsSkillLearned( mstBSkillKind.id ) )//レベルアップ済
			{
				// An already learned kind gets the level-up text with mstBSkill.level plus one, so
				// a row with level 2 is shown as 3.
				_messageText.text = string.Format(LTX.Garden_BreederSkillDialog_LvupConfirm, mstBSkill.title, mstBSkill.level+1 );
			}
			else//新規習得
			{
				_messageText.text = string.Format(LTX.Garden_BreederSkillDialog_LeanConfirm, mstBSkill.title);
			}
			_uiAnimator.Open();
			//決定待ち
			_result = Result.None;
			// WaitWhile checks the predicate every frame, so the coroutine resumes on the first
			// frame after OnClickYes or OnClickNo sets the field.
			yield return new WaitWhile(() => _result == Result.None);
			//非表示
			Close();
		}

		/// <summary>
		/// 閉じる
		/// </summary>
		void Close()
		{
			_root.SetActive(false);
		}

		/// <summary>
		/// はい
		/// </summary>
		void OnClickYes()
		{
			_result = Result.Yes;
		}

		/// <summary>
		/// いいえ
		/// </summary>
		void OnClickNo()
		{
			_result = Result.No;
		}
	}
}
