/*
 * A plain data holder for one event, one daily rank, a start index, a total rate and a rate array;
 * it has no logic of its own.
 */
namespace App.MasterData
{
  public partial class EventBattle
  {
    /// <summary>
    /// 同じイベント・デイリーランクで連続するレコードのまとまり (抽選用)
    /// </summary>
    public class Group
    {
      public App.MasterEnum.Event @event;
      public int dailyRank;
      public int startIndex;
      public int totalRate;
      public int[] rateArray;
    }
  }
}
