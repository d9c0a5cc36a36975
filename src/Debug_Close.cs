using UnityEngine;

public class Debug_Close : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        // Hides its own object on the first frame it runs, so anything it is attached to never
        // stays visible.
        gameObject.SetActive(false);
    }

}
