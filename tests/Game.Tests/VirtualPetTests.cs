/*
 * Drives VirtualPet through scripted runs and checks its needs, menus, purchases, sounds and
 * saves. Most tests start with Saved or a plain run so that a first start writes its starting
 * stock, then overlay a few prefs to set up the case. Menus open on contact tags such as fridge,
 * health or szafa. Buttons are clicked by label, with "\n" inside a label separating its lines.
 * Get reads numbers the script printed with "get", and Hours backdates TimeStop to stand for time
 * away.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class VirtualPetTests : PlayerTest
{
    /// <summary>A first start, then prefs as an earlier session left them.</summary>
    void Saved(params (string, object)[] values)
    {
        // The first start writes the defaults that the overlay then partly replaces.
        Run("VirtualPet", "wait 0.1");
        Prefs(values);
    }

    /// <summary>
    /// Takes the first "field = n" line, which may be negative; with no such line the parse fails,
    /// and so does the test.
    /// </summary>
    static int Get(string output, string field) => int.Parse(Regex.Match(output, field + @" = (-?\d+)").Groups[1].Value);

    [Fact]
    public void V1_FirstStartWritesStartingStockAndChecksum()
    {
        var output = Run("VirtualPet", "wait 0.1\nshow");
        Assert.Equal(88, Int("food"));
        Assert.Equal(20, Int("fridge_egg"));
        Assert.Equal(500, Int("money"));
        Assert.Equal(5641, Int("hack_pou"));
        Assert.Contains("GUI_Food GUIText \"88\"", output);
        // The day count is shown with two digits.
        Assert.Contains("GUI_Day GUIText \"00\"", output);
    }

    [Fact]
    public void V1_LaterStartLowersNeedsPerWholeHourAwayAndFloorsAtZero()
    {
        // 3.2 hours counts as 3 whole hours: food falling from the first start's 88 to 40 is 16
        // per hour, and play stops at zero instead of going negative.
        Saved(("TimeStop", Hours(3.2)));
        var output = Run("VirtualPet", "show");
        Assert.Contains("GUI_Food GUIText \"40\"", output);
        Assert.Contains("GUI_Health GUIText \"5\"", output);
        Assert.Equal(0, Int("play"));
        Assert.Equal(31, Int("energy"));
    }

    [Fact]
    public void V1_EnergyRisesWhileAsleepAndBarriersGoByLevel()
    {
        // puniam 1 with 2.5 hours away; level 2 removes the Las and Dynia barriers and keeps
        // Plaza1, and the energy sum keeps its terms apart.
        Saved(("TimeStop", Hours(2.5)), ("puniam", 1), ("level", 2));
        var output = Run("VirtualPet", "wait 0.1");
        Assert.Equal(55 + 2 * 8 * 2, Int("energy"));
        Assert.Contains("Destroy Sciana-Level-Las", output);
        Assert.Contains("Destroy Sciana-Level-Dynia", output);
        Assert.DoesNotContain("Destroy Sciana-Level-Plaza1", output);
    }

    [Fact]
    public void V2_FridgeFoodLowersStockAndRaisesFood()
    {
        // Each click eats one item, 20 eggs down to 19 and 2 pizzas down to 1, and food rises by
        // the labels' 7 and 25.
        Run("VirtualPet", "wait 0.5\nhit fridge\nwait 0.1\nclick 20x\\nEGG\\n+7%\nclick 2x\\nPIZZA\\n+25%");
        Assert.Equal(19, Int("fridge_egg"));
        Assert.Equal(1, Int("fridge_pizza"));
        Assert.Equal(88 + 7 + 25, Int("food"));
    }

    [Fact]
    public void V2_FridgeEmptyStockSaysPoorAndFullPetSaysNo()
    {
        Saved(("fridge_egg", 0));
        // With no eggs the stock click plays poor.wav and food stays at 88; at food 130 the fridge
        // refuses with no.wav and lists no items.
        var output = Run("VirtualPet", "wait 0.5\nhit fridge\nwait 0.1\nclick 0x\\nEGG\\n+7%\nwait 0.1");
        Assert.Contains("poor.wav", output);
        Assert.Equal(88, Int("food"));

        Prefs(("food", 130));
        output = Run("VirtualPet", "wait 0.5\nhit fridge\nwait 0.1\nshow");
        Assert.Contains("no.wav", output);
        Assert.DoesNotContain("EGG", output);
    }

    [Fact]
    public void V3_MedicineRaisesHealthSaysPoorWhenNoneAndNoAtFull()
    {
        Saved(("health25", 0));
        // The first start's 6 pills of +10% drop to 5 and health rises from 17 to 27; health25 at
        // 0 makes the +25% click play poor.wav.
        var output = Run("VirtualPet", "wait 0.5\nhit health\nwait 0.1\nclick 6x\\n+10%\nclick 0x\\n+25%\nwait 0.1");
        Assert.Equal(27, Int("health"));
        Assert.Equal(5, Int("health10"));
        Assert.Contains("poor.wav", output);

        Prefs(("health", 100));
        output = Run("VirtualPet", "wait 0.5\nhit health\nwait 0.1\nshow");
        Assert.Contains("no.wav", output);
        Assert.DoesNotContain("+10%", output);
    }

    [Fact]
    public void V4_ShopBuysWithMoneyAndSaysPoorWithoutIt()
    {
        // An egg costs 7, so money goes from 500 to 493 and eggs from 20 to 21; okulary at 580 is
        // more than 493, so nothing is bought and poor.wav follows im.wav.
        var output = Run("VirtualPet", "wait 0.5\nhit egg\nwait 0.1\nclick BUY\\n7$\nhit okulary\nwait 0.1\nclick BUY\\n580$\nwait 2");
        Assert.Equal(21, Int("fridge_egg"));
        Assert.Equal(493, Int("money"));
        Assert.Equal(0, Int("I_buy_okulary"));
        Assert.Matches("im.wav[^\\n]*\\n(.*\\n)*.*poor.wav", output);
    }

    [Fact]
    public void V5_WardrobeTogglesBoughtItemsAndSendsToMarketWhenEmpty()
    {
        // The empty wardrobe's button sends the pet to the market at (55, -2, 14); with czapka
        // bought but not worn, CYLINDER puts it on and shows Czapka1-1.
        var output = Run("VirtualPet", "wait 0.5\nhit szafa\nwait 0.1\nclick WARDROBE EMPTY\\nGO TO MARKET\nfind PetTransform");
        Assert.Contains("position (55, -2, 14)", output);

        Prefs(("I_buy_czapka", 1), ("I_have_czapka", 0));
        output = Run("VirtualPet", "wait 0.5\nhit szafa\nwait 0.1\nclick CYLINDER\nwait 0.2\nfind Czapka1-1");
        Assert.Equal(1, Int("I_have_czapka"));
        Assert.Contains("Renderer enabled True", output);
    }

    [Fact]
    public void V6_ToiletClearRaisesShitFoodAndMoney()
    {
        // A first start's health is below 50, so the pet poops after it says how it feels.
        var output = Run("VirtualPet", "set objectToSpawn Shit2\nwait 14\nfind Shit2(Clone)\nhit shit\nwait 0.1\nclick CLEAR\nwait 0.1\nfind Shit2(Clone)");
        // Poop counts from the two finds, before and after CLEAR.
        var counts = Regex.Matches(output, @"find Shit2\(Clone\): (\d+)").Select(m => int.Parse(m.Groups[1].Value)).ToList();
        Assert.True(counts[0] > 0);
        // One clear removes one poop, counts 1 in shit, and pays 10 over the first start's 500.
        Assert.Equal(counts[0] - 1, counts[1]);
        Assert.Equal(1, Int("shit"));
        Assert.Equal(90 - 3 * counts[0], Int("food")); // each poop costs 3
        Assert.Equal(510, Int("money"));
    }

    [Fact]
    public void V7_MathsRightAndWrongAnswers()
    {
        // a and b are printed by get; the sum is button #4, the right answer #5 and the wrong one
        // #6, which shows a + b + a.
        var output = Run("VirtualPet", "wait 0.5\nhit matma\nwait 0.1\nget a\nget b\nshow\nclick #5\nwait 0.1\nclick #6");
        int a = Get(output, "a"), b = Get(output, "b");
        Assert.Contains($"#4 Button \"{a} + {b}\\n = \"", output);
        Assert.Contains($"#5 Button \"{a + b}\"", output);
        Assert.Contains($"#6 Button \"{a + b + a}\"", output);
        Assert.Contains("GUI_Klasa TextMesh \"CLASS I\"", output);
        Assert.Equal(1, Int("good_answer"));
        Assert.Equal(1, Int("bad_answer"));
        // One right and one wrong answer leave money 10 above 500.
        Assert.Equal(510, Int("money"));
    }

    [Fact]
    public void V8_LearnedWordIsRecordedToAWavAndSpokenLater()
    {
        var wav = Path.Combine(Dir, "mic.wav");
        Directory.CreateDirectory(Dir);
        // Three seconds of mono sawtooth at 44100 Hz, rising from -10000 to 9990 and repeating
        // every 2000 samples.
        var samples = Enumerable.Range(0, 44100 * 3).Select(i => (short)(i % 2000 * 10 - 10000)).ToArray();
        using (var w = new BinaryWriter(File.Create(wav)))
        {
            // A standard 44-byte PCM WAV header: RIFF size 36 plus data bytes, a 16-byte fmt
            // chunk, format 1, one channel, 44100 Hz, 88200 bytes per second, 2-byte blocks and 16
            // bits.
            w.Write("RIFF"u8.ToArray()); w.Write(36 + samples.Length * 2); w.Write("WAVEfmt "u8.ToArray());
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(44100); w.Write(88200); w.Write((short)2); w.Write((short)16);
            w.Write("data"u8.ToArray()); w.Write(samples.Length * 2);
            foreach (var s in samples) w.Write(s);
        }
        Saved(("health", 60), ("play", 60));
        // microphone_wav supplies this file as the recording, and random_seed fixes the host's
        // random choices.
        Settings["microphone_wav"] = wav;
        Settings["random_seed"] = "2";
        Run("VirtualPet", "wait 0.5\nhit school\nwait 0.2\nclick TOUCH TO \\nTEACH ME SPEAK\nclick I'M\nwait 6");

        // The saved im.wav is stereo: offset 22 holds a channel count of 2, and offset 40 holds
        // the data size, which must fill the file after its 44-byte header.
        var file = File.ReadAllBytes(Path.Combine(Cache, "im.wav"));
        Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(file, 0, 4));
        Assert.Equal(2, BitConverter.ToInt16(file, 22));
        Assert.Equal(file.Length - 44, BitConverter.ToInt32(file, 40));
        // Stereo frames are 4 bytes long, left at 44 + 4i and right at 46 + 4i, each within 1 of
        // the recorded sample, so the mono input is copied to both channels.
        for (int i = 0; i < 1000; i++)
        {
            Assert.InRange(BitConverter.ToInt16(file, 44 + 4 * i), samples[i] - 1, samples[i] + 1);
            Assert.InRange(BitConverter.ToInt16(file, 46 + 4 * i), samples[i] - 1, samples[i] + 1);
        }

        // In a later run the pet can speak, and "say" plays im.wav at 2 s long.
        var output = Run("VirtualPet", "wait 0.2\nget can_speak\nhit say\nwait 2");
        Assert.Contains("can_speak = True", output);
        Assert.Contains("im.wav (2.00 s)", output);
    }

    [Fact]
    public void V9_TvShowsFourFramesAndRaisesPlay()
    {
        // The TV shows its fourth frame within 3.5 s and raises play to 14.
        var output = Run("VirtualPet", "wait 0.5\nhit tv\nwait 3.5\nfind TV-ekran\nwait 0.6\nget play");
        Assert.Contains("texture TvFrame4", output);
        Assert.Contains("play = 14", output);
    }

    [Fact]
    public void V10_HifiPlaysTracksAndStopsAndRefusesWhenTired()
    {
        // ROCK plays and STOP stops the same source, with play at 14; at energy 20 the hifi
        // refuses with no.wav and lists no tracks.
        var output = Run("VirtualPet", "wait 0.5\nhit hifi\nwait 0.1\nclick ROCK\nfind HiFi2\nclick STOP\nfind HiFi2\nwait 1");
        Assert.Contains("AudioSource clip music_rock playing True", output);
        Assert.Contains("AudioSource clip music_rock playing False", output);
        Assert.Equal(14, Int("play"));

        Prefs(("energy", 20));
        output = Run("VirtualPet", "wait 0.5\nhit hifi\nwait 0.1\nshow");
        Assert.Contains("no.wav", output);
        Assert.DoesNotContain("ROCK", output);
    }

    [Fact]
    public void V11_LightSwitchTurnsPointLightsOffAndOn()
    {
        // OFF disables Pointlight15 and ON enables Pointlight1.
        var output = Run("VirtualPet", "wait 0.5\nhit wlacznik\nwait 0.1\nclick OFF\nfind Pointlight15\nclick ON\nfind Pointlight1");
        Assert.Contains("Light enabled False", output);
        Assert.Contains("Light enabled True", output);
    }

    [Fact]
    public void V12_WorldContactsPayAndTellTheNeededLevel()
    {
        // The coin pays 7 and krecik pays 6 on top of 500; the coin object is removed once picked
        // up.
        var output = Run("VirtualPet", "wait 0.5\nhit money\nwait 0.1\nhit krecik\nwait 0.1\nhit need_level_5\nwait 0.1\nget message\nfind money");
        Assert.Equal(500 + 7 + 6, Int("money"));
        Assert.Equal(1, Int("find_coin"));
        Assert.Equal(1, Int("krecik_found"));
        Assert.Contains("message = I NEED LEVEL 5", output);
        Assert.Contains("find money: 0", output);
    }

    [Fact]
    public void V12_MagicBoxOnceADayAndOnlyWithInternet()
    {
        // Without internet there is no payout and wczoraj_magic_box stays 0; with internet the
        // first opening pays and records today's day of the month, and the second is refused.
        var output = Run("VirtualPet", "wait 0.5\nhit magic_box\nwait 0.1\nget message");
        Assert.Contains("message = required internet", output);
        Assert.Equal(0, Int("wczoraj_magic_box"));

        output = Run("VirtualPet", "set internet 1\nwait 0.5\nhit magic_box\nwait 0.1\nget message\nhit magic_box\nwait 0.1\nget message");
        Assert.Matches("message = \\+\\d+ ", output);
        Assert.Contains("message = only once a day", output);
        Assert.Equal(DateTime.Now.Day, Int("wczoraj_magic_box"));
    }

    [Fact]
    public void V13_FootballKickAndGoal()
    {
        // The ball starts half a unit in front of the pet and a contact kicks it; moving it to z
        // 0.5 counts a goal, which pays 7.
        var output = Run("VirtualPet", "wait 0.5\nmove PetTransform -14 -2 5\nmove ball -14 -2 5.5\nwait 0.1\nhit Untagged\nmove ball -14 -2 0.5\nwait 0.1\nshow");
        Assert.Contains("AddForce ball", output);
        Assert.Contains("Goal_scores TextMesh \"1\"", output);
        Assert.Equal(507, Int("money"));
        Assert.Equal(1, Int("goal_scores"));
    }

    [Fact]
    public void V14_PlacesFollowTheLevelAndCamCyclesCameras()
    {
        // ">>" moves the pet to (5, -2, 4) and "<<" twice to (80, -2, 6); three CAM clicks put
        // MainCamera at Cam3's (1, 2, 3) with a field of view of 135.
        var output = Run("VirtualPet", "wait 0.5\nclick >>\nwait 0.1\nfind PetTransform\nclick <<\nclick <<\nwait 0.1\nfind PetTransform\nmove Cam3 1 2 3\nclick CAM\nclick CAM\nclick CAM\nwait 0.1\nfind MainCamera");
        Assert.Contains("position (5, -2, 4)", output);
        Assert.Contains("position (80, -2, 6)", output);
        Assert.Contains("position (1, 2, 3)", output);
        Assert.Contains("Camera fieldOfView 135", output);
    }

    [Fact]
    public void V15_NameEmailAndStatsAreShownAndSaved()
    {
        // The BRAK IMIENIA button opens the form, fields #5, #7 and #9 take the name, email and
        // password, and clicking the new Rex label closes and saves.
        var output = Run("VirtualPet", "wait 0.5\nclick BRAK IMIENIA\nclick #5\ntype Rex\nclick #7\ntype rex@example.org\nclick #9\ntype pw\nshow\nclick Rex");
        Assert.Equal("Rex", PlayerPrefs.GetString("pou_name"));
        Assert.Equal("rex@example.org", PlayerPrefs.GetString("pou_email"));
        Assert.Equal("pw", PlayerPrefs.GetString("pou_password"));
        Assert.Contains("Box \"STATS\\nLEVEL: 0", output);

        // A second run reopens the form through Rex and shows the saved email.
        output = Run("VirtualPet", "wait 0.5\nclick Rex\nshow");
        Assert.Contains("TextField \"rex@example.org\"", output);
        Assert.Equal("pw", PlayerPrefs.GetString("pou_password"));
    }

    [Fact]
    public void V16_SecretMenuPoints()
    {
        // FONTS then F24 gives GUI_Food the Font24 font while its size stays 22; in POINTS, FOOD+
        // raises food from 88 to 98 and ENERGY- lowers energy.
        var output = Run("VirtualPet", "wait 0.5\nhit secret\nwait 0.1\nshow\nfind GUI_Food\nclick FONTS\nwait 0.1\nclick F24\nwait 0.1\nfind GUI_Food\nclick POINTS\nclick FOOD+\nclick ENERGY-");
        Assert.Matches("GUIText \"88\" fontSize 22 font none(.|\\n)*GUIText \"88\" fontSize 22 font Font24", output);
        foreach (var label in new[] { "POINTS", "DELAY", "CAMERA", "COOL", "RESOL", "FONTS", "TIME", "ADS", "FPS", "HIDE" })
            Assert.Contains($"Button \"{label}\"", output);
        Assert.Equal(98, Int("food"));
        Assert.Equal(45, Int("energy"));
    }

    [Fact]
    public void V17_CareTimeAndDailyLevel()
    {
        // With all needs at 95, within 60 s the pet gains a level, rings the bell, removes the Las
        // barrier, records today and counts 1 in time_carre_pou.
        Saved(("food", 95), ("health", 95), ("play", 95), ("energy", 95));
        var output = Run("VirtualPet", "wait 0.5\nget message\nwait 60");
        Assert.Contains("message = +1 LEVEL", output);
        Assert.Contains("bell", output);
        Assert.Contains("Destroy Sciana-Level-Las", output);
        Assert.Equal(1, Int("level"));
        Assert.Equal(DateTime.Now.Day, Int("wczoraj"));
        Assert.Equal(1, Int("time_carre_pou"));
    }

    [Fact]
    public void V18_PetLifeSignsFartsAndFalls()
    {
        // Food 15 and no time away show Termometr and Lzy and widen Brzuch to 1.141; 120 s lets a
        // fart and a spawn happen, and falling to y -20 drops health to 0.
        Saved(("food", 15), ("TimeStop", Hours(0)));
        var output = Run("VirtualPet", "wait 0.5\nfind Termometr\nfind Lzy\nfind Brzuch\nwait 120\nmove PetTransform 0 -20 0\nwait 1");
        Assert.Matches("find Termometr: 1\\n.*\\n  Renderer enabled True", output);
        Assert.Matches("find Lzy: 1\\n.*\\n  Renderer enabled True", output);
        Assert.Contains("scale (1.141, 1, 1)", output);
        Assert.Contains("fart.wav", output);
        Assert.Contains("Instantiate objectToSpawn(Clone)", output);
        Assert.Equal(0, Int("health"));
    }

    [Fact]
    public void V19_EscapeSavesAndLoadsLevelTwo()
    {
        // With can_quit on, Escape saves the pet's x, z and puniam, then loads level 2.
        var output = Run("VirtualPet", "set can_quit true\nwait 0.5\nmove PetTransform 3 4 5\nkey Escape\nwait 1");
        Assert.Contains("LoadLevel 2", output);
        Assert.Equal(3f, PlayerPrefs.GetFloat("Pou_x"));
        Assert.Equal(5f, PlayerPrefs.GetFloat("Pou_z"));
        Assert.True(PlayerPrefs.HasKey("puniam"));
    }

    [Fact]
    public void V21_SystemLanguageSetsLabelsAndScoreAddresses()
    {
        // A German system language turns the CLEAR button into loschen; switching back to English
        // restores CLEAR.
        Settings["system_language"] = "German";
        var output = Run("VirtualPet", "get addScoreUrl\nwait 0.5\nhit shit\nwait 0.1\nshow");
        Assert.Contains("addScoreUrl = http://scores.example/pou3d/pou_addscore2.php?", output);
        Assert.Contains("Button \"loschen\"", output);
        Settings["system_language"] = "English";
        Assert.Contains("Button \"CLEAR\"", Run("VirtualPet", "wait 0.5\nhit shit\nwait 0.1\nshow"));
    }
}
