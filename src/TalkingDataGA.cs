/*
 * Static wrappers that invoke native methods by name on the current Android activity through
 * Unity's Java bridge. Each wrapper looks up UnityPlayer.currentActivity afresh, calls one method
 * with zero or one string argument, and disposes both Java references when the using blocks end.
 * None of them returns a value to C#. Only the three ad-related wrappers catch exceptions and
 * discard them; the others let a failing native call reach the caller.
 */
using UnityEngine;

public class TalkingDataGA  
{
    string unityVersion = "1.0.1";

    static bool InitSDKFinished = false;

    /// <summary>
    /// Gets the mac address.
    /// </summary>
    public static void GetMacAddress()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Nothing comes back from this call; the method's void return means no address is
                // handed to C#.
                currentActivity.Call("_getAndroidMAC_Address");
            }
        }
    }

    public static void AndroidShowLog(string str)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Forwards str unchanged as the single argument.
                currentActivity.Call("_CY_ShowLog", str);
            }
        }
    }

    public static void AskIfUseSDKLogin()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Login, ReLogin and Logout below follow the same pattern, each naming a different
                // activity method with no arguments.
                currentActivity.Call("_CY_UseSDKLogin");
            }
        }
    }

    public static void Login()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("_CY_Login");
            }
        }
    }
    
    public static void ReLogin()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("_CY_ReLogin");
            }
        }
    }
    
    public static void Logout()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("_CY_Logout");
            }
        }
    }
    


    public static void SendLocalNotification(long NextTime, string title, string mess)
    {
        // Packs three fields into one string joined by '@': NextTime 3600, title "Hi" and message
        // "Back" become "3600@Hi@Back". An '@' inside title or message makes the fields
        // indistinguishable by that separator.
        string param = "" + NextTime + "@" + title + "@" + mess;
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("_LocalPush", param);
            }
        }
    }

    public static void OnDebugLogError(string logerror)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Passes the error text as the single argument.
                currentActivity.Call("_CY_LogError", logerror);
            }
        }
    }

    // 回调平台退出接口
    public static void DoSDKCallQuit()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Pairs with GameDefines.B_NeedCallSDKQuit, which CYReceiver sets.
                currentActivity.Call("_Do_SDKCallQuit");
            }
        }
    }

    // 正常回调平台视频广告接口
    public static void DoCallAD(string adchannel)
    {
         // Any exception from the lookup or the call is swallowed, so a failed ad request gives
         // the caller no signal.
         try{
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    currentActivity.Call("_DoCallAD", adchannel);
                }
            }
         }catch(System.Exception){}
    }

    // 特殊接口，专门用来处理和某些平台对接视频广告的情况
    public static void MovieAdShow(string adchannel)
    {
        // Uses a different activity method from DoCallAD, with the same silent handling of
        // failures.
        try{
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    currentActivity.Call("_MovieAdShow", adchannel);
                }
            }
         }catch(System.Exception){}
    }


    public static void IsTapTapInstalled()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // The method returns void, so no installed-or-not answer is read here.
                currentActivity.Call("_DoCallTaptap");
            }
        }
    }

    public static void BallMovieAdShow(string adchannel)
    {
        // Likewise catches and discards every exception from the native call.
        try
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    currentActivity.Call("_BallMovieAdShow", adchannel);
                }
            }
        }
        catch (System.Exception) { }
    }
}
