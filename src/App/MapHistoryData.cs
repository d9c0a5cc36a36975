/*
 * Keeps up to HistoryMaxNum played map URLs, each with the time it was added and a new flag,
 * together with a gameDataConnID that GameDataManager checks against the game data. AddURL moves
 * the newest URL to the end of the list and trims the oldest from the front. ExistsNew reports
 * whether any entry still has its new flag set.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Runtime.Serialization;

using MessagePack;
using MessagePack.Unity;

namespace App {

/// <summary>プレイしたことあるマップのデータ</summary>
[MessagePackObject(true)]
public class MapHistoryData
{
    /// <summary>最大保存件数</summary>
    public const int HistoryMaxNum = 4;

    /// <summary>
    /// Uses integer keys 0 to 2, while the outer class is keyed by member name.
    /// </summary>
    [DataContract]
    [MessagePackObject(false)]
    public class Map
    {
        /// <summary>URL</summary>
        [DataMember, Key(0)]
        public string _url;

        /// <summary>取得日時</summary>
        [DataMember, Key(1)]
        public DateTime _date;

        /// <summary>新規登録フラグ</summary>
        [DataMember, Key(2)]
        public bool _newMark;
    }



    //------------------------
    // 外部からの操作

    /// <summary>ゲームデータへのリファレンス</summary>
    public static MapHistoryData current { get { return GameDataManager.mapHistoryData; } }
    /// <summary>セーブをリクエスト</summary>
    public static void Save(){ GameDataManager.instance.SaveHistory(); }

    //------------------------
    // インスタンス管理

    public MapHistoryData(){}
    [DataMember]
    public ObscuredInt gameDataConnID;

    public void Initialize()
    {
        Debug.Log("MapHistoryData.Initialize");
        // 0 is the value CoCheckDataCheating treats as not yet linked; the list is left as its
        // empty initializer.
        gameDataConnID = ObscuredInt.Create(0);
    }

    public void OnLoad()
    {
        Debug.Log("MapHistoryData.OnLoad");
    }


    /// <summary>URLを追加する</summary>
    public void AddURL(string url)
    {
        int matchNo = -1;
        for(int i = 0; i < _mapList.Count; ++ i){

            if(_mapList[i]._url == url){
                matchNo = i;
                break;
            }
        }
        // A repeat URL gets a fresh time and new flag and is swapped with the last element rather
        // than shifted, so [A,B,C,D] with B re-added becomes [A,D,C,B].
        if(matchNo >= 0){
            // 存在する場合は時刻だけ更新して終了
            _mapList[matchNo]._date = DateTime.Now;
            _mapList[matchNo]._newMark = true;
            if(_mapList.Count >= 2){
                Map tmp = _mapList[matchNo];
                _mapList[matchNo] = _mapList[_mapList.Count - 1];
                _mapList[_mapList.Count - 1] = tmp;
            }
            return;
        }

        // 新規にリストに追加
        _mapList.Add(new Map(){
            _url = url,
            _date = DateTime.Now,
            _newMark = true,
        });

        // リストが有り余っていたら古いデータを削除
        while(_mapList.Count > HistoryMaxNum){
            // Trims from the front, so with 4 entries [A,B,C,D] adding E gives [B,C,D,E].
            _mapList.RemoveAt(0);
        }

    }

    /// <summary>新規フラグのついたマップがあるかどうか</summary>
    public bool ExistsNew()
    {
        for(int i = 0; i < _mapList.Count; ++ i){
            if(_mapList[i]._newMark){
                return true;
            }
        }
        return false;
    }


    /// <summary>履歴のリスト</summary>
    public List<Map> _mapList = new List<Map>();

}
}
