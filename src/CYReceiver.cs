using UnityEngine;
using App;

#if UNITY_IPHONE
#endif

public class CYReceiver : MonoBehaviour 
{
	// Use this for initialization
	void Start () {}

    private void CheckGameHttpOptionsCall(string resStr)
    {
        
    }

    public void NeedCallSDKQuit(string str)
    {
        GameDefines.B_NeedCallSDKQuit = true;
    }

	public void CY_MovieAdOK(string str)
	{

	}
	
    public void GetPayOrderIDSucess(string orderID, string goods_id, string val)
    {
     
    }

}
