/*
 * Calls registered callbacks once per frame from the singleton's Update, in the order they were
 * added. Add returns a random ID that is unique among the current registrations. Remove takes that
 * ID back and stops the calls. The HashSet mirrors the IDs in the list, so both must change
 * together.
 */
using UnityEngine;
using System.Collections.Generic;
using App;

//-------------------------------------------------------------------------
// 指定してライフライン上毎フレーム処理を呼び出してもらう管理
//-------------------------------------------------------------------------
public class AppTicker : SingletoneMonoBehaviour<AppTicker>
{
    public delegate void TickFunc();
    class User
    {
        public TickFunc _func;
        public int _id;
    };
    // ゲーム開始前から終了後まで生存する
    private List<User> _userList = new List<User>(32);
    /// <summary>
    /// Mirrors the IDs in _userList so Add can check for a collision without walking the list.
    /// </summary>
    private HashSet<int> _userIdEntry = new HashSet<int>();
    // IDを返します
    public int Add(TickFunc func)
    {
        User user = new User();
        user._func = func;
        do
        {
            // Unity's int Range excludes the upper bound, so int.MaxValue is never issued. A
            // collision with a live ID draws again.
            user._id = UnityEngine.Random.Range(int.MinValue, int.MaxValue);
        }
        while (_userIdEntry.Contains(user._id));

        _userIdEntry.Add(user._id);

        _userList.Add(user);
        return user._id;
    }
    /// <summary> TickerIDを指定して削除 </summary>
    public void Remove(int tickerID)
	{
        // Linear search; an unknown or already removed ID does nothing.
        for (int i = 0; i < _userList.Count; ++i)
        {
            if (_userList[i]._id == tickerID)
            {
                _userList.RemoveAt(i);
                _userIdEntry.Remove(tickerID);
                return;
            }
        }
    }

    void Update()
    {
        // Each callback is called once per frame, in the order it was registered.
        for (int i = 0; i < _userList.Count; ++i)
        {
            _userList[i]._func();
        }
    }
}
