/*
 * Loads sprite atlases on first request and keeps them for reuse. Fixed atlases are indexed by
 * SpriteAtlasID into a 12-slot array that matches the 12 paths. Dragon and enemy atlases are
 * cached in dictionaries keyed by id, and none of the members shown here removes an entry.
 */
using UnityEngine;
using System.Collections.Generic;

namespace App
{
	/// <summary>
	/// スプライトアトラスを専属で管理するマネージャークラス
	/// どこからでも参照可能、刈り取り自由度確保して一つのクラスに固める事で肥大化を防止、読み込み絶対パス保持
	/// </summary>
	public class SpriteManager : SingletoneMonoBehaviour<SpriteManager>
	{
		readonly string[] AtlasPaths = new string[]
		{
			"00_Common",
			"02_MISC",
			"05_AreanaP",
			"06_BattleB", 
			"06_BattleP",
			"Character",
			"Numbers",
			"IconsB",
			"IconsP",
			"Person",
			"Speaker",
			"Rod/Rod"
		};

		SpriteAtlas[] _loadedSpriteAtlasList = new SpriteAtlas[12];
		Dictionary<int, SpriteAtlas> _loadedDragonAtlas = new Dictionary<int, SpriteAtlas>();
		Dictionary<int, SpriteAtlas> _loadedEnemyAtlas = new Dictionary<int, SpriteAtlas>();

		public static SpriteAtlas GetOrLoadAtlas(SpriteAtlasID id)
		{
			// Returns null when no SpriteManager can be found.
			if (instance == null) return null;
			return instance._GetOrLoadAtlas(id);
		}

		SpriteAtlas _GetOrLoadAtlas(SpriteAtlasID id)
		{
			if (_loadedSpriteAtlasList[(int)id] == null) {
				// The id's int value picks the path. For example, value 2 loads
				// "SpriteAtlas/05_AreanaP".
				_loadedSpriteAtlasList[(int)id] = new SpriteAtlas("SpriteAtlas/" + AtlasPaths[(int)id]);
			}
			return _loadedSpriteAtlasList[(int)id];
		}

		public SpriteAtlas GetOrLoadDragonAtlas(int dragonID)
		{
			SpriteAtlas atlas;
			if (_loadedDragonAtlas.TryGetValue(dragonID, out atlas)) return atlas;
			// A miss builds the atlas from the path for this id and stores it, so later calls
			// reuse the same object.
			atlas = new SpriteAtlas(AppPath.LoadPath_DragonSpriteAtlas(dragonID));
			_loadedDragonAtlas.Add(dragonID, atlas);
			return atlas;
		}

		public SpriteAtlas GetOrLoadEnemyAtlas(int enemyID)
		{
			SpriteAtlas atlas;
			if (_loadedEnemyAtlas.TryGetValue(enemyID, out atlas)) return atlas;
			atlas = new SpriteAtlas(AppPath.LoadPath_EnemyCharaSpriteAtlas(enemyID));
			_loadedEnemyAtlas.Add(enemyID, atlas);
			return atlas;
		}
	}
}
