/*
 * Receives ad-result strings and runs a reward coroutine for each one. MsgTransmit creates a
 * GameObject that survives scene loads, and the component's Awake stores itself as instance.
 * CY_MovieAdOK matches the key and starts a coroutine. Each reward rolls a random tier, then
 * either shows the amount through AdUtility.CoShow or adds it directly, and then saves. The static
 * money fields hold the most recent roll for each kind.
 */
using UnityEngine;
using System.Collections;
using App;
using System;
using App.Garden;
public class Unity_Android : MonoBehaviour
{

   public static Unity_Android instance;
    static GameObject transmitGameObject;
    /// <summary>
    /// These keep 2000 until the first roll of their kind overwrites them.
    /// </summary>
    public static  int qiqiuMoney=2000;
    public static int maoxianMoney= 2000;
    public static int jinbiMoney= 2000;
    private void Awake()
    {
        instance = this;
    }
    public static void MsgTransmit()
    {
        // Every call makes another GameObject, and its Awake replaces instance, so the newest one
        // wins.
        transmitGameObject = new GameObject("transmitGameObject");
        transmitGameObject.AddComponent<Unity_Android>();
        DontDestroyOnLoad(transmitGameObject);
       
    }
    /// <summary>
    /// Keys must match exactly, including case; any other value, including empty or null, falls to
    /// VideoError.
    /// </summary>
    public void CY_MovieAdOK(string result)
    {

        Debug.Log("!!!!!!!!!!!!!!!!!!接收到的视频的回调是：" + result);
        switch (result)
        {
            case ("qiqiu"):
                StartCoroutine(qiqiuAward());
                break;
            case ("jinbi"):
                StartCoroutine(jinbiAward());
                break;
            case ("maoxian"):
                StartCoroutine(maoxianAward());
                break;
            case ("baoxiang"):
                StartCoroutine(baoxiangAward());
                break;
            default:
                StartCoroutine(VideoError());
                break;

        }
    }
    IEnumerator qiqiuAward()
    {
        Debug.Log("qiqiu奖励！！！！！！！！！！！！！！！！！！！！！");
        System.Random BOXRandom = new System.Random();
        // Next(1, 100) returns 1 through 99, so the tiers are 1–55 (10000), 56–85 (20000), 86–95
        // (50000) and 96–99 (100000). For example, n = 70 gives 20000.
        int n = BOXRandom.Next(1, 100);
        if (n > 0 && n < 56)
        {
            qiqiuMoney = 10000;
        }
        else if (n > 55 && n < 86)
        {
          
            qiqiuMoney = 20000;
        }
        else if (n > 85 && n < 96)
        {
         
            qiqiuMoney = 50000;
        }
        else if (n > 95 && n <= 100)
        {
  
            qiqiuMoney = 100000;
        }

        // GameData.Save runs only after the CoShow coroutine has finished.
        yield return AdUtility.CoShow(qiqiuMoney, true);
        App.GameData.Save();
    }
    IEnumerator jinbiAward()
    {
        Debug.Log("jinbi奖励！！！！！！！！！！！！！！！！！！！！！");
        System.Random BOXRandom = new System.Random();
      

        int n = BOXRandom.Next(1, 100);

        if (n > 0 && n < 56)
        {
            jinbiMoney = 10000;

        }
        else if (n > 55 && n < 86)
        {

            jinbiMoney = 20000;

        }
        else if (n > 85 && n < 96)
        {

            jinbiMoney = 50000;

        }
        else if (n > 95 && n <= 100)
        {

            jinbiMoney = 100000;

        }

        // Unlike the other rewards, the gold is added directly without CoShow, and the claim time
        // is stored as a local DateTime string in SHOPADtime.
        App.GameData.current.AddMoney(jinbiMoney, true);
        PlayerPrefs.SetString("SHOPADtime", DateTime.Now.ToString());
        App.GameData.Save();
        yield return null;
    }
    IEnumerator maoxianAward()
    {
        Debug.Log("maoxian奖励！！！！！！！！！！！！！！！！！！！！！");
        System.Random BOXRandom = new System.Random();
        
        int n = BOXRandom.Next(1, 100);

        if (n > 0 && n < 56)
        {
            maoxianMoney = 10000;

        }
        else if (n > 55 && n < 86)
        {

            maoxianMoney = 20000;
        
        }
        else if (n > 85 && n < 96)
        {
           
            maoxianMoney = 50000;
          
        }
        else if (n > 95 && n <= 100)
        {
         
            maoxianMoney = 100000;
          
        }

        yield return AdUtility.CoShow(maoxianMoney, true);
        App.GameData.Save();
    }
    IEnumerator baoxiangAward()
    {
        Debug.Log("baoxiang奖励！！！！！！！！！！！！！！！！！！！！！");
        System.Random BOXRandom = new System.Random();
        int BOXGold = 0;
        int n = BOXRandom.Next(1, 100);

        if (n > 0 && n < 56)
        {
            BOXGold = 10000;

        }
        else if (n > 55 && n < 86)
        {

            BOXGold = 20000;

        }
        else if (n > 85 && n < 96)
        {

            BOXGold = 50000;

        }
        else if (n > 95 && n <= 100)
        {

            BOXGold = 100000;

        }
        // The second CoShow argument here is false, while qiqiu and maoxian pass true; this path
        // does not call Save.
        yield return AdUtility.CoShow(BOXGold, false);

        // Needs GardenCtrl.instance to be set, or this line throws after the reward has been
        // shown.
        StartCoroutine(GardenCtrl.instance.BAOXIANGNext());
      
    }
    IEnumerator VideoError()
    {
        Debug.Log("Error奖励！！！！！！！！！！！！！！！！！！！！！");
        // Only informs the player; no reward or save happens on this path.
        DialogWindow.OpenYes("视频广告未完成播放！","好的");
        yield return null;
    }
 
}
