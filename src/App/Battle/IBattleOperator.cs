/*
 * Implementers report isHuman and receive the DragonCtrl they serve through Initialize.
 */
namespace App.Battle
{
	/// <summary>
	/// ドラゴンの操作者（手動またはAI）
	/// </summary>
	public interface IBattleOperator
	{
		bool isHuman { get; }

		void Initialize(DragonCtrl owner);
	}
}
