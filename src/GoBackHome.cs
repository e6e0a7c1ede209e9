using UnityEngine;
using UnityEngine.SceneManagement;

public class GoBackHome : MonoBehaviour
{
    int menucount;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if(IAPMenu.animDursunmu == "N")
        {
            if (Input.GetKeyUp(KeyCode.Escape))
            {
                if ((PlayerPrefs.GetInt("Score") - 1) == 2)
                {
                    SceneManager.LoadScene("MainMenu_2");
                }
                else
                {
                    SceneManager.LoadScene("MainMenu");
                }
                menucount = menucount + 1 + PlayerPrefs.GetInt("rateusmenu");
                PlayerPrefs.SetInt("rateusmenu", menucount);
            }
        }
    }
    void OnMouseDown()
    {
        if (IAPMenu.animDursunmu == "N")
        {
            if ((PlayerPrefs.GetInt("Score") - 1) == 2)
            {
                SceneManager.LoadScene("MainMenu_2");
            }
            else
            {
                SceneManager.LoadScene("MainMenu");
            }
            menucount = menucount + 1 + PlayerPrefs.GetInt("rateusmenu");
            PlayerPrefs.SetInt("rateusmenu", menucount);
        }
    }
}
