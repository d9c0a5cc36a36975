// Stand-in for UnityEngine.U2D.SpriteAtlas (engine): hands out a blank sprite for each name.
using System.Collections.Generic;

namespace UnityEngine.U2D
{
	public class SpriteAtlas : Object
	{
		readonly Dictionary<string, Sprite> _sprites = new Dictionary<string, Sprite>();

		public Sprite GetSprite(string name)
		{
			Sprite s;
			if (!_sprites.TryGetValue(name, out s))
			{
				s = new Sprite { name = name };
				_sprites[name] = s;
			}
			return s;
		}
	}
}
