/*
 * Requests a banner from the ad network unless the saved Score is 3.
 */
using UnityEngine;

public class AdManager
{
    public static AdManager Instance = new AdManager();

    public void ShowBanner()
    {
        if ((PlayerPrefs.GetInt("Score") - 1) != 2)
        {
            AdNetwork.ShowBanner();
        }
    }
}
