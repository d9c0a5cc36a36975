using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Poses a story character can be set up in, by the number in a story row.
	/// </summary>
	public class SetCharaAnim
	{
		public SetCharaAnim(global::App.MasterEnum.SetCharaAnim id, int value, string animationName)
		{
			this.id = id;
			this.value = value;
			this.animationName = animationName;
		}

		static readonly SetCharaAnim[] _recoards = new SetCharaAnim[]
		{
			new SetCharaAnim(global::App.MasterEnum.SetCharaAnim.Stand, 0, "Stand"),
			new SetCharaAnim(global::App.MasterEnum.SetCharaAnim.Sit, 1, "Sit"),
			new SetCharaAnim(global::App.MasterEnum.SetCharaAnim.Sit2, 2, "Sit2"),
		};
		public static SetCharaAnim[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.SetCharaAnim id { get; private set; }
		public int value { get; private set; }
		public string animationName { get; private set; }

		enum RIDX
		{
			_0 = 0,
			_1 = 1,
			_2 = 2,
		}
		static readonly Dictionary<int, SetCharaAnim> _keymap = new Dictionary<int, SetCharaAnim>()
		{
			{ 0, _recoards[(int)RIDX._0] },
			{ 1, _recoards[(int)RIDX._1] },
			{ 2, _recoards[(int)RIDX._2] },
		};
		public static SetCharaAnim Select(global::App.MasterEnum.SetCharaAnim id)
		{
			SetCharaAnim ret;
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			return null;
		}

		public static void Preprocess()
		{

		}

		/// <summary>
		/// The animation name of the pose with this value, or the standing pose's for an unknown value.
		/// </summary>
		public static string GetAnimationName(int value)
		{
			var rec = Select((global::App.MasterEnum.SetCharaAnim)value);
			return rec != null ? rec.animationName : _recoards[0].animationName;
		}
	}
}
