/*
 * Builds asset and load paths for SPA data, sprite atlases and variety parameters by joining fixed
 * directories, prefixes and zero-padded IDs. Asset paths start with "Assets/" and include the file
 * extension, for editor use. Load paths are relative to a Resources folder and have no extension;
 * for example, DragonSPA_AssetDir and DragonSPA_ResourceDir point at the same folder. Overloads
 * that take an enum or an int pad the ID to four digits and pass it to the string version, so both
 * forms give the same name.
 */
using UnityEngine;
using App;

namespace App
{
	/// <summary> アプリ内パスの一括管理 </summary>
	public static class AppPath
	{
		public const string DragonSPA_SrcImageAssetDir = "Assets/_AppRes/Dragon/Images/";
		public const string DragonSPA_Prefix = "drg";
		public const string DragonSPA_AssetDir = "Assets/_AppRes/Resources/SPA/Dragon/";
		public const string DragonSPA_ResourceDir = "SPA/Dragon/";

		public const string PlayerSPA_Prefix = "plc";
		public const string EnemySPA_Prefix = "emc";
		public const string NPCSPA_Prefix = "npc";
		public const string MinionSPA_Prefix = "min";

		public const string RodSPA_SrcImageAssetDir = "Assets/_AppRes/Rod@4/";

		public const string Accessory_SrcImageAssetDir = "Assets/_AppRes/Accessory@4/";

		public const string DragonVarietyParam_ResourceDir = "Data/DragonVarietyParam/";

		public const string SpriteAtlas_AssetDir = "Assets/_AppRes/Resources/SpriteAtlas/";
		public const string SpriteAtlas_ResourceDir = "SpriteAtlas/";
		public const string SpriteAtlas_DragonDirName = "Dragon";
		public const string SpriteAtlas_CharaDirName = "Chara";
		public const string SpriteAtlas_RodDirName = "Rod";
		public const string SpriteAtlas_RodFilename = "Rod";

		/// <summary>
		/// Race "0012" gives "Assets/_AppRes/Resources/SPA/Dragon/drg_0012.asset".
		/// </summary>
		public static string AssetPath_DragonSPA( string raceID )
		{
			return $"{DragonSPA_AssetDir}{DragonSPA_Prefix}_{raceID}.asset";
		}

		public static string LoadPath_DragonSPA( string raceID )
		{
			return $"{DragonSPA_ResourceDir}{DragonSPA_Prefix}_{raceID}";
		}

		public static string LoadPath_DragonSPA( MasterEnum.DragonRace race )
		{
			// Race value 12 is padded to "0012", which gives "SPA/Dragon/drg_0012".
			return LoadPath_DragonSPA( ((int)race).ToString( "D4" ) );
		}

		public static string ShortFilename_PlayerCharaSPA( Sex sex )
		{
			// Male maps to sequence 1 and every other value maps to 2. The result is padded to two
			// digits and suffixed with "01": "plc_0101" or "plc_0201".
			int seqID = sex == Sex.Male ? 1 : 2;
			return $"{PlayerSPA_Prefix}_{seqID:D2}01";
		}

		public static string Filename_PlayerCharaSPA( Sex sex, int seqID = 1 )
		{
			// Male with seqID 3 gives "plc_0101_03".
			return $"{ShortFilename_PlayerCharaSPA( sex ) }_{seqID:D2}";
		}

		public static string Filename_NPCSPA(int ID )
		{
			return $"{NPCSPA_Prefix}_{ID:D4}";
		}

		public static string Filename_MinionSPA( int raceID )
		{
			return $"{MinionSPA_Prefix}_{raceID:D4}";
		}

		public static string LoadPath_CharaSPA( string filename )
		{
			return string.Format( "SPA/Chara/{0}", filename );
		}

		public static string LoadPath_PlayerCharaSPA( Sex sex )
		{
			// Uses the short name, so the result is "SPA/Chara/plc_0101" or "SPA/Chara/plc_0201".
			return LoadPath_CharaSPA( ShortFilename_PlayerCharaSPA( sex ) );
		}
		
		public static string LoadPath_AccessorySPA( string filename )
		{
			return string.Format( "SPA/Accessory/{0}", filename );
		}

		public static string LoadPath_MinionSPA( MasterEnum.DragonRace race )
		{
			return $"SPA/Minion/{Filename_MinionSPA( (int)race )}";
		}

		public static string RankIconName( int rank )
		{
			// The rank is zero-based but the icon number is one-based: rank 0 gives
			// "icon_dra_rank_01".
			return $"icon_dra_rank_{rank + 1:D2}";
		}

		public static string LoadPath_DragonVarietyParam( int raceID )
		{
			return LoadPath_DragonVarietyParam( raceID.ToString( "D4" ) );
		}

		public static string LoadPath_DragonVarietyParam( string dragonID )
		{
			return $"{DragonVarietyParam_ResourceDir}{DragonSPA_Prefix}_{dragonID}";
		}

		public static string LoadPath_DragonSpriteAtlas( int dragonID )
		{
			// Dragon ID 7 gives "SpriteAtlas/Dragon/drg_0007".
			return $"{SpriteAtlas_ResourceDir}{SpriteAtlas_DragonDirName}/{DragonSPA_Prefix}_{dragonID:D4}";
		}
		public static string AssetPath_DragonSpriteAtlas( string name )
		{
			return $"{SpriteAtlas_AssetDir}{SpriteAtlas_DragonDirName}/{name}.spriteatlas";
		}

		public static string LoadPath_EnemyCharaSpriteAtlas( int enemyID )
		{
			// ※ 敵キャラはプレイヤー用にアトラスを統合させた
			return $"{SpriteAtlas_ResourceDir}{SpriteAtlas_CharaDirName}/emc_{enemyID:D4}";
		}
		public static string AssetPath_CharaSpriteAtlas( string name )
		{
			return $"{SpriteAtlas_AssetDir}{SpriteAtlas_CharaDirName}/{name}.spriteatlas";
		}

		public static string AssetPath_RodSpriteAtlas()
		{
			// ※ 竿は同じディレクトリに統合させた
			return $"{SpriteAtlas_AssetDir}{SpriteAtlas_RodDirName}/{SpriteAtlas_RodFilename}.spriteatlas";
		}
	}
}
