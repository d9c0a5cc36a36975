/*
 * Builds the slots of a scrolling expedition list, with UIMultiItemsRoot supplying UIMultiItem as
 * its slot type. Initialize binds each slot's children by name once. After that, SetupForMap or
 * SetupForCourse fills the slot for one entry, showing one of the Map and Course sub-views and
 * hiding the other.
 */
using UnityEngine;
using UnityEngine.UI;
using App.MasterData;
using App.World.MapList;

namespace App.World
{
	public class UIMultiItemsRoot : UIScrollItemsRoot
	{
		/// <summary>
		/// Makes every slot of this list a UIMultiItem.
		/// </summary>
		protected override UIScrollItemBase CreateItem()
		{
			return new UIMultiItem();
		}
	}

	/// <summary>
	/// One slot of the multi expedition list: a course or a map, with the numbers it was picked as.
	/// </summary>
	public class UIMultiItem : UIScrollItemBase
	{
		private class Map
		{
			public GameObject _root;
			public Image _icon;

			public Map(Transform rootTrans)
			{
				_root = rootTrans.gameObject;
				_icon = rootTrans.Find("Icon").GetComponent<Image>();
			}
		}

		private class Course
		{
			public GameObject _root;
			public Image _icon;
			public Text _nameText;
			public GameObject _lvRoot;
			public Text _lvText;

			public Course(Transform rootTrans)
			{
				_root = rootTrans.gameObject;
				_icon = rootTrans.Find("Icon").GetComponent<Image>();
				// The name is the first Text found under the icon, not under the course root.
				_nameText = _icon.GetComponentInChildren<Text>();
				_lvRoot = rootTrans.Find("Lv").gameObject;
				_lvText = _lvRoot.GetComponentInChildren<Text>();
			}
		}

		public GameObject _root;
		public UIButton _button;
		public GameObject _newMarkRoot;
		public Image _cursor;
		public Text _numberText;
		private Map _map;
		private Course _course;

		public override void Initialize(UIScrollItemsRoot itemsRoot, GameObject gameObject)
		{
			var t = gameObject.transform;
			_root = gameObject;
			_newMarkRoot = t.Find("NewMark").gameObject;
			_cursor = t.Find("Select").GetComponent<Image>();
			_numberText = t.Find("Number").GetComponent<Text>();
			_map = new Map(t.Find("Map"));
			_course = new Course(t.Find("Course"));

			_button = gameObject.GetComponent<UIButton>();
			// The slot is reused for other entries, so earlier handlers are dropped.
			_button.onClick.RemoveAllListeners();
		}

		public void SetupForMap(MapListItem mapItem)
		{
			_map._root.SetActive(true);
			_course._root.SetActive(false);

			// A map slot shows only its icon, with no name or level.
			_map._icon.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB).GetSprite(mapItem.iconName);
		}

		public void SetupForCourse(MasterData.ADV mstADV)
		{
			_map._root.SetActive(false);
			_course._root.SetActive(true);

			var advLocation = ADVLocation.Select(mstADV.location);
			_course._icon.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB).GetSprite(advLocation.iconName);
			_course._nameText.text = advLocation.name;

			// A course with level 0 or less hides the level box; level 2 shows "Lv.2".
			if (mstADV.level >= 1)
			{
				_course._lvRoot.SetActive(true);
				_course._lvText.text = string.Format("Lv.{0}", mstADV.level);
			}
			else
			{
				_course._lvRoot.SetActive(false);
			}
		}
	}
}
