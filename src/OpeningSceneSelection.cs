using UnityEngine;
using UnityEngine.SceneManagement;

public class OpeningSceneSelection : MonoBehaviour
{
    void Awake()
    {
        if((PlayerPrefs.GetInt("Score")-1) == 2)
        {
            SceneManager.LoadScene("MainMenu_2");
        }
        else
        {
            SceneManager.LoadScene("MainMenu");
        }
        
    }
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
