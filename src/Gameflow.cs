using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Gameflow : MonoBehaviour
{
    string sceneName;
    public static string nextObject = "N";
    public static string preObject = "N";
    public Transform ObjectNameText;
    public string[] objects;
    public static int objectNumber;
    public static string soundOn = "Y";
    public GameObject Enable_Disable_NextButton;
    public GameObject Enable_Disable_PreButton;
    public GameObject sepet;



    void Awake()
    {
        AdManager.Instance.ShowBanner();
        if ((PlayerPrefs.GetInt("Score")-1) != 2)
        {
            sepet.SetActive(true);
        }

    }
    void Start()
    {
        Scene scene = SceneManager.GetActiveScene();
        sceneName = scene.name;
        objectNumber = 0;
        ObjectNameText.GetComponent<TextMesh>().text = objects[objectNumber];
    }

    // Update is called once per frame
    void Update()
    {
        if (nextObject == "Y" && objectNumber == objects.Length - 1)
        {
            FindObjectOfType<AudioManager>().Stop(objectNumber);
            if (sceneName == "Animals")
            {
                if (objectNumber == 0)
                {
                    FindObjectOfType<AudioManager>().Stop(10);
                }
                if (objectNumber == 3)
                {
                    FindObjectOfType<AudioManager>().Stop(11);
                }
                if (objectNumber == 4)
                {
                    FindObjectOfType<AudioManager>().Stop(15);
                }
                if (objectNumber == 5)
                {
                    FindObjectOfType<AudioManager>().Stop(16);
                }
                if (objectNumber == 6)
                {
                    FindObjectOfType<AudioManager>().Stop(14);
                }
                if (objectNumber == 7)
                {
                    FindObjectOfType<AudioManager>().Stop(12);
                }
                if (objectNumber == 8)
                {
                    FindObjectOfType<AudioManager>().Stop(13);
                }

            }
            if (sceneName == "Bathing")
            {
                if (objectNumber == 1)
                {
                    FindObjectOfType<AudioManager>().Stop(10);
                }
            }
            if (sceneName == "Outdoors")
            {
                if (objectNumber == 8)
                {
                    FindObjectOfType<AudioManager>().Stop(11);
                }
            }
            if (sceneName == "Vehicles")
            {
                if (objectNumber == 0)
                {
                    FindObjectOfType<AudioManager>().Stop(17);
                }
                if (objectNumber == 1)
                {
                    FindObjectOfType<AudioManager>().Stop(19);
                }
                if (objectNumber == 2)
                {
                    FindObjectOfType<AudioManager>().Stop(16);
                }
                if (objectNumber == 3)
                {
                    FindObjectOfType<AudioManager>().Stop(14);
                }
                if (objectNumber == 4)
                {
                    FindObjectOfType<AudioManager>().Stop(15);
                }
                if (objectNumber == 5)
                {
                    FindObjectOfType<AudioManager>().Stop(13);
                }
                if (objectNumber == 6)
                {
                    FindObjectOfType<AudioManager>().Stop(10);
                }
                if (objectNumber == 7)
                {
                    FindObjectOfType<AudioManager>().Stop(12);
                }
                if (objectNumber == 8)
                {
                    FindObjectOfType<AudioManager>().Stop(11);
                }
                if (objectNumber == 9)
                {
                    FindObjectOfType<AudioManager>().Stop(18);
                }
            }
            if (sceneName == "New_Actions")
            {
                if (objectNumber == 0)
                {
                    FindObjectOfType<AudioManager>().Stop(15);
                }
                if (objectNumber == 3)
                {
                    FindObjectOfType<AudioManager>().Stop(16);
                }
                if (objectNumber == 12)
                {
                    FindObjectOfType<AudioManager>().Stop(17);
                }
                if (objectNumber == 13)
                {
                    FindObjectOfType<AudioManager>().Stop(18);
                }
            }
            objectNumber = 0;
            ObjectNameText.GetComponent<TextMesh>().text = objects[objectNumber];
            FindObjectOfType<AudioManager>().Play(objectNumber);
            nextObject = "N";
        }

        if (nextObject == "Y" && objectNumber < objects.Length-1)
        {
            FindObjectOfType<AudioManager>().Stop(objectNumber);
            if (sceneName == "Animals")
            {
                if (objectNumber == 0)
                {
                    FindObjectOfType<AudioManager>().Stop(10);
                }
                if (objectNumber == 3)
                {
                    FindObjectOfType<AudioManager>().Stop(11);
                }
                if (objectNumber == 4)
                {
                    FindObjectOfType<AudioManager>().Stop(15);
                }
                if (objectNumber == 5)
                {
                    FindObjectOfType<AudioManager>().Stop(16);
                }
                if (objectNumber == 6)
                {
                    FindObjectOfType<AudioManager>().Stop(14);
                }
                if (objectNumber == 7)
                {
                    FindObjectOfType<AudioManager>().Stop(12);
                }
                if (objectNumber == 8)
                {
                    FindObjectOfType<AudioManager>().Stop(13);
                }
            }
            if (sceneName == "Bathing")
            {
                if (objectNumber == 1)
                {
                    FindObjectOfType<AudioManager>().Stop(10);
                }
            }
            if (sceneName == "Outdoors")
            {
                if (objectNumber == 8)
                {
                    FindObjectOfType<AudioManager>().Stop(11);
                }
            }
            if (sceneName == "Vehicles")
            {
                if (objectNumber == 0)
                {
                    FindObjectOfType<AudioManager>().Stop(17);
                }
                if (objectNumber == 1)
                {
                    FindObjectOfType<AudioManager>().Stop(19);
                }
                if (objectNumber == 2)
                {
                    FindObjectOfType<AudioManager>().Stop(16);
                }
                if (objectNumber == 3)
                {
                    FindObjectOfType<AudioManager>().Stop(14);
                }
                if (objectNumber == 4)
                {
                    FindObjectOfType<AudioManager>().Stop(15);
                }
                if (objectNumber == 5)
                {
                    FindObjectOfType<AudioManager>().Stop(13);
                }
                if (objectNumber == 6)
                {
                    FindObjectOfType<AudioManager>().Stop(10);
                }
                if (objectNumber == 7)
                {
                    FindObjectOfType<AudioManager>().Stop(12);
                }
                if (objectNumber == 8)
                {
                    FindObjectOfType<AudioManager>().Stop(11);
                }
                if (objectNumber == 9)
                {
                    FindObjectOfType<AudioManager>().Stop(18);
                }
            }
            if (sceneName == "New_Actions")
            {
                if (objectNumber == 0)
                {
                    FindObjectOfType<AudioManager>().Stop(15);
                }
                if (objectNumber == 3)
                {
                    FindObjectOfType<AudioManager>().Stop(16);
                }
                if (objectNumber == 12)
                {
                    FindObjectOfType<AudioManager>().Stop(17);
                }
                if (objectNumber == 13)
                {
                    FindObjectOfType<AudioManager>().Stop(18);
                }
            }
            objectNumber++;
            ObjectNameText.GetComponent<TextMesh>().text = objects[objectNumber];
            FindObjectOfType<AudioManager>().Play(objectNumber);
            nextObject = "N";
        }

        if (preObject == "Y" && objectNumber == 0)
        {
            FindObjectOfType<AudioManager>().Stop(objectNumber);
            if (sceneName == "Animals")
            {
                if (objectNumber == 0)
                {
                    FindObjectOfType<AudioManager>().Stop(10);
                }
                if (objectNumber == 3)
                {
                    FindObjectOfType<AudioManager>().Stop(11);
                }
                if (objectNumber == 4)
                {
                    FindObjectOfType<AudioManager>().Stop(15);
                }
                if (objectNumber == 5)
                {
                    FindObjectOfType<AudioManager>().Stop(16);
                }
                if (objectNumber == 6)
                {
                    FindObjectOfType<AudioManager>().Stop(14);
                }
                if (objectNumber == 7)
                {
                    FindObjectOfType<AudioManager>().Stop(12);
                }
                if (objectNumber == 8)
                {
                    FindObjectOfType<AudioManager>().Stop(13);
                }
            }
            if (sceneName == "Bathing")
            {
                if (objectNumber == 1)
                {
                    FindObjectOfType<AudioManager>().Stop(10);
                }
            }
            if (sceneName == "Outdoors")
            {
                if (objectNumber == 8)
                {
                    FindObjectOfType<AudioManager>().Stop(11);
                }
            }
            if (sceneName == "Vehicles")
            {
                if (objectNumber == 0)
                {
                    FindObjectOfType<AudioManager>().Stop(17);
                }
                if (objectNumber == 1)
                {
                    FindObjectOfType<AudioManager>().Stop(19);
                }
                if (objectNumber == 2)
                {
                    FindObjectOfType<AudioManager>().Stop(16);
                }
                if (objectNumber == 3)
                {
                    FindObjectOfType<AudioManager>().Stop(14);
                }
                if (objectNumber == 4)
                {
                    FindObjectOfType<AudioManager>().Stop(15);
                }
                if (objectNumber == 5)
                {
                    FindObjectOfType<AudioManager>().Stop(13);
                }
                if (objectNumber == 6)
                {
                    FindObjectOfType<AudioManager>().Stop(10);
                }
                if (objectNumber == 7)
                {
                    FindObjectOfType<AudioManager>().Stop(12);
                }
                if (objectNumber == 8)
                {
                    FindObjectOfType<AudioManager>().Stop(11);
                }
                if (objectNumber == 9)
                {
                    FindObjectOfType<AudioManager>().Stop(18);
                }
            }
            if (sceneName == "New_Actions")
            {
                if (objectNumber == 0)
                {
                    FindObjectOfType<AudioManager>().Stop(15);
                }
                if (objectNumber == 3)
                {
                    FindObjectOfType<AudioManager>().Stop(16);
                }
                if (objectNumber == 12)
                {
                    FindObjectOfType<AudioManager>().Stop(17);
                }
                if (objectNumber == 13)
                {
                    FindObjectOfType<AudioManager>().Stop(18);
                }
            }
            objectNumber = objects.Length-1;
            ObjectNameText.GetComponent<TextMesh>().text = objects[objectNumber];
            FindObjectOfType<AudioManager>().Play(objectNumber);
            preObject = "N";
        }

        if (preObject == "Y" && objectNumber>0)
        {
            FindObjectOfType<AudioManager>().Stop(objectNumber);
            if (sceneName == "Animals")
            {
                if (objectNumber == 0)
                {
                    FindObjectOfType<AudioManager>().Stop(10);
                }
                if (objectNumber == 3)
                {
                    FindObjectOfType<AudioManager>().Stop(11);
                }
                if (objectNumber == 4)
                {
                    FindObjectOfType<AudioManager>().Stop(15);
                }
                if (objectNumber == 5)
                {
                    FindObjectOfType<AudioManager>().Stop(16);
                }
                if (objectNumber == 6)
                {
                    FindObjectOfType<AudioManager>().Stop(14);
                }
                if (objectNumber == 7)
                {
                    FindObjectOfType<AudioManager>().Stop(12);
                }
                if (objectNumber == 8)
                {
                    FindObjectOfType<AudioManager>().Stop(13);
                }
            }
            if (sceneName == "Bathing")
            {
                if (objectNumber == 1)
                {
                    FindObjectOfType<AudioManager>().Stop(10);
                }
            }
            if (sceneName == "Outdoors")
            {
                if (objectNumber == 8)
                {
                    FindObjectOfType<AudioManager>().Stop(11);
                }
            }
            if (sceneName == "Vehicles")
            {
                if (objectNumber == 0)
                {
                    FindObjectOfType<AudioManager>().Stop(17);
                }
                if (objectNumber == 1)
                {
                    FindObjectOfType<AudioManager>().Stop(19);
                }
                if (objectNumber == 2)
                {
                    FindObjectOfType<AudioManager>().Stop(16);
                }
                if (objectNumber == 3)
                {
                    FindObjectOfType<AudioManager>().Stop(14);
                }
                if (objectNumber == 4)
                {
                    FindObjectOfType<AudioManager>().Stop(15);
                }
                if (objectNumber == 5)
                {
                    FindObjectOfType<AudioManager>().Stop(13);
                }
                if (objectNumber == 6)
                {
                    FindObjectOfType<AudioManager>().Stop(10);
                }
                if (objectNumber == 7)
                {
                    FindObjectOfType<AudioManager>().Stop(12);
                }
                if (objectNumber == 8)
                {
                    FindObjectOfType<AudioManager>().Stop(11);
                }
                if (objectNumber == 9)
                {
                    FindObjectOfType<AudioManager>().Stop(18);
                }
            }
            if (sceneName == "New_Actions")
            {
                if (objectNumber == 0)
                {
                    FindObjectOfType<AudioManager>().Stop(15);
                }
                if (objectNumber == 3)
                {
                    FindObjectOfType<AudioManager>().Stop(16);
                }
                if (objectNumber == 12)
                {
                    FindObjectOfType<AudioManager>().Stop(17);
                }
                if (objectNumber == 13)
                {
                    FindObjectOfType<AudioManager>().Stop(18);
                }
            }
            objectNumber--;
            ObjectNameText.GetComponent<TextMesh>().text = objects[objectNumber];
            FindObjectOfType<AudioManager>().Play(objectNumber);
            preObject = "N";
        }


    }
}
