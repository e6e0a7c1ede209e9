using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuUIManager : MonoBehaviour
{
    public GameObject AdMngr;
    public GameObject rateUs;
    public GameObject sagolun;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.GetInt("rateusmenu") == 16 || PlayerPrefs.GetInt("rateusmenu") == 32)
        {
            rateUs.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void NoRateForYou()
    {
        rateUs.SetActive(false);
    }
    public void IRate()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.EvviRia.LearnEnglishForKids");
        rateUs.SetActive(false);
        sagolun.SetActive(true);
    }
    public void tesekkur()
    {
        sagolun.SetActive(false);
    }
    public void Actions()
    {
        SceneManager.LoadScene("New_Actions");
    }
    public void Shapes()
    {
        SceneManager.LoadScene("New_Shapes");
    }
    public void Colors()
    {
        SceneManager.LoadScene("New_Colors");
    }
    public void Emotions()
    {
        SceneManager.LoadScene("New_Emotions");
    }
    public void Numbers()
    {
        SceneManager.LoadScene("New_Numbers");
    }
    public void Amimals()
    {
        SceneManager.LoadScene("Animals");
    }
    public void Bathing()
    {
        SceneManager.LoadScene("Bathing");
    }
    public void Body_Parts()
    {
        SceneManager.LoadScene("Body Parts");
    }

    public void Food()
    {
        SceneManager.LoadScene("Food");
    }
    public void House()
    {
        SceneManager.LoadScene("House");
    }
    public void Outdoors()
    {
        SceneManager.LoadScene("Outdoors");
    }
    public void Clothes()
    {
        SceneManager.LoadScene("Clothes");
    }
    public void Vehicles()
    {
        SceneManager.LoadScene("Vehicles");
    }
    public void Fruits()
    {
        SceneManager.LoadScene("Fruits_colorbackground");
    }
    public void Vegetables()
    {
        SceneManager.LoadScene("Vegetables_colorbackground");
    }



}
