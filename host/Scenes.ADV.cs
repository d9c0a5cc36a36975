using App.ADV;
using App.SpriteAnim;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;

namespace Host
{
	public static partial class Scenes
	{
		/// <summary>
		/// What the ADV scene holds: its flying dragon, its camera (one unit a pixel), the background
		/// scrolling a screen's width each way, the time font template, the destination rows (a trip
		/// has up to six stops), a balloon spawn point (x 0, y 300: a balloon falls to about y -100,
		/// the screen's 640 260) and the balloon prefab.
		/// </summary>
		static partial void SetupADV(GameObject root)
		{
			var ctrl = root.GetComponent<ADVCtrl>();
			// The dragon is under the root, so it stays with the scene that SceneSystem keeps for the next trip.
			var dragon = root.transform.Find("ADVDragon").gameObject.AddComponent<ADVDragonCtrl>();
			Set(dragon, "_rideLocator", dragon.transform.Find("RideLocator"));
			Set(dragon, "_wingLocator", dragon.transform.Find("WingLocator"));
			var camera = root.transform.Find("Main Camera").gameObject;
			camera.tag = "MainCamera";
			camera.AddComponent<Camera>().orthographicSize = Screen.height / 2f;

			root.transform.Find("SpriteRoot/BG").gameObject.AddComponent<ADVScrollCtrl>();
			root.transform.Find("_scrollLeftSide").position = new Vector3(-Screen.width, 0f, 0f);
			root.transform.Find("_scrollRightSide").position = new Vector3(Screen.width, 0f, 0f);
			root.transform.Find("UIRoot/FontUI/Font").gameObject.AddComponent<Text>();

			var spawnPoints = root.transform.Find("SpriteRoot/BalloonSpawnPoints");
			spawnPoints.Find("P0").position = new Vector3(0f, 300f, 0f);
			Set(ctrl, "_balloonSpawnPointsRoot", spawnPoints);

			Items(root.transform.Find("UIRoot/Destination/Win/Items"), 6);

			Player.RegisterPrefab("ADV/Balloon", "Balloon", typeof(ADVBalloonCtrl));
			var balloon = Resources.Load<GameObject>("ADV/Balloon");
			balloon.transform.Find("Sprite").gameObject.AddComponent<SpriteCtrl>();
			Set(ctrl, "_pfBalloon", balloon);
		}
	}
}
