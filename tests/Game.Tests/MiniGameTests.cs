/*
 * Drives the PouController, ArcadeGame and FlappyController components through scripted command
 * strings, then checks the returned transcript and the PlayerPrefs each run left. Each test builds
 * one script of waits, clicks by label or by "#n" index, contacts, key presses and finds, and
 * hands it to Run from PlayerTest. PouController tests first reach an installed state with
 * Installed, which quits once so the game saves, then overlay chosen prefs. The arcade and Flappy
 * tests mostly start from the empty prefs file of their fresh folder. With the default proxy from
 * Run no score post succeeds, so the posting error text is expected wherever a score is sent.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// Every test here except P1 starts from Installed; P1 checks the first install itself.
/// </summary>
public class PouControllerTests : PlayerTest
{
    /// <summary>The controller takes contacts only every other 0.15 s: two contacts 0.15 s apart, one lands.</summary>
    static string Hit(string tag) => $"hit {tag}\nwait 0.15\nhit {tag}\nwait 0.1\n";

    /// <summary>A first install, quit once, as the game leaves it.</summary>
    void Installed(params (string, object)[] values)
    {
        // P1 shows that Escape saves, so the overlay that follows lands on a full set of
        // first-install prefs rather than an empty file.
        Run("PouController", "wait 0.1\nkey Escape");
        // Written after the first run, so these values win over what that run saved.
        Prefs(values);
    }

    [Fact]
    public void P1_FirstInstallThenRestoresNeedsAndEscapeSaves()
    {
        // The first run has no prefs, so every value asserted after it is a first-install default;
        // moving Pou before Escape shows that the position is saved on quit.
        var output = Run("PouController", "wait 3\nmove Pou 4 5 6\nkey Escape");
        Assert.DoesNotContain("Exception", output);
        Assert.Contains("Ads: show BANNER", output);
        Assert.Equal(90, Int("food"));
        Assert.Equal(1000, Int("money"));
        Assert.Equal("English", PlayerPrefs.GetString("myLANGUAGE"));
        Assert.Equal(4f, PlayerPrefs.GetFloat("Pou_x"));
        Assert.Contains("Quit", output);

        // Sets low health and an absence of five hours, as if the game had been closed that long
        // ago.
        Prefs(("health", 15), ("TimeStop", Hours(5)));
        output = Run("PouController", "wait 2.5\nfind Termometr\nfind Pou\nshow\nget durationSleepApp");
        // The five-hour gap is shown as hours and minutes.
        Assert.Contains("durationSleepApp = 05:00", output);
        // Food still shows the 90 saved by the first run, even after five hours away.
        Assert.Contains("GUI_Food GUIText \"90\"", output);
        Assert.Contains("position (4, 5, 6)", output);
        // One line of any text sits between the find header and the renderer flag, so this checks
        // that Termometr is drawn at health 15.
        Assert.Matches("find Termometr: 1\\n.*\\n  Renderer enabled True", output);
        Assert.Contains("Ads: show BANNER", output);
    }

    [Fact]
    public void P2_MiniGamesLoadTheirScenesAndPlacesMoveThePet()
    {
        Installed();
        // place2 is moved first so that ">>" can be checked against a known spot: the pet takes
        // place2's position, and camera1 takes a spot of its own.
        var output = Run("PouController", "wait 0.2\nmove place2 7 8 9\nclick >>\nfind Pou\nfind camera1\nget jump_place\nclick MINI-GAME\nclick FLAPPY\nwait 1");
        Assert.Contains("position (7, 8, 9)", output);
        Assert.Contains("position (43, 8, -8)", output);
        Assert.Contains("jump_place = 2", output);
        // FLAPPY loads its scene by this name; TimeStop existing afterwards shows that the pet
        // state is saved before leaving.
        Assert.Contains("LoadLevel 999999Flappy", output);
        Assert.True(PlayerPrefs.HasKey("TimeStop"));
    }

    [Fact]
    public void P3_NameMenuColoursAndSavesOnClose()
    {
        Installed();
        // "#3" opens the stats box, "#8" picks violet, "#5" focuses the name field before typing,
        // and X closes the menu and saves.
        var output = Run("PouController", "wait 0.2\nclick #3\nshow\nclick #8\nfind Brzuch1\nclick #5\ntype Rex\nclick X");
        Assert.Contains("Box \"STATS\\nAge: 000d", output);
        // Violet is applied to Brzuch1 as this colour and stored by name in color_minion; F5
        // expects the same colour to come back from that name.
        Assert.Contains("color RGBA(0.828, 0.628, 0.96, 1)", output);
        Assert.Equal("violet", PlayerPrefs.GetString("color_minion"));
        Assert.Equal("Rex", PlayerPrefs.GetString("pou_name"));
        Assert.Equal("Rex", PlayerPrefs.GetString("my_name"));

        // The email is read before the second run so that it can be checked as unchanged
        // afterwards.
        var email = PlayerPrefs.GetString("pou_email");
        // Opening the menu by its new "Rex" label and closing it again must keep both the name and
        // the email.
        Run("PouController", "wait 0.2\nclick Rex\nclick X");
        Assert.Equal("Rex", PlayerPrefs.GetString("pou_name"));
        Assert.Equal(email, PlayerPrefs.GetString("pou_email"));
    }

    [Fact]
    public void P4_FridgeShopAndHealthMenus()
    {
        Installed(("money", 20), ("health", 100));
        // The egg label carries its stock count, here 0; the sandwich is then clicked twice and
        // the health menu opened at full health.
        var output = Run("PouController", "wait 0.2\n" + Hit("fridge") + "click 0x\\nEGG\\n+7%\nwait 0.1\n"
            + Hit("sandwich") + "click \\n14$\nwait 0.1\nclick \\n14$\nwait 3\n" + Hit("health") + "wait 0.1");
        Assert.Contains("poor_en", output);
        // With 20 coins, one 14-coin sandwich leaves 6, so the second click buys nothing and
        // fridge_sandwich stays at 1.
        Assert.Equal(1, Int("fridge_sandwich"));
        Assert.Equal(6, Int("money"));
        // Health 100 makes the health menu refuse with no_en.
        Assert.Contains("no_en", output);
    }

    [Fact]
    public void P4_HifiPianoAndPercussionPlay()
    {
        Installed();
        // "|>" plays the hifi and "||" stops it; in the piano and percussion menus "#4" is a key
        // whose sound is checked by name.
        var output = Run("PouController", "wait 0.2\n" + Hit("hifi") + "click |>\nwait 0.1\nfind HiFi2\nclick ||\n"
            + Hit("Piano") + "show\nclick #4\nwait 0.2\n" + Hit("Percussion") + "click #4\nwait 0.2");
        Assert.Contains("AudioSource clip music_electro playing True", output);
        Assert.Contains("Stop HiFi2", output);
        // The piano shows its keys as labelless buttons, and #15 is Piano2.
        Assert.Contains("#15 Button \"\" Piano2", output);
        Assert.Contains("do_snd", output);
        Assert.Contains("p1_snd", output);
    }

    [Fact]
    public void P5_ContactsPayFeedAndClean()
    {
        Installed();
        // Twenty-four basen contacts 0.05 s apart, about 1.2 s of contact in all.
        var basen = string.Concat(Enumerable.Repeat("hit basen\nwait 0.05\n", 24));
        // objectToSpawn is set so the spawned poop gets a findable name; one_shit makes one poop,
        // and "#4" in the shit menu clears it.
        var output = Run("PouController", "set objectToSpawn Shit-Body\nwait 0.2\nsend one_shit\nwait 2\nfind Shit-Body(Clone)\n" + Hit("money") + Hit("Food2")
            + basen + "find Brzuch\n" + Hit("shit") + "show\nclick #4\nwait 0.1\nfind Shit-Body(Clone)");
        Assert.Matches(@"Shit-Body\(Clone\): 1(.|\n)*Shit-Body\(Clone\): 0", output);
        // The money and food sums keep their terms apart rather than giving totals; money starts
        // from a first install's 1000.
        Assert.Equal(1000 + 7 - 40 + 10, Int("money"));
        Assert.Equal(1, Int("find_coin"));
        Assert.Equal(110 - 3 + 2, Int("food"));
        Assert.Contains("texture Pou_clear_skin", output);
        Assert.Contains("Ads: hide banner", output);
        Assert.Contains("Button \"\" Butt_Clear", output);
    }
}

/// <summary>
/// ArcadeGame tests; "#24" and "#0" are buttons picked by their index in the on-screen list.
/// </summary>
public class ArcadeGameTests : PlayerTest
{
    [Fact]
    public void A1_TapsScoreAndAShitEndsTheRound()
    {
        // Two taps on #24 score 2 and #0 ends the round; the score is then paid as money and also
        // kept as play and as the high score.
        var output = Run("ArcadeGame", "wait 0.2\nclick PLAY\nwait 0.1\nclick #24\nwait 0.1\nclick #24\nwait 0.1\nclick #0\nwait 5\nshow");
        Assert.Equal(2, Int("money"));
        Assert.Equal(2, Int("play"));
        Assert.Equal(2, Int("High_Scores"));
        Assert.Contains("GUI_High_Scores GUIText \"HIGH SCORE - 2\"", output);
        Assert.Contains("Ads: show interstitial", output);
        // With the default proxy from Run the upload fails, so this error text shows.
        Assert.Contains("There was an error posting the high score", output);
        Assert.Contains("Button \"PLAY\"", output);
    }

    [Fact]
    public void A1_RoundEndsWhenTheTimerReachesZeroAndEscapeGoesBack()
    {
        // One tap, then 64 s lets the timer run out; after the end screen a second PLAY raises
        // podejscie to 2, and Escape returns to the menu.
        var output = Run("ArcadeGame", "wait 0.2\nclick PLAY\nwait 0.1\nclick #24\nwait 64\nshow\nwait 4\nclick PLAY\nwait 2\nkey Escape\nwait 0.1\nshow");
        Assert.Contains("GUI_Time GUIText \"0\"", output);
        Assert.Contains("end_sound", output);
        // The end screen lists the round's score under SCORES.
        Assert.Contains("GUI_Ranking GUIText \"SCORES:\\n1\"", output);
        Assert.Equal(1, Int("money"));
        Assert.Equal(1, Int("High_Scores"));
        Assert.Contains("Button \"PLAY\"", output);
        Assert.Equal(2, Int("podejscie"));
    }

    [Fact]
    public void A2_ScoresNeedInternetAndBackReturns()
    {
        var output = Run("ArcadeGame", "wait 0.2\nclick SCORES\nwait 0.2\nshow\nclick <\nwait 0.1\nshow");
        // Without a server the ranking asks for internet, and "<" returns to the high-score view,
        // still 0.
        Assert.Contains("GUI_Ranking GUIText \"I NEED\\nINTERNET\"", output);
        Assert.Contains("GUI_High_Scores GUIText \"HIGH SCORE - 0\"", output);
    }

    [Fact]
    public void A3_BackHidesTheBannerAndLoadsTheHouse()
    {
        // BACK hides the banner before loading the house scene.
        var output = Run("ArcadeGame", "wait 0.2\nclick BACK\nwait 1");
        Assert.Contains("Ads: hide banner", output);
        Assert.Contains("LoadLevel 999New", output);
    }

    [Fact]
    public void A4_NameAndSettingsStates()
    {
        // "set game" switches the state field: in the name state "#2" is the name field and "<"
        // leaves it; in settings, "s" and then 480x640 set the resolution and load level 0.
        var output = Run("ArcadeGame", "wait 0.2\nset game name\nwait 0.1\nclick #2\ntype Ann\nclick <\nset game name\nwait 0.1\nclick s\nwait 0.1\nclick 480x640");
        Assert.Equal("Ann", PlayerPrefs.GetString("pou_name"));
        Assert.Contains("SetResolution 480x640", output);
        Assert.Contains("LoadLevel 0", output);
    }
}

/// <summary>
/// Most tests press Escape first to reach the menu holding START, SCORES, PLAYER and BACK.
/// </summary>
public class FlappyControllerTests : PlayerTest
{
    [Fact]
    public void F1_JumpsScoresAndCrashEndsTheGame()
    {
        // A tap gives an upward push of 1000, each Score trigger adds a point, and colliding with
        // Plot ends the game, paying 2 coins and keeping 2 as the high score.
        var output = Run("FlappyController", "wait 0.2\nkey Escape\nwait 0.1\nclick START\nwait 3\ntap 10 10\ntrigger Score\ntrigger Score\ncollide Plot\nwait 3\nshow");
        Assert.Contains("AddForce FlappyController (0, 1000, 0)", output);
        Assert.Contains("Instantiate Level1(Clone)", output);
        Assert.Contains("Instantiate Plot", output);
        Assert.Equal(2, Int("money"));
        Assert.Equal(2, Int("HighScores"));
        // podejscie counts games started, one here.
        Assert.Equal(1, Int("podejscie"));
        Assert.Contains("There was an error posting the high score", output);
        Assert.Contains("Button \"START\"", output);
    }

    [Fact]
    public void F2_ScoresWithoutInternetScrollAndMenu()
    {
        // With no server the ranking shows the offline text; DOWN leaves the ranking text at (0,
        // 1, 0), and MENU returns to the menu.
        var output = Run("FlappyController", "wait 0.2\nkey Escape\nwait 0.1\nclick SCORES\nwait 0.2\nshow\nclick DOWN\nfind GUI_Text_Ranking\nclick MENU\nwait 0.1\nshow");
        Assert.Contains("GUI_Text_Ranking GUIText \"No internet\\nconnection..\\n\\n\"", output);
        Assert.Contains("position (0, 1, 0)", output);
        Assert.Contains("Button \"PLAYER\"", output);
    }

    [Fact]
    public void F3_PlayerNameIsFilteredAndSaved()
    {
        // "Bob Z!" is typed into field #1, and the space and "!" are dropped on save, giving BobZ.
        var output = Run("FlappyController", "wait 0.2\nkey Escape\nwait 0.1\nclick PLAYER\nwait 0.1\nclick #1\ntype Bob Z!\nwait 0.1\nclick MENU\nwait 0.1\nclick PLAYER\nwait 0.1\nclick #0\nwait 0.1\nshow");
        Assert.Equal("BobZ", PlayerPrefs.GetString("my_name"));
        Assert.Contains("Button \"1080x1920\"", output);
    }

    [Fact]
    public void F4_BackLoadsTheFirstLevel()
    {
        Assert.Contains("LoadLevel 0", Run("FlappyController", "wait 0.2\nkey Escape\nwait 0.1\nclick BACK"));
    }

    [Fact]
    public void F5_HighScoreResetsOnANewDayAndMinionTakesTheSavedColour()
    {
        // TimeLastRun is a day long past, so the saved high score of 9 is cleared at start; the
        // date uses the same day/month/year form as Today in OnlineTests.
        Prefs(("HighScores", 9), ("TimeLastRun", "01/01/2000"), ("color_minion", "violet"));
        var output = Run("FlappyController", "wait 0.1\nfind Brzuch1");
        Assert.Equal(0, Int("HighScores"));
        Assert.Contains("color RGBA(0.828, 0.628, 0.96, 1)", output);
    }
}
