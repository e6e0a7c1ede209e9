using UnityEngine;

public class PreObject : MonoBehaviour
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
            Gameflow.preObject = "Y";
        }
    }
}
