using UnityEngine;

public class Iapmanager
{
    public static Iapmanager Instance = new Iapmanager();

    public void BuyNoAds()
    {
        if (Store.Buy("noads"))
        {
            // read back by the scripts as (PlayerPrefs.GetInt("Score") - 1) == 2
            PlayerPrefs.SetInt("Score", 3);
        }
    }
}
