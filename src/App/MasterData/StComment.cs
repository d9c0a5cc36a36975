/*
 * Holds the fixed table of garden status comments and looks them up by id through _keymap or by
 * category through _recoardsByCategory. The category map starts empty, so Preprocess must run
 * before the category Select finds anything. Before the first scene loads, SetLanguage is
 * registered with MasterDataExtension, so a language change switches the text of every row, None
 * included.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Comments on the dragon in the garden, each shown when its category's condition is reached (a rank, turns, wins or prize at least condition).
	/// </summary>
	public class StComment
	{
		/// <summary>
		/// Set on the first call so that SetLanguage is registered only once, even if the load hook
		/// runs again.
		/// </summary>
		private static bool _RuntimeInitializeOnLoadMethod = false;
		/// <summary>
		/// Category value to the comments of that category, in table order; filled only by
		/// Preprocess.
		/// </summary>
		static readonly Dictionary<int, List<StComment>> _recoardsByCategory = new Dictionary<int, List<StComment>>();

		public StComment(global::App.MasterEnum.StComment id, int value, global::App.MasterEnum.StCommentCategory category, int condition, Lstring text)
		{
			this.id = id;
			this.value = value;
			this.category = category;
			this.condition = condition;
			this.text = text;
		}

		static readonly StComment[] _recoards = new StComment[]
		{
			new StComment(global::App.MasterEnum.StComment.None, 0, global::App.MasterEnum.StCommentCategory.None, 0, new Lstring("", "")),
			new StComment(global::App.MasterEnum.StComment.StComment_0001, 1, global::App.MasterEnum.StCommentCategory.StCommentCategory_Rank, 0, new Lstring("JP:StComment_0001", "StComment_0001")),
			new StComment(global::App.MasterEnum.StComment.StComment_0002, 2, global::App.MasterEnum.StCommentCategory.StCommentCategory_Turn, 0, new Lstring("JP:StComment_0002", "StComment_0002")),
			new StComment(global::App.MasterEnum.StComment.StComment_0003, 3, global::App.MasterEnum.StCommentCategory.StCommentCategory_WinNum, 0, new Lstring("JP:StComment_0003", "StComment_0003")),
			new StComment(global::App.MasterEnum.StComment.StComment_0004, 4, global::App.MasterEnum.StCommentCategory.StCommentCategory_Prize, 0, new Lstring("JP:StComment_0004", "StComment_0004")),
		};
		public static StComment[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.StComment id { get; private set; }
		public int value { get; private set; }
		public global::App.MasterEnum.StCommentCategory category { get; private set; }
		public int condition { get; private set; }
		public Lstring text { get; private set; }

		enum RIDX
		{
			_0 = 0,
			_1 = 1,
			_2 = 2,
			_3 = 3,
			_4 = 4,
		}
		/// <summary>
		/// Keys are the enum values cast to int, so Select succeeds only for ids 0 to 4 and returns
		/// null for any other value.
		/// </summary>
		static readonly Dictionary<int, StComment> _keymap = new Dictionary<int, StComment>()
		{
			{ 0, _recoards[(int)RIDX._0] },
			{ 1, _recoards[(int)RIDX._1] },
			{ 2, _recoards[(int)RIDX._2] },
			{ 3, _recoards[(int)RIDX._3] },
			{ 4, _recoards[(int)RIDX._4] },
		};
		public static StComment Select(global::App.MasterEnum.StComment id)
		{
			StComment ret;
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			return null;
		}

		public static void Preprocess()
		{
			// Clearing first lets Preprocess run again without listing a comment twice.
			_recoardsByCategory.Clear();
			for (int i = 0; i < _recoards.Length; ++i)
			{
				// The None row is never filed under a category, so the category Select never
				// returns it.
				if (_recoards[i].id == global::App.MasterEnum.StComment.None) continue;
				List<StComment> list;
				// A list is created the first time a category is met; with the rows shown, each of
				// the four categories gets a list holding one comment.
				if (!_recoardsByCategory.TryGetValue((int)_recoards[i].category, out list))
				{
					list = new List<StComment>();
					_recoardsByCategory.Add((int)_recoards[i].category, list);
				}
				list.Add(_recoards[i]);
			}
		}

		/// <summary>
		/// The comments of a category in order, or an empty list.
		/// </summary>
		public static List<StComment> Select(global::App.MasterEnum.StCommentCategory category)
		{
			List<StComment> ret;
			if (_recoardsByCategory.TryGetValue((int)category, out ret))
				return ret;
			// On a miss a fresh list is returned, so adding to it does not change the table.
			return new List<StComment>();
		}

		/// <summary>
		/// Runs before the first scene loads, so the texts follow language changes from the start.
		/// </summary>
		[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
		static void RuntimeInitializeOnLoadMethod()
		{
			if (_RuntimeInitializeOnLoadMethod) return;
			_RuntimeInitializeOnLoadMethod = true;
			MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
		}

		/// <summary>
		/// Switches the text of every row, None included, to the given language.
		/// </summary>
		public static void SetLanguage(Language lang)
		{
			for (int i = 0; i < _recoards.Length; ++i)
			{
				_recoards[i].text.ChangeLanguage(lang);
			}
		}
	}
}
