/*
 * Supplies the scroll root with UIAchievementItem instances as its row objects.
 */
using UnityEngine;

namespace App.Header
{
	public class UIAchievementItemsRoot : UIScrollItemsRoot
	{
		protected override UIScrollItemBase CreateItem()
		{
			return new UIAchievementItem();
		}
	}
}
