/*
 * When the saved showBanner value is 1, raises this RectTransform's anchored position by 50 units
 * once in Start; a missing key or any other value leaves it alone.
 */
using UnityEngine;

public class Battle_BackSprite : MonoBehaviour
{
    int isShowBanner;

    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("showBanner"))
        {
            isShowBanner = PlayerPrefs.GetInt("showBanner");
            if (isShowBanner==1)
            {
                // Only y changes, and the value is read only in Start, so later changes to the
                // setting do not move this instance.
                gameObject.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(gameObject.GetComponent<RectTransform>().anchoredPosition3D.x, gameObject.GetComponent<RectTransform>().anchoredPosition3D.y + 50, gameObject.GetComponent<RectTransform>().anchoredPosition3D.z);
            }
        }
    }
}
