/*
 * While this object is active and the saved showBanner value was 1 at Start, hides the first child
 * three levels under every active GameObject named Footer.
 */
using UnityEngine;

public class ContractMain_Footer : MonoBehaviour
{
    GameObject[] obj;
    int isShowBanner;
    bool hasBannerSetting;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("showBanner"))
        {
            isShowBanner = PlayerPrefs.GetInt("showBanner");
            hasBannerSetting = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (hasBannerSetting && isShowBanner == 1 && gameObject.activeSelf)
        {
            // Repeats every frame, so it overrides any other script that re-enables that child;
            // GetChild throws if a Footer lacks that chain of first children.
            obj = FindObjectsOfType(typeof(GameObject)) as GameObject[];
            foreach (var obj_temp in obj)
            {
                if (obj_temp.name == "Footer")
                {
                    obj_temp.transform.GetChild(0).GetChild(0).GetChild(0).gameObject.SetActive(false);
                }
            }
        }
    }

}
