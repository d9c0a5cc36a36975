/*
 * A scene with no background that forwards to another scene. A caller stores a ChangeSceneParam
 * with SetChangeSceneParam before entering. After the scene starts, the stored param is taken,
 * replaced with a fresh default, and passed to SceneSystem.ChangeScene.
 */
using UnityEngine;
using App;


/// <summary> 背景なしシーン </summary>
public class BlankScene : SceneCtrl
{
	/// <summary>
	/// Static so the value survives the scene change. A default param with nextScene None means the
	/// scene stays put.
	/// </summary>
	static SceneSystem.ChangeSceneParam _changeSceneParam = new SceneSystem.ChangeSceneParam();

	public static void SetChangeSceneParam( SceneSystem.ChangeSceneParam param )
	{
		_changeSceneParam = param;
	}

	public override SceneName sceneName { get { return SceneName.Blank; } }

	protected override void OnAfterSceneStartTick()
	{
		if (_changeSceneParam.nextScene == SceneName.None)
			return;

		Debug.Log("BlankScene: ChangeScene: " + _changeSceneParam.nextScene);
		var param = _changeSceneParam;
		// Cleared before the change so a later tick, or a later visit to this scene, does not
		// repeat the transition.
		_changeSceneParam = new SceneSystem.ChangeSceneParam();

		SceneSystem.instance.ChangeScene(param);
	}
}
