/*
 * Wraps a Unity sprite atlas loaded through ResourceLoader and caches each sprite by name. Every
 * name is fetched from the atlas at most once, and whatever the atlas returns for it is stored.
 */
using System.Collections.Generic;

namespace App
{
	public class SpriteAtlas
	{
		UnityEngine.U2D.SpriteAtlas _spriteAtlas;
		Dictionary<string, UnityEngine.Sprite> _cache = new Dictionary<string, UnityEngine.Sprite>();

		public SpriteAtlas(string path)
		{
			_spriteAtlas = App.ResourceLoader.Load<UnityEngine.U2D.SpriteAtlas>(path);
		}

		public UnityEngine.Sprite GetSprite(string spriteName)
		{
			UnityEngine.Sprite sprite;
			if (_cache.TryGetValue(spriteName, out sprite)) return sprite;
			sprite = _spriteAtlas.GetSprite(spriteName);
			// Add cannot meet a duplicate key here, because TryGetValue has just missed.
			_cache.Add(spriteName, sprite);
			return sprite;
		}
	}
}
