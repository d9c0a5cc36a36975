namespace App
{
	/// <summary>
	/// The order matches SceneSystem.SceneSettings, which is indexed by the value.
	/// </summary>
	public enum SceneName
	{
		None = 0,
		Boot,
		Blank,
		Garden,
		World,
		ADV,
		Areana,
		Battle,
		BattlePrepare,
		AutoBattlePrepare,
		Result,
		MISC,
		Prologue,
		VersionUpGuide,
		SwitchLanguage,
		TreasureLot,
	}
}
