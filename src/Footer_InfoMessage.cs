using UnityEngine;

public class Footer_InfoMessage : MonoBehaviour
{
    public GameObject Footer;
    public GameObject Default;
    public GameObject Battle;
    public GameObject Story;
    public GameObject Tutorial;
    public GameObject GrowUPUI;
    private bool isShow;
    int isShowBanner;
    bool judge;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("showBanner"))
        {
            isShowBanner = PlayerPrefs.GetInt("showBanner");
            judge = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (judge && isShowBanner == 1)
        {
            // Footer stays hidden while any of these four panels is active; Story is not part of
            // the check.
            if (GrowUPUI.activeSelf || Default.activeSelf || Battle.activeSelf || Tutorial.activeSelf)
                isShow = true;
            else
                isShow = false;

            // Reapplied every frame, so other code setting Footer active is overwritten while the
            // banner setting is 1.
            Footer.SetActive(!isShow);
        }
    }
}
