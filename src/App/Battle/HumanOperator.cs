/*
 * Marks a side as player-controlled: isHuman is always true and Initialize does nothing.
 */
namespace App.Battle {

/// <summary>手動制御を行うクラス</summary>
public class HumanOperator : IBattleOperator
{
	public bool isHuman {
		get { return true; }
	}

	public void Initialize(DragonCtrl owner) { }
}

}
