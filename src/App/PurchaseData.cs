/*
 * Holds the currency balance, the lifetime total earned and a short purchase log in a save file of
 * their own, together with the gameDataConnID that GameDataManager checks against the game data.
 * Balance changes set modifiedMoney, which is not serialized, and GameDataManager.SaveGameData
 * uses that flag to save this file along with the game data. AddLog keeps the newest ten entries,
 * newest first, each encrypted with the purchase log key.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Runtime.Serialization;

using MessagePack;
using MessagePack.Unity;

namespace App {
/// <summary>課金データ</summary>
[DataContract]
[MessagePackObject(true)]
public class PurchaseData
{
    //------------------------
    // 外部からの操作

    /// <summary>ゲームデータへのリファレンス</summary>
    public static PurchaseData current { get { return GameDataManager.purchaseData; } }

    /// <summary>セーブをリクエスト</summary>
    public static void Save(){ GameDataManager.instance.SavePurchase(); }

    /// <summary>通貨が変更されたかどうか(セーブしない)</summary>
    [IgnoreDataMember, IgnoreMember]
    public bool modifiedMoney { get; set; }


    [DataMember]
    public ObscuredInt gameDataConnID;
    /// <summary>通貨</summary>
    [DataMember]
    public ObscuredLong __money = ObscuredLong.Create(0);
    /// <summary>累計の獲得通貨</summary>
    [DataMember]
    public ObscuredLong accumulateMoney = ObscuredLong.Create(0);

    /// <summary>課金履歴</summary>
    [DataMember]
    public List<byte[]> purchaseLog = new List<byte[]>();

    public void Initialize()
    {
        Debug.Log("PurchaseData.Initialize");
        gameDataConnID = ObscuredInt.Create(0);
        // The implicit conversion from long resets the balance; accumulateMoney keeps its
        // initializer value of 0.
        __money = 0L;
    }

    public void OnLoad()
    {
        Debug.Log("PurchaseData.OnLoad");
        // Replaces a null log with an empty list so that AddLog can always insert.
        if(purchaseLog == null)
        {
            purchaseLog = new List<byte[]>();
        }        
    }

    /// <summary>通貨取得</summary>
    public long GetMoney()
    {
        return __money;
    }

    /// <summary>通貨消費</summary>
    public void ConsumeMoney(long amount)
    {
        ObscuredLong old = __money;
        // The result is clamped at 0, for example 100 - 150 gives 0.
        __money = Math.Max(0L, __money - amount);
        // The flag is set only when the value actually changes, so spending 0, or spending from a
        // balance of 0, leaves it unset.
        if(old != __money) modifiedMoney = true;
    }

    /// <summary>通貨増やす</summary>
    public void AddMoney(int add)
    {
        ObscuredLong old = __money;
        // The same amount goes to both the balance and the lifetime total, with no clamping here,
        // unlike ConsumeMoney.
        __money += add;
        accumulateMoney += add;
        if(old != __money) modifiedMoney = true;
        // Only adding refreshes the footer display; ConsumeMoney does not.
        if(FooterUICtrl.instance != null){
            FooterUICtrl.instance.UpdateMoneyDisplay();
        }
    }

    public void AddLog(string log)
    {
        // Each entry is "yyyyMMdd_HHmmss,log" in local time, UTF-8 encoded and encrypted on its
        // own; inserting at 0 and trimming from the end means an 11th entry pushes out the oldest.
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(string.Format(
            "{0},{1}",
            DateTime.Now.ToString("yyyyMMdd_HHmmss"),
            log
        ));
        bytes = Crypto.Encrypto(bytes, VarietyParam.instance.PurchaseLogCryptoKey);
        purchaseLog.Insert(0, bytes);
        while(purchaseLog.Count > 10){
            purchaseLog.RemoveAt(purchaseLog.Count - 1);
        }
    }

}
}
