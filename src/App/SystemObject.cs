using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using EventSystem = UnityEngine.EventSystems.EventSystem;
using MiniJSON;
using App;

namespace App
{

public class SystemObject : SingletoneMonoBehaviour<SystemObject>
{
	public static bool systemSetupDone = false;

	private EventSystem _eventSystem;
	private LayerMask _uiLayerMask;
	private Camera _uiCamera;
	
	private string _requireVersion;


	public EventSystem eventSystem { get { return _eventSystem; } }
	public LayerMask uiLayerMask { get { return _uiLayerMask; } }

	public Camera uiCamera
	{
		get
		{
			if (_uiCamera == null)
			{
				var go = GameObject.FindWithTag("UICamera");
				if (go == null || !go.activeSelf)
				{
					go = Camera.main.gameObject;		
				}

				_uiCamera = go.GetComponent<Camera>();

				if (_uiCamera != Camera.main)
				{
					Camera.main.cullingMask &= ~_uiLayerMask;
				}
			}
			
			return _uiCamera;
		}
	}

	//バージョンチェック
	public bool CheckRequireVersion()
	{
		if (_requireVersion == null) { return true; }

		int appVer = Utility.ConvertVersionAtoI(Application.version);
		int reqVer = Utility.ConvertVersionAtoI(_requireVersion);
		return appVer >= reqVer;
	}




	[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
	static void RuntimeInitializeOnLoadMethod()
	{
    	if (instance == null)
    	{
	    	var prefab = ResourceLoader.Load<GameObject>("Prefab/_System");
	    	var go =  UnityEngine.Object.Instantiate<GameObject>(prefab);
	    	go.name = "_System";
    		Debug.Log("RuntimeInitializeOnLoad SystemObject");
    	}
    }

    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
	public static void OnInitializedApp()
	{
    	// アプリ起動から初期化が完了するまでにかかったCpuTime
		float cpuTime = UnityUtil.InitializeTimeChecker.GetCpuSecFromAppBoot();
		Debug.LogFormat("Application launch time: {0:f4}", cpuTime);
	}

    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterSceneLoad)]
	public static void OnInitializedAfterSceneLoad()
	{
    	// アプリ起動から最初のシーンが読み込み終わるまでにかかったCpuTime
		float cpuTime = UnityUtil.InitializeTimeChecker.GetCpuSecFromAppBoot();
		Debug.LogFormat("First scene has loaded time: {0:f4}", cpuTime);
	}

	public String FetchOpenURL()
	{
		return null;
	}

	public void OnOpenUrl(String callbackData)
	{
		Debug.Log("OnOpenUrl: " + callbackData);
		var url = FetchOpenURL();
		if (!string.IsNullOrEmpty(url))
		{
			NotificationUICtrl.instance.AppearGetMap();
			MapHistoryData.current.AddURL(url);
			MapHistoryData.Save();
		}
	}

	protected override void Awake()
	{
		base.Awake();

		if (instance != this)
		{
			Debug.LogError("Duplicate SystemObject instance");
			Destroy(gameObject);
			return;
		}

		
		_uiLayerMask = LayerMask.GetMask("UI");

		// ログ初期化
		_logWriter = new LogWriter();
		Application.logMessageReceived += Application_logMessageReceived;
		Debug.Log("SystemObject.Awake");

		DontDestroyOnLoad(gameObject);
		Application.targetFrameRate = 60;
		
		#if RELEASEVER_0
			Debug.Log("DefinedSymbol: RELEASEVER_0");
		#endif
		#if RELEASEVER_1
			Debug.Log("DefinedSymbol: RELEASEVER_1");
		#endif
		#if RELEASEVER_2
			Debug.Log("DefinedSymbol: RELEASEVER_2");
		#endif
		#if RELEASEVER_3
			Debug.Log("DefinedSymbol: RELEASEVER_3");
		#endif

		Debug.Log("AppVersion: " + Application.version);
		Debug.Log("ReleaseVersion: " + ReleaseVersion.current);
		Debug.Log("PvPNetDataVersion: " + Lib.PvP.PvPNetData.version);

		_eventSystem = GetComponentInChildren<EventSystem>(true);
		ScreenFadeSystem.instance.Initialize();

		Input.multiTouchEnabled = false;
		useGUILayout = false;
		
		AdUtility.Initialize();
		Lean.Touch.LeanTouch.OnFingerTap += OnFingerTap;

		RemoteSettings.Updated += HandleRemoteUpdate;
	}

	void OnFingerTap(Lean.Touch.LeanFinger finger)
	{
		if(!systemReady)
		{
			return;
		}

		if(EffectManager.instance == null)
		{
			return;
		}

		EffectManager.instance.Play(App.MasterEnum.Effect.Touch, finger.GetWorldPosition(10.0f), true);
	}

	void HandleRemoteUpdate()
	{
		Debug.Log("HandleRemoteUpdate");
		_requireVersion = RemoteSettings.GetString("require_ver");
	}


	void OnApplicationQuit()
	{
		Debug.Log("OnApplicationQuit");
		_logWriter.Close();
	}

	////////////////////////////////////////////////////////////
	// エラー表示
	////////////////////////////////////////////////////////////
	LogWriter _logWriter;
	string _errorMessage;
	string _errorStackTrace;

	void Application_logMessageReceived (string condition, string stackTrace, LogType logType)
	{
		switch (logType)
		{
			case LogType.Error:
			case LogType.Assert:
			case LogType.Exception:
				_logWriter.Write(condition);
				_logWriter.Write(stackTrace);
				SetDisplayError(condition, stackTrace);
				break;
			default:
				_logWriter.Write(condition);
				break;
		}
	}

	void SetDisplayError(string message, string stackTrace)
	{
		_errorMessage = message;
		_errorStackTrace = stackTrace;
		useGUILayout = true;
	}


	////////////////////////////////////////////////////////////
	// ログアップロード
	////////////////////////////////////////////////////////////

	// 書式ログを出力、成功したらストリームを開きなおす
	class LogWriter
	{
		StreamWriter _writer;
		string _path;

		public string path
		{
			get
			{
				if (_path == null)
				{
					_path = System.IO.Path.Combine(Application.temporaryCachePath, "dragonlife_log.txt");
				}
				return _path;
			}
		}

		public LogWriter()
		{
			Debug.Log("Logfile is here: " + path);
			Open();
		}

		public void Write(string log)
		{
			if (_writer == null) { return; }

			var dt = DateTime.Now;
			_writer.Write("{0:D2}{1:D2}_{2:D2}:{3:D2}:{4:D2}.{5:D3}\t", dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
			_writer.WriteLine(log);
		}

		void Open()
		{
			_writer = File.CreateText(path);
		}

		public void Close()
		{
			if (_writer == null) { return; }

			try
			{
				this._writer.Flush();
				this._writer.Dispose();
			}
			finally
			{
				_writer = null;
			}
		}

		// 出力ファイルを読み込む
		public byte[] ReadFromFile()
		{
			Close();
			byte[] data = File.ReadAllBytes(path);
			Open();
			return data;
		}
	}

	public void UploadLog()
	{
		string filename = DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt";
		var contents = _logWriter.ReadFromFile();
		StartCoroutine(CoUpload(filename, contents));
	}


	////////////////////////////////////////////////////////////
	// テスター用データアップロード
	////////////////////////////////////////////////////////////
	public void UploadSave()
	{
		string filename = DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".GameData.json";
		var contents = GameDataManager.instance.GameDataToJsonAsBytes();
		StartCoroutine(CoUpload(filename, contents));
	}



	void OnGUI()
	{
		if (_errorMessage == null) { return; }

		var guiScale = new Vector2(Screen.width / 800f, Screen.height / 400f);
		GUIUtility.ScaleAroundPivot(guiScale, Vector2.zero);


		GUILayout.BeginHorizontal();
		GUILayout.Space(200);
		GUILayout.BeginVertical("Box");
		GUILayout.BeginHorizontal();
		if(GUILayout.Button("Close", GUILayout.Height(30)))
		{
			_errorMessage = _errorStackTrace = null;
			useGUILayout = true;
		}
		if (GUILayout.Button("Log Upload", GUILayout.Height(30)))
		{
			UploadLog();
		}
		GUILayout.EndHorizontal();
		GUILayout.TextArea(string.Format("{0}\n\n{1}", _errorMessage, _errorStackTrace), GUILayout.MaxHeight(350), GUILayout.MaxWidth(500));
		GUILayout.EndVertical();
		GUILayout.EndHorizontal();
	}

	IEnumerator CoUpload(string filename, byte[] contents)
	{	
		string downloadURL = null;
		
		{
			WWWForm postData = new WWWForm();
			string url = "https://slack.com/api/files.upload";
			postData.AddField ("token", "your-api-token");
			postData.AddBinaryData ("file", contents);
			postData.AddField ("filename", filename);
			postData.AddField ("title", filename);
			postData.AddField ("channels", "bug-report");
			WWW www = new WWW (url, postData);
			yield return www;
			
			if (!string.IsNullOrEmpty (www.error))
			{
				Debug.LogError ("Upload failed: " + www.error);
				yield break;
			}
			Debug.Log("Upload get response: " + www.text);
			
			try
			{
				var dict = Json.Deserialize(www.text) as Dictionary<string, object>;
				if(!(bool)dict["ok"])
				{
					Debug.LogError("Upload failed: " + www.text);
					yield break;
				}
				
				var file = dict["file"] as Dictionary<string, object>;
				downloadURL = file["url_private_download"] as string;
			}
			catch(Exception e)
			{
				Debug.LogError("Upload failed parsing response");
				Debug.LogException(e);
				yield break;
			}
		}
		
		
		if(!string.IsNullOrEmpty(downloadURL))
		{
			WWWForm postData = new WWWForm();
			string url = string.Format("https://slack.com/api/chat.postMessage?token={0}&channel=bug-report&text={1}", "your-api-token", downloadURL);
			WWW www = new WWW (url, postData);
			yield return www;
			
			if (!string.IsNullOrEmpty (www.error))
			{
				Debug.LogError ("PostMessage failed: " + www.error);
				yield break;
			}
			Debug.Log("PostMessage get response: " + www.text);
			
			try
			{
				var dict = Json.Deserialize(www.text) as Dictionary<string, object>;
				if(!(bool)dict["ok"])
				{
					Debug.LogError("PostMessage failed: " + www.text);
					yield break;
				}
			}
			catch(Exception e)
			{
				Debug.LogError("PostMessage failed parsing response");
				Debug.LogException(e);
				yield break;
			}
		}

		SetDisplayError("Done Upload", string.Empty);
	}
}

} // namespace App
