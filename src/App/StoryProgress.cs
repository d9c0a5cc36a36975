/*
 * Nine tutorial stages, numbered 0 (Initial) to 8 (DoneTutorial).
 */
namespace App
{
	/// <summary>
	/// チュートリアルの物語の進行段階 (進行順)
	/// </summary>
	public enum StoryProgress
	{
		Initial,
		GotoAdvScene,
		SelectAdvCourse,
		PlayAdv,
		ActivateArena,
		GotoAreana,
		SelectEnemy,
		PlayBattle,
		DoneTutorial,
	}
}
