namespace App.MasterEnum
{
	/// <summary>
	/// The order matches the StatusEffectKind table (None 0 to InitialBoost 33); ENUM_MAX counts them.
	/// </summary>
	public enum StatusEffectKind
	{
		None,
		BstPOW,
		BstHIT,
		BstDEF,
		BstAVO,
		BstSPD,
		BstCRI,
		SureHIT,
		Veil,
		Regen,
		Healthy,
		RedPOW,
		RedHIT,
		RedDEF,
		RedAVO,
		RedSPD,
		RedCRI,
		Seal,
		ClearBuff,
		ClearDebuff,
		Invinsible,
		CureDown,
		Sleep,
		MaximumCombo,
		AvoidCounter,
		BstBreath,
		BstFang,
		BstMultiBeat,
		RedBadDuration,
		BstStrongBeat,
		ExtendComboLimit,
		IgnoreCRI,
		IgnoreSureHit,
		InitialBoost,
		ENUM_MAX,
	}
}
