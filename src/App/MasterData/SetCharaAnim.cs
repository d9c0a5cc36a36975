using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// SetCharaAnim master records.
	/// </summary>
	public class SetCharaAnim
	{
		private static bool _RuntimeInitializeOnLoadMethod = false;

		public SetCharaAnim(global::App.MasterEnum.SetCharaAnim id, int value)
		{
			this.id = id;
			this.value = value;
		}

		static readonly SetCharaAnim[] _recoards = new SetCharaAnim[]
		{
			new SetCharaAnim(global::App.MasterEnum.SetCharaAnim.Stand, 0),
			new SetCharaAnim(global::App.MasterEnum.SetCharaAnim.Sit, 1),
			new SetCharaAnim(global::App.MasterEnum.SetCharaAnim.Sit2, 2),
		};
		public static SetCharaAnim[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.SetCharaAnim id { get; private set; }
		public int value { get; private set; }

		enum RIDX
		{
			_0 = 0,
			_1 = 1,
			_2 = 2,
		}
		static readonly Dictionary<int, SetCharaAnim> _keymap = new Dictionary<int, SetCharaAnim>()
		{
			{ (int)global::App.MasterEnum.SetCharaAnim.Stand, _recoards[(int)RIDX._0] },
			{ (int)global::App.MasterEnum.SetCharaAnim.Sit, _recoards[(int)RIDX._1] },
			{ (int)global::App.MasterEnum.SetCharaAnim.Sit2, _recoards[(int)RIDX._2] },
		};
		public static SetCharaAnim Select(global::App.MasterEnum.SetCharaAnim id)
		{
			SetCharaAnim ret;
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			return null;
		}

		[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
		static void RuntimeInitializeOnLoadMethod()
		{
			if (_RuntimeInitializeOnLoadMethod) return;
			_RuntimeInitializeOnLoadMethod = true;
			MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
		}

		public static void SetLanguage(Language lang)
		{
		}
	}
}
