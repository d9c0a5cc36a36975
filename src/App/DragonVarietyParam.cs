/*
 * Holds per-dragon-race display tuning values as an editor-created asset, such as screen offsets
 * for farewell, battle, results, adventure and garden scenes, shadow scales and a blur color. A
 * static dictionary caches one loaded asset per race. GetOrLoad loads a race's asset on first
 * request and reuses it on later calls. GetOrLoadCurrentDragon resolves the race from the current
 * game data's dragon.
 */
using System.Collections.Generic;
using UnityEngine;
using App;
using MasterEnum = App.MasterEnum;

namespace App {
	/// <summary>
	/// 種別ごとのパラメータ定義
	/// </summary>
	[CreateAssetMenu(menuName = "App/Dragon Variety Param", order = 1001)]
	public class DragonVarietyParam : ScriptableObject {
		[Header("お別れ：座標オフセット")]
		public Vector2 farewellFlyawayOffset = Vector2.zero;
		[Header("リザルト：座標オフセット")]
		public Vector2 battleResultOffset = Vector3.zero;
		[Header("リザルト：Shadow座標オフセット")]
		public Vector3 battleResultShadowOffset = Vector3.zero;
		[Header("リザルト：Shadowスケール")]
		public float battleResultShadowScale = 1f;
		[Header("リザルト：Player座標オフセット")]
		public Vector2 battleResultPlayerOffset = new Vector3(175f, 21f, 0f);
		[Header("バトル：体中央座標オフセット")]
		public Vector3 battleBodyOffset = Vector3.zero;
		[Header("バトル：Shadow座標オフセット")]
		public Vector3 battleShadowOffset = Vector3.zero;
		[Header("バトル：Shadowスケール")]
		public float battleShadowScale = 1f;
		[Header("バトル：退場の光の玉座標オフセット")]
		public Vector3 battleDeathLightBallOffset = Vector3.zero;
		[Header("バトル：ブレス時口座標オフセット")]
		public Vector3 battleMouthOffset = new Vector3(0f, 100f, 0f);
		[Header("冒険リザルト：座標オフセット")]
		public Vector2 advResultOffset = Vector3.zero;
		[Header("眠りエフェクト座標オフセット")]
		public Vector2 sleepEffectOffset = new Vector2(0f, 120f);
		[Header("ガーデン：身体中央座標オフセット")]
		public Vector3 gardenBodyOffset = new Vector3(0f, 100f, 0f);
		[Header("冒険中：身体中央座標オフセット")]
		public Vector3 advBodyOffset = new Vector3(0f, 50f, 0f);
		[Header("ブラーベースカラー")]
		public Color blurColor = new Color(0.5f, 0.5f, 1f);
		[Header("ミニオン座標オフセット")]
		public Vector3 minionPosOffset = Vector3.zero;
		
		/// <summary>
		/// Widens the 2D sleep offset with z = 0, so the default (0, 120) becomes (0, 120, 0).
		/// </summary>
		public Vector3 sleepEffectOffset3D { get { return this.sleepEffectOffset; } }

		/// <summary>
		/// Keyed by the race enum cast to int, so each race is loaded at most once through
		/// GetOrLoad.
		/// </summary>
		public static Dictionary<int, DragonVarietyParam> _instanceByRaceID = new Dictionary<int, DragonVarietyParam>();

		public static DragonVarietyParam GetOrLoad(MasterEnum.DragonRace race) {
			DragonVarietyParam inst;
			if( !_instanceByRaceID.TryGetValue( (int)race, out inst ) ) {
				// Whatever Load returns, null included, is cached, so a failed load for a race is
				// not retried by later calls.
				inst = ResourceLoader.Load<DragonVarietyParam>( AppPath.LoadPath_DragonVarietyParam( (int)race ) );
				_instanceByRaceID.Add( (int)race, inst );
			}

			return inst;
		}

		public static DragonVarietyParam GetOrLoadCurrentDragon() {
			// Returns null when there is no current dragon, so callers must check the result.
			if( GameData.current.currentDragon == null ) { return null; }

			return GetOrLoad( GameData.current.currentDragon.race );
		}
	}
}
