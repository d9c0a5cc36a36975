/*
 * When the saved showBanner value is 1, raises this RectTransform's anchored position by 469 units
 * once in Start; otherwise the layout is untouched.
 */
using UnityEngine;

public class Battle_HPGuage : MonoBehaviour
{
    int isShowBanner;

    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("showBanner"))
        {
            isShowBanner = PlayerPrefs.GetInt("showBanner");
            if (isShowBanner == 1)
            {
                // Start runs once per instance, so the offset is never applied twice to the same
                // object.
                gameObject.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(gameObject.GetComponent<RectTransform>().anchoredPosition3D.x, gameObject.GetComponent<RectTransform>().anchoredPosition3D.y + 469, gameObject.GetComponent<RectTransform>().anchoredPosition3D.z);
            }
        }
    }

}
