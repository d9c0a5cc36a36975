/*
 * While the saved showBanner value was 1 at Start, switches Footer on or off each frame depending
 * on which referenced panels are active.
 */
using UnityEngine;

public class Footer_InfoMessage : MonoBehaviour
{
    public GameObject Footer;
    public GameObject Default;
    public GameObject Battle;
    public GameObject Story;
    public GameObject Tutorial;
    public GameObject GrowUPUI;
    private bool hideFooter;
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
        if (hasBannerSetting && isShowBanner == 1)
        {
            // Story is the only referenced panel not checked, so the footer stays visible when
            // Story alone is open; all four checked fields must be assigned or this line throws.
            if (GrowUPUI.activeSelf || Default.activeSelf || Battle.activeSelf || Tutorial.activeSelf)
                hideFooter = true;
            else
                hideFooter = false;

            // Runs every frame, so it overrides other changes to Footer's active state.
            Footer.SetActive(!hideFooter);
        }
    }
}
