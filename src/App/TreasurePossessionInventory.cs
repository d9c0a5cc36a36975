/*
 * Caches per-race treasure counts read from the current game inventory and tells weakly held
 * observers when a cached count changes. PossessNum reads the inventory only the first time a race
 * number is queried; after that it returns the cached value until UpdateNum re-reads that item.
 * Observers are held through WeakReference, so registering does not keep them alive, and dead
 * entries are pruned during notification.
 */
using System;
using System.Collections.Generic;
using App;
using MasterEnum = App.MasterEnum;

namespace App
{
/// <summary>
/// TreasurePossessionInventory
/// </summary>
public class TreasurePossessionInventory : ITreasurePossession
{
    /// <summary>
    /// Possession
    /// </summary>
    private class Possession
    {
        public int num;
    }

    #region Singleton
    static TreasurePossessionInventory _instance = null;
    public static TreasurePossessionInventory instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new TreasurePossessionInventory();
            }
            return _instance;
        }
    }
    #endregion // Singleton

    /// <summary>
    /// Indexed by race sequence number from 0 to MasterData.DragonRace.maxSeqNum; an entry stays
    /// null until that race is first read.
    /// </summary>
    private Possession[] _numBySeqNum;
    private Possession[] numBySeqNum
    {
        get
        {
            if (_numBySeqNum == null)
            {
                _numBySeqNum = new Possession[MasterData.DragonRace.maxSeqNum + 1];
            }
            return _numBySeqNum;
        }
    }

    private List<WeakReference> _possesNumOberserList = new List<WeakReference>();

    public int PossessNum(int raceSeqNum)
    {
        Possession possession = null;
        if (numBySeqNum[raceSeqNum] == null)
        {
            MasterEnum.Item itemID = MasterData.Item.ConvertFromRaceSeqNum(raceSeqNum);
            possession = UpdateByInventory(itemID, raceSeqNum);
        }
        else
        {
            possession = numBySeqNum[raceSeqNum];
        }
        return possession.num;
    }
    
    public void ObserveChangeNum(ITreasurePossessNumObserver observer)
    {
        _possesNumOberserList.Add(new WeakReference(observer));
    }

    /// <summary>
    /// 所持数を変更したことを通知する
    /// </summary>
    public void NotifyChangeNum()
    {
        // Walks backward so that RemoveAt on a dead entry does not shift an index that has not
        // been visited yet.
        for (int i = _possesNumOberserList.Count - 1; i >= 0; i--)
        {
            if (_possesNumOberserList[i].IsAlive)
            {
                var observer = _possesNumOberserList[i].Target as ITreasurePossessNumObserver;
                observer.OnTreasurePossesNumChanged();
            }
            else
            {
                _possesNumOberserList.RemoveAt(i);
            }
        }
    }

    private Possession UpdateByInventory(MasterEnum.Item itemID, int raceSeqNum)
    {
        int num = GameData.current.inventory.GetItemNum(itemID);
        if (numBySeqNum[raceSeqNum] == null)
        {
            numBySeqNum[raceSeqNum] = new Possession();
        }
        Possession possession = numBySeqNum[raceSeqNum];
        // A fresh Possession starts at 0, so the first read notifies observers only when the
        // inventory count is nonzero.
        if (possession.num != num)
        {
            possession.num = num;
            NotifyChangeNum();
        }
        return possession;
    }

    /// <summary>
    /// 所持数を更新する
    /// </summary>
    public void UpdateNum(MasterEnum.Item treasureItemID)
    {
        int raceSeqNum = MasterData.Item.ConvertToRaceSeqNum(treasureItemID);
        UpdateByInventory(treasureItemID, raceSeqNum);
    }
}

} // namespace App
