using UnityEngine;

public class IAPMenu : MonoBehaviour
{
    public GameObject iAPMenuUI;
    public GameObject sepetbutton;
    public GameObject Question;
    public GameObject Thankyou;
    public GameObject Continue;
    public GameObject Yes;
    public GameObject No;
    public static string animDursunmu = "N";

    private void Update()
    {
        if ((PlayerPrefs.GetInt("Score") - 1) == 2)
        {
            Question.SetActive(false);
            Yes.SetActive(false);
            No.SetActive(false);
            Thankyou.SetActive(true);
            Continue.SetActive(true);
        }
    }

    void OnMouseDown()
    {
        iAPMenuUI.SetActive(true);
        animDursunmu = "Y";
    }
    public void NoButton()
    {
        iAPMenuUI.SetActive(false);
        animDursunmu = "N";
    }
    
    public void BuyNoAds()
    {
        Iapmanager.Instance.BuyNoAds();
    }
    
}
