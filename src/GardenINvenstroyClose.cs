using UnityEngine;

public class GardenINvenstroyClose : MonoBehaviour
{
    public GameObject INInventory;
    // Start is called before the first frame update
    void Start()
    {
        // Find returns null if no active object named "Inventory" exists at Start, and Update
        // would then throw.
        INInventory = GameObject.Find("Inventory");
    }

    // Update is called once per frame
    void Update()
    {
        if (gameObject.activeSelf)
        {
            // Keeps the inventory hidden every frame for as long as this object is active.
            INInventory.SetActive(false);
        }
    }
}
