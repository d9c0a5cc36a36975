/*
 * Keeps one language's localized strings in an asset array indexed by TextID, and a static helper
 * holds the single currently loaded asset. Load must run first; until then TextID.Get returns
 * empty strings.
 */
using UnityEngine;
using App.Localize;

namespace App {
	/// <summary>
	/// Localizeで扱うテキストのコンテナ
	/// </summary>
	public class LocalizeText : ScriptableObject {
		[SerializeField]
		string[] _texts;

		public string Get( int index ) {
			// An index past the end of the array returns an empty string rather than throwing.
			if( index < this._texts.Length ) {
				return this._texts[index];
			}
			return string.Empty;
		}
	}

	/// <summary>
	/// Localisze処理補助
	/// </summary>
	public static class LocalizeTextHelper {
		static LocalizeText _asset;

		static string _loadedPath = null;

		public static string MakeLoadPath( Language lang ) {
			// The enum value is formatted by name into the resource path.
			return string.Format( "Text/LocalizeText_{0}", lang );
		}

		public static string Get( this TextID This ) {
			if( _asset == null ) { return string.Empty; }

			return _asset.Get( (int)This );
		}

		public static void Load( Language lang ) {
			// The previous language's asset is unloaded first, so only one language stays loaded.
			if( _loadedPath != null ) {
				ResourceLoader.Unload( _loadedPath );
				_asset = null;
			}

			_loadedPath = MakeLoadPath( lang );
			Debug.Log( "LocalizedText load from: " + _loadedPath );
			_asset = ResourceLoader.Load<LocalizeText>( _loadedPath );
		}
	}

}
