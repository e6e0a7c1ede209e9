/*
 * Drives the game through Game's Start, Do and Touch and compares the one-line readouts of
 * Game.Show, so each assertion fixes the order and wording of that line. xUnit builds a new
 * instance per test, so the constructor resets PlayerPrefs, the ad and store flags, the opened URL
 * and IAPMenu.animDursunmu before every test. A Score of 3 marks ads as bought, and rateusmenu
 * counts visits to the menu. The tests cover scene routing, the rate-us prompt, the word carousel,
 * touches, the ways home and the shop.
 */
using UnityEngine;
using Xunit;

// The scripts share static fields, so these run one at a time, each from cleared PlayerPrefs and stand-ins.
public class JobTests
{
    /// <summary>
    /// Three words, so wrapping shows after three nexts: Car, Bus, Train, then Car again.
    /// </summary>
    static readonly string[] words = { "Car", "Bus", "Train" };

    public JobTests()
    {
        PlayerPrefs.DeleteAll();
        AdNetwork.bannerAsked = false;
        Store.answersPaid = false;
        Application.openedURL = null;
        // A static that a previous test may have changed; every test starts from "N".
        IAPMenu.animDursunmu = "N";
    }

    [Fact]
    public void StartOpensMainMenuOrMainMenu2OnceBought()
    {
        Game.Start(words);
        Assert.Equal("MainMenu", Game.Show());
        // A Score of 3 sends the opening scene to MainMenu_2, and the second Start rebuilds from
        // OpeningScene because each load replaces every object.
        PlayerPrefs.SetInt("Score", 3);
        Game.Start(words);
        Assert.Equal("MainMenu_2", Game.Show());
    }

    [Fact]
    public void EachLessonButtonLoadsItsScene()
    {
        // Each pair is a menu button name and the scene it loads; the two differ in places, so
        // both are listed as they stand.
        string[,] lessons = {
            { "Actions", "New_Actions" }, { "Shapes", "New_Shapes" }, { "Colors", "New_Colors" },
            { "Emotions", "New_Emotions" }, { "Numbers", "New_Numbers" }, { "Amimals", "Animals" },
            { "Bathing", "Bathing" }, { "Body_Parts", "Body Parts" }, { "Food", "Food" }, { "House", "House" },
            { "Outdoors", "Outdoors" }, { "Clothes", "Clothes" }, { "Vehicles", "Vehicles" },
            { "Fruits", "Fruits_colorbackground" }, { "Vegetables", "Vegetables_colorbackground" } };
        for (int i = 0; i < lessons.GetLength(0); i++)
        {
            // Restarted for each pair, since after a button the scene is the lesson, not the menu.
            Game.Start(words);
            Game.Do(lessons[i, 0]);
            Assert.StartsWith(lessons[i, 1] + ", word Car", Game.Show());
        }
    }

    [Fact]
    public void RateUsShowsAtSixteenAndThirtyTwoVisitsOnly()
    {
        // The counter is set before Start so the menu reads it when built; 15 shows no prompt,
        // while 16 and 32 do.
        foreach (int visits in new[] { 15, 16, 32 })
        {
            PlayerPrefs.SetInt("rateusmenu", visits);
            Game.Start(words);
            Assert.Equal(visits == 15 ? "MainMenu" : "MainMenu, rateUs", Game.Show());
        }
    }

    [Fact]
    public void RateUsPromptAnswers()
    {
        PlayerPrefs.SetInt("rateusmenu", 16);
        Game.Start(words);
        // Declining hides the prompt without opening anything.
        Game.Do("NoRateForYou");
        Assert.Equal("MainMenu", Game.Show());
        Game.Start(words);
        Game.Do("IRate");
        // Agreeing shows the sagolun panel and records the store page as opened, and tesekkur then
        // hides the panel.
        Assert.Equal("MainMenu, sagolun, opened https://play.google.com/store/apps/details?id=com.EvviRia.LearnEnglishForKids", Game.Show());
        Game.Do("tesekkur");
        Assert.DoesNotContain("sagolun", Game.Show());
    }

    [Fact]
    public void LessonStartsWithFirstWordAndItsSound()
    {
        Game.Start(words);
        Game.Do("House");
        // A fresh lesson plays sound 0 with the first word, animates nothing, shows the shop
        // button and asks for a banner, since nothing is bought.
        Assert.Equal("House, word Car, picture Car, background Car, sounds 0, animation none, shop, banner asked", Game.Show());
        // Sound 7, which is not playing, shows that every source gets its Sound's clip, volume and
        // pitch.
        AudioSource source = Game.Find("AudioManager").GetComponent<AudioManager>().sounds[7].source;
        Assert.Equal(("7", 1f, 1f), (source.clip.name, source.volume, source.pitch));
    }

    [Fact]
    public void NextAndPreviousMoveAndWrap()
    {
        Game.Start(words);
        Game.Do("Food");
        Game.Do("click next");
        Assert.StartsWith("Food, word Bus, picture Bus, background Bus, sounds 1,", Game.Show());
        Game.Do("click next");
        Game.Do("click next");
        // Three nexts return to Car, and a previous from Car wraps to Train; each word's sound
        // number equals its index.
        Assert.StartsWith("Food, word Car, picture Car, background Car, sounds 0,", Game.Show());
        Game.Do("click previous");
        Assert.StartsWith("Food, word Train, picture Train, background Train, sounds 2,", Game.Show());
        Game.Do("click previous");
        Assert.StartsWith("Food, word Bus, picture Bus, background Bus, sounds 1,", Game.Show());
    }

    [Fact]
    public void TapPlaysAnimationAndEffectSoundThatStopsWithTheWord()
    {
        Game.Start(words);
        Game.Do("Vehicles");
        Game.Do("tap");
        // A tap on the picture adds sound 17 beside the word's sound and starts an animation, and
        // moving to the next word stops 17.
        Assert.Contains("sounds 0 17, animation ", Game.Show());
        Assert.DoesNotContain("animation none", Game.Show());
        Game.Do("click next");
        Assert.Contains("sounds 1,", Game.Show());
    }

    [Fact]
    public void SwipeOrTouchOffThePicturePlaysNothing()
    {
        Game.Start(words);
        Game.Do("Vehicles");
        Game.Do("swipe");
        // A 40-point swipe and a touch ending off the collider at (150, 50) both leave only sound
        // 0 and no animation.
        Game.Touch(new Vector2(50, 50), new Vector2(150, 50));
        Assert.Contains("sounds 0, animation none", Game.Show());
    }

    [Fact]
    public void HomeButtonAndBackKeyGoHomeAndCountVisits()
    {
        Game.Start(words);
        Game.Do("Clothes");
        Game.Do("click home");
        Assert.StartsWith("MainMenu,", Game.Show());
        Game.Do("Clothes");
        Game.Do("escape");
        Assert.StartsWith("MainMenu,", Game.Show());
        // The home button and the back key each add one visit, so two trips give 2.
        Assert.Equal(2, PlayerPrefs.GetInt("rateusmenu"));
    }

    [Fact]
    public void OpenShopHoldsTapsWordsAndHomeUntilNoButton()
    {
        Game.Start(words);
        Game.Do("Amimals");
        Game.Do("click shop");
        Game.Do("tap");
        Game.Do("click next");
        Game.Do("click previous");
        Game.Do("click home");
        Game.Do("escape");
        // While the shop menu is open, taps, next, previous, home and escape change nothing, and
        // the menu shows its question.
        Assert.Equal("Animals, word Car, picture Car, background Car, sounds 0, animation none, shop, iAPMenuUI, Question, Yes, No, banner asked", Game.Show());
        Game.Do("NoButton");
        Game.Do("click next");
        // NoButton closes the menu, after which next works again.
        Assert.Equal("Animals, word Bus, picture Bus, background Bus, sounds 1, animation none, shop, banner asked", Game.Show());
    }

    [Fact]
    public void BuyNoAdsChangesNothingUnpaidAndEverythingPaid()
    {
        Game.Start(words);
        Game.Do("Food");
        Game.Do("click shop");
        Game.Do("BuyNoAds");
        // Unpaid, BuyNoAds leaves the question showing.
        Assert.EndsWith("shop, iAPMenuUI, Question, Yes, No, banner asked", Game.Show());
        // With answersPaid set, Store.Buy reports success, and Thankyou and Continue replace the
        // question.
        Store.answersPaid = true;
        Game.Do("BuyNoAds");
        Assert.EndsWith("shop, iAPMenuUI, Thankyou, Continue, banner asked", Game.Show());
        // Cleared so that the next lesson shows whether a banner is asked again; once bought, none
        // is asked and the shop button stays hidden.
        AdNetwork.bannerAsked = false;
        Game.Do("NoButton");
        Game.Do("escape");
        Game.Do("Food");
        Assert.Equal("Food, word Car, picture Car, background Car, sounds 0, animation none", Game.Show());
        Game.Do("escape");
        // Once bought, the back key leads to MainMenu_2.
        Assert.Equal("MainMenu_2", Game.Show());
    }
}
