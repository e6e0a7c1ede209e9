// The example plays the engine's part: it builds each scene's objects with the game's real classes, as
// Unity's scene files would, delivers the player's input and runs the frames. Art and audio are blank
// placeholders named after their word or number.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Game
{
    /// <summary>
    /// Lesson words given to Start; BuildLesson hands them to Gameflow and turns each into a sprite
    /// named after it, for both the picture and the background.
    /// </summary>
    static string[] words;
    /// <summary>
    /// A swipe moves the touch by exactly this distance, and BuildLesson sets the same value as the
    /// picture's AnimScript.maxSwipeDist.
    /// </summary>
    const float swipeDistance = 40;

    /// <summary>
    /// Reads one action per console line until input ends, printing the visible state once after
    /// starting and again after each action.
    /// </summary>
    static void Main(string[] args)
    {
        Start(args);
        Console.WriteLine(Show());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Do(line.Trim());
            Console.WriteLine(Show());
        }
    }

    // Starts at the opening scene with these lesson words.
    public static void Start(string[] lessonWords)
    {
        words = lessonWords;
        // Registered before LoadScene because Host.Frame calls buildScene when the load takes
        // effect.
        Host.buildScene = Build;
        SceneManager.LoadScene("OpeningScene");
        // Runs frames until the chain of loads stops; in the tests that ends at MainMenu, or at
        // MainMenu_2 when Score is 3.
        Settle();
    }

    // One action of the player: a button's method name, "click <object>", "tap", "swipe" or "escape".
    public static void Do(string action)
    {
        // Find is checked first, so a click on an unknown name falls through to the last branch,
        // which reports "no button click ..." because no method has that name.
        if (action.StartsWith("click ") && Find(action.Substring(6)) != null)
        {
            // OnMouseDown goes to every component of the object; a hidden object, such as an
            // unopened panel, ignores it.
            Find(action.Substring(6)).SendMessage("OnMouseDown");
        }
        else if (action == "tap" || action == "swipe")
        {
            // Both touches start at (50, 50); a tap ends where it began, and a swipe ends 40
            // points to the right, at (90, 50).
            Touch(new Vector2(50, 50), new Vector2(action == "tap" ? 50 : 50 + swipeDistance, 50));
            // Touch already runs Settle, so the one at the end of Do is skipped.
            return;
        }
        else if (action == "escape")
        {
            // The key counts as released for the next frame only, since Host.Frame clears keysUp
            // after Update.
            Input.keysUp.Add(KeyCode.Escape);
        }
        else
        {
            // A UI button calls its method on the object that holds it.
            GameObject holder = Host.objects.Find(o => o.activeSelf && o.GetComponent<MonoBehaviour>() != null
                && o.GetComponent<MonoBehaviour>().GetType().GetMethod(action) != null);
            if (holder == null) Console.WriteLine("no button " + action);
            else holder.SendMessage(action);
        }
        Settle();
    }

    // A touch that begins at one point in one frame and ends at another in the next.
    public static void Touch(Vector2 from, Vector2 to)
    {
        // The began touch is consumed by one frame, and the ended touch waits for the next frame,
        // which Settle runs before it keeps going while scenes load.
        Input.touches.Add(new UnityEngine.Touch { phase = TouchPhase.Began, position = from });
        Host.Frame();
        Input.touches.Add(new UnityEngine.Touch { phase = TouchPhase.Ended, position = to });
        Settle();
    }

    // Runs frames until no scene is left to load.
    static void Settle()
    {
        // Frame returns true right after building and waking a new scene, so another frame is
        // needed for that scene's Start and Update.
        while (Host.Frame()) { }
    }

    public static GameObject Find(string name)
    {
        // First object with that name in creation order, active or hidden, or null.
        return Host.objects.Find(o => o.name == name);
    }

    static bool Shown(string name)
    {
        // False for an absent object as well as a hidden one.
        return Find(name) != null && Find(name).activeSelf;
    }

    // One line of what the player sees.
    public static string Show()
    {
        List<string> seen = new List<string> { SceneManager.GetActiveScene().name };
        // Only a lesson scene has a picture, and this branch reads the text, background and
        // AudioManager objects built alongside it.
        if (Find("picture") != null)
        {
            seen.Add("word " + Find("ObjectNameText").GetComponent<TextMesh>().text);
            seen.Add("picture " + Find("picture").GetComponent<SpriteRenderer>().sprite.name);
            seen.Add("background " + Find("background").GetComponent<SpriteRenderer>().sprite.name);
            List<string> playing = new List<string>();
            foreach (Sound s in Find("AudioManager").GetComponent<AudioManager>().sounds)
            {
                // Lists the numbers of playing sounds in array order, for example "sounds 0 17".
                if (s.source.isPlaying) playing.Add(s.soundNumber.ToString());
            }
            seen.Add("sounds " + (playing.Count > 0 ? string.Join(" ", playing) : "none"));
            // An Animator that has never been told to play shows "none".
            seen.Add("animation " + (Find("picture").GetComponent<Animator>().state ?? "none"));
        }
        List<string> panels = new List<string> { "shop", "iAPMenuUI", "rateUs", "sagolun" };
        // Question, Yes and No are created active, so they are listed only while the shop menu
        // itself is shown.
        if (Shown("iAPMenuUI"))
        {
            // They stand inside the shop's panel.
            panels.AddRange(new[] { "Question", "Yes", "No", "Thankyou", "Continue" });
        }
        foreach (string panel in panels)
        {
            if (Shown(panel)) seen.Add(panel);
        }
        // Both values are static and stay set until the tests reset them.
        if (AdNetwork.bannerAsked) seen.Add("banner asked");
        if (Application.openedURL != null) seen.Add("opened " + Application.openedURL);
        return string.Join(", ", seen);
    }

    /// <summary>
    /// Called by Host.Frame after it clears the old objects; a name starting with MainMenu gets the
    /// menu layout, so MainMenu and MainMenu_2 share it, and every other name except OpeningScene
    /// gets a lesson.
    /// </summary>
    static void Build(string scene)
    {
        if (scene == "OpeningScene")
        {
            new GameObject("OpeningSceneSelection").AddComponent<OpeningSceneSelection>();
        }
        else if (scene.StartsWith("MainMenu"))
        {
            MenuUIManager menu = new GameObject("MenuUIManager").AddComponent<MenuUIManager>();
            menu.rateUs = Hidden("rateUs");
            menu.sagolun = Hidden("sagolun");
        }
        else
        {
            BuildLesson();
        }
    }

    static void BuildLesson()
    {
        Gameflow flow = new GameObject("Gameflow").AddComponent<Gameflow>();
        flow.objects = words;
        GameObject text = new GameObject("ObjectNameText");
        text.AddComponent<TextMesh>();
        // Gameflow gets the text object's Transform, and Show reads the current word back from the
        // same object's TextMesh.
        flow.ObjectNameText = text.GetComponent<Transform>();

        // The hidden shop object serves as Gameflow's sepet, the IAPMenu's sepetbutton and the
        // IAPMenu's holder, so a "click shop" reaches IAPMenu through SendMessage.
        flow.sepet = Hidden("shop");
        IAPMenu shop = flow.sepet.AddComponent<IAPMenu>();
        shop.sepetbutton = flow.sepet;
        shop.iAPMenuUI = Hidden("iAPMenuUI");
        shop.Question = new GameObject("Question");
        shop.Yes = new GameObject("Yes");
        shop.No = new GameObject("No");
        shop.Thankyou = Hidden("Thankyou");
        shop.Continue = Hidden("Continue");

        // Bare objects holding their scripts; "click next", "click previous" and "click home" send
        // OnMouseDown to them.
        new GameObject("next").AddComponent<NextObject>();
        new GameObject("previous").AddComponent<PreObject>();
        new GameObject("home").AddComponent<GoBackHome>();

        GameObject picture = new GameObject("picture");
        picture.AddComponent<SpriteRenderer>();
        picture.AddComponent<ImageCon>().ObjectImages = Sprites();
        picture.AddComponent<AnimScript>().maxSwipeDist = swipeDistance;
        picture.AddComponent<Animator>();
        picture.AddComponent<Rigidbody2D>();
        // The collider spans (0, 0) to (100, 100), so a touch at (50, 50) hits the picture and one
        // ending at (150, 50) lies outside it.
        picture.AddComponent<Collider2D>().max = new Vector2(100, 100);

        GameObject background = new GameObject("background");
        background.AddComponent<SpriteRenderer>();
        background.AddComponent<ImageConBackgrounds>().Backgrounds = Sprites();

        AudioManager audio = new GameObject("AudioManager").AddComponent<AudioManager>();
        // Twenty sounds numbered 0 to 19, each with a clip named after its number at volume 1 and
        // pitch 1; Show reports these numbers.
        audio.sounds = new Sound[20];
        for (int i = 0; i < audio.sounds.Length; i++)
        {
            audio.sounds[i] = new Sound { soundNumber = i, clip = new AudioClip { name = i.ToString() }, volume = 1, pitch = 1 };
        }
    }

    static GameObject Hidden(string name)
    {
        GameObject o = new GameObject(name);
        // New objects start active, so each panel is switched off as it is made.
        o.SetActive(false);
        return o;
    }

    static Sprite[] Sprites()
    {
        // A fresh array per call, so the picture and background hold separate sprites with equal
        // names, in the words' order.
        return Array.ConvertAll(words, word => new Sprite { name = word });
    }
}
