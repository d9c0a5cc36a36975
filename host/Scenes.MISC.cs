/*
 * Sets up what the MISC scene's screens count or index: the tab groups, the album's three paged
 * lists with their slot counts, and the story viewer's scroll view.
 */
using App;
using App.MISC;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	public static partial class Scenes
	{
		/// <summary>What the MISC scene holds that its screens count or index.</summary>
		static partial void SetupMISC(GameObject root)
		{
			var ui = root.transform.Find("UIRoot");
			Tabs(ui.Find("Credit/Mover/Tabs"), 2);
			Tabs(ui.Find("Record/Tabs"), 2);
			Tabs(ui.Find("Tips/Tabs"), 5);
			Tabs(ui.Find("AlbumTop/Mover/Tabs"), 3);
			// The three album tabs each get their own paged list: six slots for dragons and
			// stories, and twelve for persons.
			PagedScroll<UIAlbumDragonItemsRoot>(ui.Find("AlbumTop/Mover/WinDragon"), 6);
			PagedScroll<UIAlbumPersonItemsRoot>(ui.Find("AlbumTop/Mover/WinPerson"), 12);
			PagedScroll<UIAlbumStoryItemsRoot>(ui.Find("AlbumTop/Mover/WinStory"), 6);
			var story = ui.Find("AlbumStory/Mover/Win/ScrollView");
			story.gameObject.AddComponent<ScrollRect>();
			// These two lines only look up the story's line button, its Text and its UIButton, and
			// keep nothing they return.
			story.Find("Viewport/Content/LineButton/Button/Text").GetComponent<Text>();
			story.Find("Viewport/Content/LineButton/Button").GetComponent<UIButton>();
		}
	}
}
