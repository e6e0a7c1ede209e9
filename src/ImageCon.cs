using UnityEngine;
using UnityEngine.SceneManagement;

public class ImageCon : MonoBehaviour
{
    public Sprite[] ObjectImages;
    void Start()
    {
        GetComponent<SpriteRenderer>().sprite = ObjectImages[0];
        FindObjectOfType<AudioManager>().Play(Gameflow.objectNumber);
    }
    void Update()
    {
        GetComponent<SpriteRenderer>().sprite = ObjectImages[Gameflow.objectNumber];
    }
}
