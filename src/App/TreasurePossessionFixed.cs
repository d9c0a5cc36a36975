using MasterEnum = App.MasterEnum;
using MasterData = App.MasterData;

namespace App
{
/// <summary>
/// TreasurePossessionFixed
/// </summary>
public class TreasurePossessionFixed : ITreasurePossession
{
    /// <summary>
    /// Counts are fixed per instance and start at zero for every race until UpdateByInventory sets
    /// them.
    /// </summary>
    private int[] _numBySeqNum = new int[MasterData.DragonRace.maxSeqNum + 1];

    /// <summary>
    /// 所持数を返す
    /// </summary>
    /// <param name="raceSeqNum">種族の通し番号</param>
    public int PossessNum(int raceSeqNum)
    {
        return _numBySeqNum[raceSeqNum];
    }

    /// <summary>
    /// 所持数の変化を通知するオブザーバの登録
    /// 固定値なので登録しても通知は行われない
    /// </summary>
    /// <param name="observer">Observer.</param>
    public void ObserveChangeNum(ITreasurePossessNumObserver observer)
    {
    }

    /// <summary>
    /// 所持数を設定する
    /// </summary>
    /// <param name="race">種族</param>
    /// <param name="num">個数</param>
    public void UpdateByInventory(MasterEnum.DragonRace race, int num)
    {
        MasterData.DragonRace masterItem = MasterData.DragonRace.Select(race);
        // Indexed by the race's sequence number, matching the index PossessNum expects.
        _numBySeqNum[masterItem.seqNumber] = num;
    }
}

} // namespace App
