using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Sound effects: the clip path under Audio/SE/ and how it plays; concurrent is how many may sound at once (0 for no limit).
	/// </summary>
	public class SoundEffect
	{
		public SoundEffect(global::App.MasterEnum.SoundEffect id, int value, string path, float volume, bool loop, float pitch, int concurrent)
		{
			this.id = id;
			this.value = value;
			this.path = path;
			this.volume = volume;
			this.loop = loop;
			this.pitch = pitch;
			this.concurrent = concurrent;
		}

		static readonly SoundEffect[] _recoards = new SoundEffect[]
		{
			new SoundEffect(global::App.MasterEnum.SoundEffect.None, 0, "", 0f, false, 0f, 0),
			new SoundEffect(global::App.MasterEnum.SoundEffect.ADVBalloonBurst, 1, "ADVBalloonBurst", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.ADVTap, 2, "ADVTap", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.Audience, 3, "Audience", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.BSkillLevelUP, 4, "BSkillLevelUP", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.BUFF, 5, "BUFF", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.Back, 6, "Back", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.BalloonAppear, 7, "BalloonAppear", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.BattleClear, 8, "BattleClear", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.BattleDeathLightIn, 9, "BattleDeathLightIn", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.BattleDeathLightOut, 10, "BattleDeathLightOut", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.BattleStart, 11, "BattleStart", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.BoxFallOff, 12, "BoxFallOff", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.BoxLanding, 13, "BoxLanding", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.BuyItem, 14, "BuyItem", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.CameraShutter, 15, "CameraShutter", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.DEBUFF, 16, "DEBUFF", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.Decide, 17, "Decide", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.DragonLanding, 18, "DragonLanding", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.DragonLandingWing, 19, "DragonLandingWing", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.GoodStatusEffect, 20, "GoodStatusEffect", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.HPHeal, 21, "HPHeal", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.ItemEquip, 22, "ItemEquip", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.JingleADVFinish, 23, "JingleADVFinish", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.JingleAreanaRankUp, 24, "JingleAreanaRankUp", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.JingleFoodLimitDialog, 25, "JingleFoodLimitDialog", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.JingleGetItemDialog, 26, "JingleGetItemDialog", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.JingleGetItemUI, 27, "JingleGetItemUI", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.JingleMedalGet, 28, "JingleMedalGet", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.JingleNewDestDialog, 29, "JingleNewDestDialog", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.JingleStoryDialog, 30, "JingleStoryDialog", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.OpenRareADVDest, 31, "OpenRareADVDest", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.Play, 32, "Play", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.RodBurstPerform, 33, "RodBurstPerform", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.RodPerform, 34, "RodPerform", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.Select, 35, "Select", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.SpecialReadyToUse, 36, "SpecialReadyToUse", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.SwayBack, 37, "SwayBack", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.TODOME, 38, "TODOME", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.UseADVItem, 39, "UseADVItem", 1f, false, 1f, 1),
			new SoundEffect(global::App.MasterEnum.SoundEffect.UseItem, 40, "UseItem", 1f, false, 1f, 1),
		};
		public static SoundEffect[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.SoundEffect id { get; private set; }
		public int value { get; private set; }
		public string path { get; private set; }
		public float volume { get; private set; }
		public bool loop { get; private set; }
		public float pitch { get; private set; }
		public int concurrent { get; private set; }

		enum RIDX
		{
			_0 = 0,
			_1 = 1,
			_2 = 2,
			_3 = 3,
			_4 = 4,
			_5 = 5,
			_6 = 6,
			_7 = 7,
			_8 = 8,
			_9 = 9,
			_10 = 10,
			_11 = 11,
			_12 = 12,
			_13 = 13,
			_14 = 14,
			_15 = 15,
			_16 = 16,
			_17 = 17,
			_18 = 18,
			_19 = 19,
			_20 = 20,
			_21 = 21,
			_22 = 22,
			_23 = 23,
			_24 = 24,
			_25 = 25,
			_26 = 26,
			_27 = 27,
			_28 = 28,
			_29 = 29,
			_30 = 30,
			_31 = 31,
			_32 = 32,
			_33 = 33,
			_34 = 34,
			_35 = 35,
			_36 = 36,
			_37 = 37,
			_38 = 38,
			_39 = 39,
			_40 = 40,
		}
		static readonly Dictionary<int, SoundEffect> _keymap = new Dictionary<int, SoundEffect>()
		{
			{ 0, _recoards[(int)RIDX._0] },
			{ 1, _recoards[(int)RIDX._1] },
			{ 2, _recoards[(int)RIDX._2] },
			{ 3, _recoards[(int)RIDX._3] },
			{ 4, _recoards[(int)RIDX._4] },
			{ 5, _recoards[(int)RIDX._5] },
			{ 6, _recoards[(int)RIDX._6] },
			{ 7, _recoards[(int)RIDX._7] },
			{ 8, _recoards[(int)RIDX._8] },
			{ 9, _recoards[(int)RIDX._9] },
			{ 10, _recoards[(int)RIDX._10] },
			{ 11, _recoards[(int)RIDX._11] },
			{ 12, _recoards[(int)RIDX._12] },
			{ 13, _recoards[(int)RIDX._13] },
			{ 14, _recoards[(int)RIDX._14] },
			{ 15, _recoards[(int)RIDX._15] },
			{ 16, _recoards[(int)RIDX._16] },
			{ 17, _recoards[(int)RIDX._17] },
			{ 18, _recoards[(int)RIDX._18] },
			{ 19, _recoards[(int)RIDX._19] },
			{ 20, _recoards[(int)RIDX._20] },
			{ 21, _recoards[(int)RIDX._21] },
			{ 22, _recoards[(int)RIDX._22] },
			{ 23, _recoards[(int)RIDX._23] },
			{ 24, _recoards[(int)RIDX._24] },
			{ 25, _recoards[(int)RIDX._25] },
			{ 26, _recoards[(int)RIDX._26] },
			{ 27, _recoards[(int)RIDX._27] },
			{ 28, _recoards[(int)RIDX._28] },
			{ 29, _recoards[(int)RIDX._29] },
			{ 30, _recoards[(int)RIDX._30] },
			{ 31, _recoards[(int)RIDX._31] },
			{ 32, _recoards[(int)RIDX._32] },
			{ 33, _recoards[(int)RIDX._33] },
			{ 34, _recoards[(int)RIDX._34] },
			{ 35, _recoards[(int)RIDX._35] },
			{ 36, _recoards[(int)RIDX._36] },
			{ 37, _recoards[(int)RIDX._37] },
			{ 38, _recoards[(int)RIDX._38] },
			{ 39, _recoards[(int)RIDX._39] },
			{ 40, _recoards[(int)RIDX._40] },
		};
		public static SoundEffect Select(global::App.MasterEnum.SoundEffect id)
		{
			SoundEffect ret;
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			return null;
		}
	}
}
