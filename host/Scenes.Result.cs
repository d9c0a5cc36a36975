using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		/// <summary>What the Result scene holds that its screens count: the food limit rows of the rank-up.</summary>
		static partial void SetupResult(GameObject root)
		{
			var items = root.transform.Find("UIRoot/RankUp/FoodLimitDialog/Image/Items");
			for (int i = 0; i < 3; ++i)
			{
				items.Find("Item" + i);
			}
		}
	}
}
