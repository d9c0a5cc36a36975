/*
 * Walks the player through issuing a data-transfer code: a notice panel, a password panel, an
 * upload of the zipped game data, and a panel showing the user ID and password. CoOpen drives the
 * panels in order by polling each panel's result every frame. It starts CoUpload, which reports
 * back only through the shared _progress field. The code is the user ID, a hyphen and the
 * password; it is kept in dataBackupInfo, which Panel3 reads back. When a code exists and is still
 * within its allowed age, only a reminder dialog is shown.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.IO;

namespace App.MISC
{
	public class UIMISC_DataTrans : UILayer
	{
		private Panel1 _panel1;
		private Panel2 _panel2;
		private Panel3 _panel3;

		/// <summary>
		/// Created by CoUpload and destroyed either there or in OnClose, so closing mid-upload does
		/// not leave the uploader object behind.
		/// </summary>
		private S3Uploader _s3uploader;
		/// <summary>
		/// Written by CoUpload and read by CoOpen. Waiting is also the default value, so CoOpen
		/// waits until CoUpload sets a final state.
		/// </summary>
		private Progress _progress;

		public override bool CanChangeToDefault()
		{
			return true;
		}

		public override bool OnPushBackKey()
		{
			OnClickClose();
			return true;
		}

		protected override void OnInitialize(GameObject root)
		{
			_panel1 = new Panel1(_rootTrans.Find("Panel1"));
			_panel2 = new Panel2(_rootTrans.Find("Panel2"));
			_panel3 = new Panel3(_rootTrans.Find("Panel3"));
		}

		protected override void OnOpen()
		{
			StartCoroutine(CoOpen());
		}

		private IEnumerator CoOpen()
		{
			// 移行コード発行済みの場合は、専用メッセージを出して終了
			if(GameData.current.dataBackupInfo.isBackedUp)
			{
				string userID, password;
				GameData.current.dataBackupInfo.Get(out userID, out password);

				// Days truncates the TimeSpan, so 2 days 23 hours counts as 2, and the dialog
				// shows the limit minus 2 as the days left.
				var daysSinceBackup = GameClock.Now - GameData.current.dataBackupInfo.backupDate;
				if(daysSinceBackup.Days < AppConst.BackUpAgainElapsedDays)
				{//30日未満は有効とする
					yield return DialogWindow.CoOpenYes(
					string.Format(LTX.MISC_DataBackup_AlreadyBackedUp, userID, password, GameData.current.dataBackupInfo.backupDate.ToString("yyyy/MM/dd HH:mm:ss"), AppConst.BackUpAgainElapsedDays - daysSinceBackup.Days));
					OnClickClose();
					yield break;
				}
				// A code past the limit is dropped, and the flow goes on to issue a new one.
				GameData.current.dataBackupInfo.Clear();
			}

			// Hidden only for the issuing flow; OnClose shows them again on every close.
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetVisibility(false);
			SingletoneMonoBehaviour<FooterUICtrl>.instance.SetVisibility(false);

			while (true)
			{
				_panel1.Open();
				while (_panel1.result == Panel1.Result.None)
					yield return null;
				if (_panel1.result == Panel1.Result.Cancel)
				{
					OnClickClose();
					yield break;
				}
				_panel1.Close();

				// A cancel on the password panel returns to the notice panel, and a failed upload
				// reopens the password panel. Only a successful upload reaches Panel3.
				bool backToPanel1 = false;
				while (true)
				{
					_panel2.Open();
					while (_panel2.result == Panel2.Result.None)
						yield return null;
					if (_panel2.result == Panel2.Result.Cancel)
					{
						_panel2.Close();
						backToPanel1 = true;
						break;
					}
					_panel2.Close();

					// The user ID depends only on the uuid, so each retry uses the same ID with
					// the newly entered password.
					string userID = CreateUserID();
					StartCoroutine(CoUpload(userID, _panel2.password));
					while (_progress == Progress.Waiting)
						yield return null;

					if (_progress != Progress.Failed)
						break;
				}

				if (!backToPanel1)
					break;
			}

			_panel3.Open();
			while (_panel3.result == Panel3.Result.None)
				yield return null;
			_panel3.Close();
			OnClickClose();
		}

		private IEnumerator CoUpload(string userID, string password)
		{
			_progress = Progress.Waiting;
			DialogWindow.OpenWithoutButtons(LTX.MISC_DataBackup_Caution);
			// ユーザーID＋パスワードの場合は特殊記号を含まないようにするため。
			// メアドを使う場合はアンダーバーは利用できない。
			string backupCode = userID + "-" + password;

			// For example, user ID AB12CD34 and password pass1 give AB12CD34-pass1, which is also
			// passed to MakeActiveFileKey to name the upload.
			GameData.current.dataBackupInfo.Set(backupCode);
			GameData.Save();

			_s3uploader = S3Uploader.CreateInstance();
			while (true)
			{
				// The code is saved into the game data before zipping, so the archive carries it.
				// The local save is then cleared until the upload succeeds, when the code is set
				// and saved again. Each retry repeats these steps.
				GameData.current.dataBackupInfo.Set(backupCode);
				GameData.Save();
				// ゲームデータをzip圧縮する
				string filename = "__upload";   // ゲームデータではなく別ファイル名でzip化の完了を合わせることで二重実行回避
				string filePath = Path.Combine(Application.temporaryCachePath, filename);
				// On a zip failure the code is cleared again before asking to retry. Any answer
				// but Yes marks the upload failed, so CoOpen reopens the password panel.
				if (!GameDataManager.instance.ZipExsistingData(filePath, true))
				{
					GameData.current.dataBackupInfo.Clear();
					GameData.Save();
					yield return DialogWindow.CoOpenYesNo(LTX.MISC_DataBackup_Error1, LTX.MISC_DataBackup_RetryButton, LTX.Common_Cancel2);
					while (DialogWindow.result == DialogWindow.Result.None)
						yield return null;
					if (DialogWindow.result == DialogWindow.Result.Yes)
						continue;

					_progress = Progress.Failed;
					break;
				}

				GameData.current.dataBackupInfo.Clear();
				GameData.Save();

				// アップロード
				using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					// Polling stays inside the using block, so the stream remains open until the
					// uploader reports a result.
					_s3uploader.Upload(S3Uploader.MakeActiveFileKey(backupCode), stream);
					while (_s3uploader.lastResult == S3Uploader.Result.None)
						yield return null;
				}

				if (_s3uploader.lastResult == S3Uploader.Result.Failed)
				{
					yield return DialogWindow.CoOpenYesNo(LTX.MISC_DataBackup_Error2, LTX.MISC_DataBackup_RetryButton, LTX.Common_Cancel2);
					while (DialogWindow.result == DialogWindow.Result.None)
						yield return null;
					if (DialogWindow.result == DialogWindow.Result.Yes)
						continue;

					_progress = Progress.Failed;
					break;
				}

				DialogWindow.Close();
				_progress = Progress.Successed;
				GameData.current.dataBackupInfo.Set(backupCode);
				GameData.Save();

				break;
			}

			if (_s3uploader != null)
			{
				Destroy(_s3uploader.gameObject);
				_s3uploader = null;
			}
		}

		private static string CreateUserID()
		{
			// A decrypted uuid of ab12cd34-ef56 becomes AB12CD34EF56 and then AB12CD34. Substring
			// needs at least 8 characters left after the hyphens are removed.
			string retStr = GameData.current.uuid.GetDecrypted().Replace("-", string.Empty).ToUpper();
			return retStr.Substring(0, 8);
		}

		protected override void OnClose()
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetVisibility(true);
			SingletoneMonoBehaviour<FooterUICtrl>.instance.SetVisibility(true);
			if (_s3uploader != null)
			{
				Destroy(_s3uploader.gameObject);
				_s3uploader = null;
			}
		}

		private void OnClickClose()
		{
			ChangeUI("Default");
		}


		private enum Progress
		{
			Waiting,
			Successed,
			Failed
		}

		private class Panel1
		{
			private GameObject _root;
			private ButtonProxy _decideButton;

			private Result _result;

			public Panel1(Transform rootTrans)
			{
				_root = rootTrans.gameObject;
				rootTrans.Find("Text1").GetComponent<Text>().text = LTX.MISC_DataBackup_Attention2;
				new ButtonProxy(rootTrans.Find("ConfirmButton"), OnClickConfirm, LTX.MISC_DataBackup_ConfirmButton);
				_decideButton = new ButtonProxy(rootTrans.Find("DecideButton"), OnClickDecide, LTX.MISC_DataBackup_DecideButton);
				new ButtonProxy(rootTrans.Find("CloseButton"), OnClickClose, LTX.Common_Cancel2);

				_root.SetActive(false);
			}

			public Result result
			{
				get { return _result; }
			}

			public enum Result
			{
				None,
				Start,
				Cancel,
			}

			public void Open()
			{
				_root.SetActive(true);
				_result = Result.None;
				// The decide button stays disabled on each open until the confirm button is
				// pressed, which opens an external page.
				_decideButton.SetInteractive(false);
			}

			public void Close()
			{
				_root.SetActive(false);
			}

			private void OnClickConfirm()
			{
				_decideButton.SetInteractive(true);
				Application.OpenURL("http://www.transfer-notice.example/switch");
			}

			private void OnClickDecide()
			{
				_result = Result.Start;
			}

			private void OnClickClose()
			{
				_result = Result.Cancel;
			}
		}

		private class Panel2
		{
			private GameObject _root;
			private InputField _passwdField;

			private Result _result;
			private ButtonProxy _yesButton;

			public Panel2(Transform rootTrans)
			{
				_root = rootTrans.gameObject;
				_passwdField = rootTrans.Find("PasswdField").GetComponent<InputField>();
				_passwdField.placeholder.GetComponent<Text>().text = LTX.MISC_DataBackup_PasswordFieldWatermark;
				rootTrans.Find("Help").GetComponent<Text>().text = LTX.MISC_DataBackup_PasswordEnterHelp;
				new ButtonProxy(rootTrans.Find("NoButton"), OnClickNo, LTX.Common_Cancel2);
				_yesButton = new ButtonProxy(rootTrans.Find("YesButton"), OnClickYes, LTX.Common_Decide);
				// RemoveAllListeners drops listeners added from script, so OnInputValueChanged is
				// the only handler this code attaches.
				_passwdField.onValueChanged.RemoveAllListeners();
				_passwdField.onValueChanged.AddListener(OnInputValueChanged);

				_root.SetActive(false);
			}

			public string password
			{
				get { return _passwdField.text; }
			}

			public Result result
			{
				get { return _result; }
			}

			public enum Result
			{
				None,
				Cancel,
				Done,
			}

			public void Open()
			{
				_root.SetActive(true);
				_result = Result.None;
				// Clearing the text may fire OnInputValueChanged, so the yes button is disabled
				// explicitly afterwards. It turns on only when the entered password passes
				// ValidateBackupDataPassword.
				_passwdField.text = string.Empty;
				_yesButton.SetInteractive(false);
			}

			public void Close()
			{
				_root.SetActive(false);
			}

			private void OnClickNo()
			{
				_result = Result.Cancel;
			}

			private void OnClickYes()
			{
				_result = Result.Done;
			}

			private void OnInputValueChanged(string passwd)
			{
				_yesButton.SetInteractive(Utility.ValidateBackupDataPassword(passwd));
			}

		}

		private class Panel3
		{
			private GameObject _root;
			private Text _userIDText;
			private Text _passwordText;
			private Text _text3;
			private Text _text4;

			private Result _result;

			public Panel3(Transform rootTrans)
			{
				_root = rootTrans.gameObject;
				rootTrans.Find("UserIDLabel").GetComponent<Text>().text = LTX.MISC_DataBackup_UserIDLabel;
				_userIDText = rootTrans.Find("UserIDFrame/Code").GetComponent<Text>();
				rootTrans.Find("PasswdLabel").GetComponent<Text>().text = LTX.MISC_DataBackup_PasswordLabel;
				_passwordText = rootTrans.Find("PasswdFrame/Code").GetComponent<Text>();
				_text3 = rootTrans.Find("Text3").GetComponent<Text>();
				_text4 = rootTrans.Find("Text4").GetComponent<Text>();

				new ButtonProxy(rootTrans.Find("CopyButton"), OnClickCopy, LTX.MISC_DataBackup_CopyButton);
				new ButtonProxy(rootTrans.Find("CloseButton"), OnClickClose, LTX.MISC_DataBackup_CloseButton);

				_text3.text = LTX.MISC_DataBackup_FontSample;
				_text4.text = LTX.MISC_DataBackup_Attention;

				_root.SetActive(false);
			}

			public Result result
			{
				get { return _result; }
			}

			public enum Result
			{
				None,
				Close,
			}

			public void Open()
			{
				_root.SetActive(true);
				_result = Result.None;
				string userID, password;
				// Reads back the code that CoUpload stored after a successful upload, split into
				// user ID and password.
				GameData.current.dataBackupInfo.Get(out userID, out password);
				_userIDText.text = userID;
				_passwordText.text = password;
			}

			public void Close()
			{
				_root.SetActive(false);
			}

			private void OnClickCopy()
			{
				string userID, password;
				GameData.current.dataBackupInfo.Get(out userID, out password);
				// Copies both values as two lines, for example "UserID:AB12CD34" and
				// "Password:pass1".
				UniClipboard.SetText(string.Format("UserID:{0}\nPassword:{1}", userID, password));
			}

			private void OnClickClose()
			{
				_result = Result.Close;
			}
		}
	}
}
