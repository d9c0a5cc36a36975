/*
 * When the saved showBanner value is 1, lowers this RectTransform's anchored position by 60 units
 * once in Start; a missing key or any other value leaves it unchanged.
 */
using UnityEngine;

public class Buttle_HitCount : MonoBehaviour
{
    private int isShowBanner;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("showBanner"))
        {
            isShowBanner = PlayerPrefs.GetInt("showBanner");
            if (isShowBanner == 1)
            {
                // The negative offset moves it down, unlike the upward shifts in the other banner
                // layout scripts.
                gameObject.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(gameObject.GetComponent<RectTransform>().anchoredPosition3D.x, gameObject.GetComponent<RectTransform>().anchoredPosition3D.y - 60, gameObject.GetComponent<RectTransform>().anchoredPosition3D.z);
            }
        }
    }
}
