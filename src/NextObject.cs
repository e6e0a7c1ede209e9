using UnityEngine;

public class NextObject : MonoBehaviour
{
    private void Start()
    {

    }
    private void Update()
    {

    }
    private void OnMouseDown()
    {
        if (IAPMenu.animDursunmu == "N")
        {
            Gameflow.nextObject = "Y";
        }

    }
}
