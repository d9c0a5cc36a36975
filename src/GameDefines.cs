/*
 * Holds process-wide static flags and settings, including the platform id strings and a fixed ad
 * height of 150 that GetAdHeight returns.
 */
using UnityEngine;

static public class OutputPlatformFroms
{
	public static string TongBuWangLuo = "1005";
	public static string _91Zhushou = "1055";
	public static string PPZhushou = "1058";
}

public class GameDefines  {
	public  static  bool AD_ENABLE = false;

	private static int ADMOBHEIGHT = 150;

	public static int GetAdHeight()
	{
		return ADMOBHEIGHT;
	}

    public static bool canfallBALL = true;

    public static float BALLtime = 0;

    public static float backBallTime = 0;

    static bool usemscript = false;

	public static bool Defaultcansee = true;

    /// <summary>
    /// Set by CYReceiver.NeedCallSDKQuit.
    /// </summary>
    public static bool B_NeedCallSDKQuit = false; // 是否调用平台退出接口

    public static bool sdkHasTellUseMScript = false; // 接受有服务器URL通知标记

    public static bool useMScript
    {
        get { return GameDefines.usemscript; }
        private set { GameDefines.usemscript = value; }
    }

    static bool useServerDebug = false;
    /// <summary>
    /// Both useMScript and useServerData read the same backing field, but useServerData returns
    /// false whenever useServerDebug is true.
    /// </summary>
    public static bool useServerData                         
    {
        get
        {
            if (GameDefines.useServerDebug)
            {
                return false;
            }
            return GameDefines.usemscript; 
        }
        private set { GameDefines.usemscript = value; }
    }

}
