/*
 * Drives a data-restore flow: after a yes/no confirmation, a panel takes a user ID and password,
 * and Next starts CoRestore. CoRestore downloads the backup stored under that code, decrypts and
 * unzips it, checks the code stored inside, copies the remote file from its active key to its
 * inactive key, deletes the active key, and last writes the data to local storage. The field
 * _result is the shared signal: CoOpen polls it while it is None, and the button handlers and
 * CoRestore set it, each error with its own value. After a failure the player may retry, which
 * resets _result and shows the panel again; on success the app quits.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using App;

namespace App.Boot
{
	public class UIDataRestoreModule
	{
		// Result
		public enum Result
		{
			None = 0,

			// 復旧できました
			Restore,

			//キャンセル
			Cancel,

			//ダウンロードエラー
			DownloadError,

			//解凍エラー
			UnzipError,

			//セーブデータがみつからない
			NoGameDataError,

			//引き継ぎ情報がみつからない
			NoBackupInfoError,

			//BackupCodeの不整合
			BackupCodeMissmatchError,

			//コピーエラー
			CopyObjectError,

			//削除エラー
			DeleteObjectError,

			//文字列をデータに変換する際のエラー
			DataExtractError,

			UnknownError
		}

		/// <summary>
		/// Set by OnClickCancel and CoRestore and polled by CoOpen; once CoOpen returns it holds
		/// Restore, Cancel or the error the player chose not to retry.
		/// </summary>
		Result _result;

		//当モジュールが管理するルートオブジェクト
		GameObject _root;

		UIAnimator _uiAnimator;

		Text _text;

		ButtonProxy _nextButton;

		ButtonProxy _cancelButton;

		InputField _userIDField;

		InputField _passwordField;

		Text _userIDLabel;

		Text _passwordLabel;

		//-------------------------------------
		public UIDataRestoreModule(Transform rootTrans)
		{
			this._root = rootTrans.gameObject;

			Transform panel = rootTrans.Find("Panel");
			_text = panel.Find("Text").GetComponent<Text>();

			_cancelButton = new ButtonProxy(panel.Find("CancelButton"), OnClickCancel);

			_nextButton = new ButtonProxy(panel.Find("NextButton"), OnClickNext);

			_userIDLabel = panel.Find("UserIDLabel").GetComponent<Text>();
			_userIDField = panel.Find("UserIDField").GetComponent<InputField>();
			_userIDField.onEndEdit.RemoveAllListeners();
			_userIDField.onEndEdit.AddListener((string _) => UpdateNextButtonInteractivity());

			_passwordLabel = panel.Find("PasswdLabel").GetComponent<Text>();
			_passwordField = panel.Find("PasswdField").GetComponent<InputField>();
			_passwordField.onEndEdit.RemoveAllListeners();
			_passwordField.onEndEdit.AddListener((string _) => UpdateNextButtonInteractivity());

			_uiAnimator = panel.GetComponent<UIAnimator>();

			SetActive(false);
		}

		public Result result{
			get{
				return _result;
			}
		}

		/// <summary>
		/// Enables Next only when both fields pass their validation; it runs when editing of either
		/// field ends, so typing alone does not change the button.
		/// </summary>
		void UpdateNextButtonInteractivity()
		{
			if(Utility.ValidateBackupDataUserID(_userIDField.text) == false){
				_nextButton.SetInteractive(false);
				return;
			}

			if(Utility.ValidateBackupDataPassword(_passwordField.text) == false){
				_nextButton.SetInteractive(false);
				return;
			}

			_nextButton.SetInteractive(true);
		}

		public void SetActive(bool active)
		{
			_root.SetActive(active);

			if(active == true){
				_uiAnimator.Open();
			}
		}

		public IEnumerator CoOpen()
		{
			yield return DialogWindow.CoOpenYesNo(LTX.DataRestore_Dialog1);
			_text.text = LTX.DataRestore_Dialog2_Text;
			_cancelButton.SetText(LTX.Common_Cancel2);

			_nextButton.SetText(LTX.DataRestore_NextButton);

			_userIDField.transform.Find("Placeholder").GetComponent<Text>().text = LTX.DataRestore_InputField;
			_passwordField.transform.Find("Placeholder").GetComponent<Text>().text = LTX.DataRestore_InputField;

			_userIDLabel.text = LTX.DataRestore_UserIDFieldLabel;
			_passwordLabel.text = LTX.DataRestore_PasswordFieldLabel;


			// Resetting here lets a later call start fresh, and Next stays disabled until an edit
			// passes validation, even if the fields still hold old text.
			_result = Result.None;
			_nextButton.SetInteractive(false);

		    // Each pass shows the panel and waits for an outcome. The No check reads the last
		    // dialog shown: on the first pass the confirmation, on later passes the failure
		    // dialog, which was answered Yes to get here.
		    do{
				if (DialogWindow.result == DialogWindow.Result.No) {
					_result = Result.Cancel;
					yield break;
				}

				yield return new WaitForEndOfFrame();
				SetActive(true);

				_cancelButton.SetInteractive(true);

				// Waits both while the player edits and while CoRestore runs, since CoRestore
				// keeps _result at None until it ends.
				while(_result == Result.None){
					yield return null;
				}

				SetActive(false);

				switch(_result){
					case Result.Restore:
						yield return DialogWindow.CoOpenYes(LTX.DataRestore_Success, null);

						//アプリを終了するためのコード
						Application.Quit();

						break;

					case Result.Cancel:
						break;
					default:
						// The Result value is the format argument; Yes resets _result to None so
						// the loop shows the panel again, and No keeps the error as the final
						// result.
						yield return DialogWindow.CoOpenYesNo(string.Format(LTX.DataRestore_Fail, _result));
						if(DialogWindow.result == DialogWindow.Result.Yes){
							_result = Result.None;
						}
						break;
				}
			}while(_result == Result.None);
		}

		//--------------------------------------
		void OnClickCancel()
		{
			_result = Result.Cancel;
		}

		void OnClickNext()
		{
			// Joins the fields with a hyphen, e.g. "abc" and "123" give "abc-123", which forms the
			// remote file key and is compared with the code stored in the backup.
			string backupCode = _userIDField.text + "-" + _passwordField.text;
		
			AppCoroutine.Run(CoRestore(backupCode));
		}

		static string NormalizeBackupCode(string backupCode)
		{
			return backupCode;
		}

		IEnumerator CoRestore(string backupCode)
		{
			_result = Result.None;

			DialogWindow.OpenWithoutButtons(LTX.DataRestore_RestoreOnGoing);

			backupCode = NormalizeBackupCode(backupCode);

			Debug.Log("Try to restore backup");

			GameDataManager.UnzipExistingDataRequest unzipRequest = new GameDataManager.UnzipExistingDataRequest();

			var uploader = S3Uploader.CreateInstance();
			// Download, Copy and Delete share this one uploader, and each is awaited by polling
			// lastResult, so the steps run one after another.
			uploader.Download(S3Uploader.MakeActiveFileKey(backupCode));

			// lastResult stays None until the request finishes; the same uploader is reused for
			// each later request.
			while (uploader.lastResult == S3Uploader.Result.None)
			{
				yield return null;
			}

			if (uploader.lastResult == S3Uploader.Result.Failed)
			{
				_result = Result.DownloadError;
				yield break;
			}

			unzipRequest.decrypt = true;
			unzipRequest.extractToStorage = false;

			if (GameDataManager.instance.UnzipExistingData (uploader.lastDownloadData, unzipRequest) == false) {
				_result = Result.UnzipError;
				yield break;
			}

			{
				var gData = unzipRequest.DeserializeGameData();

				if (gData == null)
				{
					_result = Result.NoGameDataError;
					yield break;
				}
				if (gData.dataBackupInfo == null)
				{
					_result = Result.NoBackupInfoError;
					yield break;
				}
				// A file found under the key but holding a different code is rejected here, before
				// anything is copied or deleted.
				if (NormalizeBackupCode(gData.dataBackupInfo.backupCode) != backupCode)
				{
					Debug.Log("BakcupCode missmatch");
					_result = Result.BackupCodeMissmatchError;
					yield break;
				}

				uploader.Copy(S3Uploader.MakeActiveFileKey(backupCode), S3Uploader.MakeInactiveFileKey(backupCode));

				while (uploader.lastResult == S3Uploader.Result.None)
				{
					yield return null;
				}
			}

			if (uploader.lastResult == S3Uploader.Result.Failed)
			{
				_result = Result.CopyObjectError;
				yield break;
			}

			uploader.Delete(S3Uploader.MakeActiveFileKey(backupCode));

			while (uploader.lastResult == S3Uploader.Result.None)
			{
				yield return null;
			}

			if (uploader.lastResult == S3Uploader.Result.Failed)
			{
				_result = Result.DeleteObjectError;
				yield break;
			}

			// Local storage is written only after copy and delete both succeeded; a failure here
			// is reported after the active key is already deleted.
			if (GameDataManager.instance.ExtractUnzippedDataToStorage(unzipRequest) == false){
				_result = Result.DataExtractError;
				yield break;
			}

			_result = Result.Restore;
		}
	}
}
