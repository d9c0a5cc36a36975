/*
 * Flips the saved showBanner value. A missing key is stored as 0, so the counter becomes 1 and
 * isbanner writes 1; a stored 1 gives 2, and isbanner writes 0.
 */
using UnityEngine;

public class Test_IsShowBanner : MonoBehaviour
{
    int toggleCount;
    // Start is called before the first frame update
    void Start()
    {
        if (!PlayerPrefs.HasKey("showBanner"))
        {
            PlayerPrefs.SetInt("showBanner", 0);
        }
        else
        {
            toggleCount = PlayerPrefs.GetInt("showBanner");

        }
        toggleCount = toggleCount + 1;
    }

    public void isbanner()
    {
        PlayerPrefs.SetInt("showBanner", toggleCount%2);
    }
}
