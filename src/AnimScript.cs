using UnityEngine;
using UnityEngine.SceneManagement;

public class AnimScript : MonoBehaviour
{
    private string sceneName;

    private Vector3 startPos;
    private Vector3 endPos;

    private float swipeDistance;
    private float swipeTime;

    public float maxSwipeDist;

    private float startTime;
    private float endTime;

    private Rigidbody2D rb;
    public Animator anim;
    string[] animations = { "0", "1", "2", "3", "4", "5", "6","7","8","9","10","11"};
    int animationnumber;
    private void Start()
    {
        Scene scene = SceneManager.GetActiveScene();
        sceneName = scene.name;
        rb = GetComponent<Rigidbody2D>();
        anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        animationnumber = Random.Range(0, animations.Length);
        if (Input.touchCount > 0)
        {
            Touch touch = Input.GetTouch(0);

            if (touch.phase == TouchPhase.Began)
            {
                startTime = Time.time;
                startPos = touch.position;
            }

            else if (touch.phase == TouchPhase.Ended)
            {
                endTime = Time.time;
                endPos = touch.position;

                swipeDistance = (endPos - startPos).magnitude;
                swipeTime = endTime - startTime;

                Vector2 touch2Dpos = Camera.main.ScreenToWorldPoint(touch.position);
                if (swipeDistance < maxSwipeDist && GetComponent<Collider2D>() == Physics2D.OverlapPoint(touch2Dpos))
                {
                    playAnimation();
                }
            }
        }
    }
    void playAnimation()
    {
        if (IAPMenu.animDursunmu == "N")
        {
            anim.Play(animations[animationnumber]);
            if (sceneName == "Vehicles")
            {
                if (Gameflow.objectNumber == 0)
                {
                    FindObjectOfType<AudioManager>().Play(17);
                }
                if (Gameflow.objectNumber == 1)
                {
                    FindObjectOfType<AudioManager>().Play(19);
                }
                if (Gameflow.objectNumber == 2)
                {
                    FindObjectOfType<AudioManager>().Play(16);
                }
                if (Gameflow.objectNumber == 3)
                {
                    FindObjectOfType<AudioManager>().Play(14);
                }
                if (Gameflow.objectNumber == 4)
                {
                    FindObjectOfType<AudioManager>().Play(15);
                }
                if (Gameflow.objectNumber == 5)
                {
                    FindObjectOfType<AudioManager>().Play(13);
                }
                if (Gameflow.objectNumber == 6)
                {
                    FindObjectOfType<AudioManager>().Play(10);
                }
                if (Gameflow.objectNumber == 7)
                {
                    FindObjectOfType<AudioManager>().Play(12);
                }
                if (Gameflow.objectNumber == 8)
                {
                    FindObjectOfType<AudioManager>().Play(11);
                }
                if (Gameflow.objectNumber == 9)
                {
                    FindObjectOfType<AudioManager>().Play(18);
                }
            }
            if (sceneName == "Animals")
            {
                if (Gameflow.objectNumber == 0)
                {
                    FindObjectOfType<AudioManager>().Play(10);
                }
                if (Gameflow.objectNumber == 3)
                {
                    FindObjectOfType<AudioManager>().Play(11);
                }
                if (Gameflow.objectNumber == 4)
                {
                    FindObjectOfType<AudioManager>().Play(15);
                }
                if (Gameflow.objectNumber == 5)
                {
                    FindObjectOfType<AudioManager>().Play(16);
                }
                if (Gameflow.objectNumber == 6)
                {
                    FindObjectOfType<AudioManager>().Play(14);
                }
                if (Gameflow.objectNumber == 7)
                {
                    FindObjectOfType<AudioManager>().Play(12);
                }
                if (Gameflow.objectNumber == 8)
                {
                    FindObjectOfType<AudioManager>().Play(13);
                }
            }
            if (sceneName == "Bathing")
            {
                if (Gameflow.objectNumber == 1)
                {
                    FindObjectOfType<AudioManager>().Play(10);
                }
            }
            if (sceneName == "Outdoors")
            {
                if (Gameflow.objectNumber == 8)
                {
                    FindObjectOfType<AudioManager>().Play(11);
                }
            }
            if (sceneName == "New_Actions")
            {
                if (Gameflow.objectNumber == 0)
                {
                    FindObjectOfType<AudioManager>().Play(15);
                }
                if (Gameflow.objectNumber == 3)
                {
                    FindObjectOfType<AudioManager>().Play(16);
                }
                if (Gameflow.objectNumber == 12)
                {
                    FindObjectOfType<AudioManager>().Play(17);
                }
                if (Gameflow.objectNumber == 13)
                {
                    FindObjectOfType<AudioManager>().Play(18);
                }
            }
        }
    }
}
