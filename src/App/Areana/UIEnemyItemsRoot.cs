/*
 * Supplies the arena opponent list with its items: the root creates UIEnemyItem objects, and each
 * one caches the named child parts it later fills in once it is initialized with its game object.
 */
using UnityEngine;
using UnityEngine.UI;

namespace App.Areana
{
	public class UIEnemyItemsRoot : UIScrollItemsRoot
	{
		protected override UIScrollItemBase CreateItem()
		{
			return new UIEnemyItem();
		}
	}

	/// <summary>
	/// One opponent slot of the arena lists: face, name, rounds, clear mark and two rewards.
	/// </summary>
	public class UIEnemyItem : UIScrollItemBase
	{
		public class Reward
		{
			public GameObject _root;
			public Image _icon;
			public Text _text;

			/// <summary>
			/// Expects children named Icon and Text under the reward cell.
			/// </summary>
			public Reward(Transform rootTrans)
			{
				_root = rootTrans.gameObject;
				_icon = rootTrans.Find("Icon").GetComponent<Image>();
				_text = rootTrans.Find("Text").GetComponent<Text>();
			}
		}

		public GameObject _root;
		public UIButton _button;
		public Text _nameText;
		public Text _roundText;
		public Image _faceIcon;
		public Image _completeIcon;
		public Text _labelReward;
		public Reward[] _rewards;
		public Image _cursor;

		/// <summary>
		/// Every child looked up here must exist: Transform.Find returns null for a missing name,
		/// and the GetComponent call on that null then throws.
		/// </summary>
		public override void Initialize(UIScrollItemsRoot itemsRoot, GameObject gameObject)
		{
			var t = gameObject.transform;
			_root = gameObject;
			_nameText = t.Find("Name").GetComponent<Text>();
			_roundText = t.Find("Round").GetComponent<Text>();
			_faceIcon = t.Find("Face").GetComponent<Image>();
			_completeIcon = t.Find("Complete").GetComponent<Image>();
			_labelReward = t.Find("RewardLabel").GetComponent<Text>();
			_rewards = new Reward[] { new Reward(t.Find("Reward0")), new Reward(t.Find("Reward1")) };
			_cursor = t.Find("Select").GetComponent<Image>();

			// The button must sit on the item's own game object.
			_button = gameObject.GetComponent<UIButton>();
			// The slot is reused for other opponents, so earlier handlers are dropped.
			_button.onClick.RemoveAllListeners();
		}
	}
}
