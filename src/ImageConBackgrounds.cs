using UnityEngine;

public class ImageConBackgrounds : MonoBehaviour
{
    public Sprite[] Backgrounds;
    // Start is called before the first frame update
    void Start()
    {
        GetComponent<SpriteRenderer>().sprite = Backgrounds[0];
    }

    // Update is called once per frame
    void Update()
    {
        GetComponent<SpriteRenderer>().sprite = Backgrounds[Gameflow.objectNumber];
    }
}
