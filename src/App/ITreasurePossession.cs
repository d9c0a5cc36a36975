/*
 * Two interfaces: one reads a count per race sequence number and accepts observers, the other is
 * notified when counts change.
 */
namespace App
{
	/// <summary>
	/// お宝の所持数の取得元
	/// </summary>
	public interface ITreasurePossession
	{
		int PossessNum(int raceSeqNum);

		void ObserveChangeNum(ITreasurePossessNumObserver observer);
	}

	/// <summary>
	/// お宝の所持数の変化を受け取る
	/// </summary>
	public interface ITreasurePossessNumObserver
	{
		void OnTreasurePossesNumChanged();
	}
}
