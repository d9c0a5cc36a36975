using UnityEngine;

namespace App.SpriteAnim
{
	/// <summary>
	/// With no explicit values, members number from 0 by position, so inserting one shifts every
	/// later value and MaxNum, which is now 24.
	/// </summary>
	public enum AnimationName {
		Battle_Idle,
		Battle_LAttack,
		Battle_HAttack,
		Battle_Special,
		Battle_SpecialLoop,
		Battle_SpecialMySelf,
		Battle_SpecialBuff,
		Battle_Appear,
		Battle_Dead,
		Battle_Win,
		Battle_Damage,
		Battle_DyingDamage,		
		Battle_Guard,		
		Garden_Idle,
		Garden_Yawn,
		Garden_Sleep,
		Garden_Delight,
		ADV_Fly,
		Battle_LWin,
		Battle_RWin,
		Garden_Motion01,
		Garden_Motion02,
		Garden_Motion03,
		Garden_Motion04,
		MaxNum,
	}

	public enum AnimationPriority {
		Prio_0, Prio_1, Prio_2, Max,
	}

	public enum AnimationState {
		Stop,
		Play,
		Pause,
		End
	}
}
