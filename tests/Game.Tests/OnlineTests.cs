/*
 * Runs the components against ScoreServer, which listens on loopback and records each request as a
 * game name with its fields in Stored. The constructor points the player's http_proxy setting at
 * that server, so every web request a run makes reaches it. Row reads back the newest record for a
 * game, and Send plays an upload from another player through the same proxy. Tests check both what
 * was uploaded and the rankings built from what the server holds. NoServer stops the server first
 * to get each component's offline texts.
 */
using UnityEngine;
using Xunit;

/// <summary>The online jobs against the score server stand-in on a free loopback port.</summary>
public class OnlineTests : PlayerTest
{
    /// <summary>
    /// Port 0 lets the system choose a free port, which is read back through Port.
    /// </summary>
    readonly ScoreServer server = new ScoreServer(0);
    /// <summary>
    /// Day/month/year of today, sent with Ann's score so it falls in the day's ranking the test
    /// expects.
    /// </summary>
    static string Today => DateTime.Now.ToString("dd/MM/yyyy");

    /// <summary>
    /// Run applies Settings after its own defaults, so this replaces the default proxy for every
    /// run in the class.
    /// </summary>
    public OnlineTests() { Settings["http_proxy"] = $"http://127.0.0.1:{server.Port}"; }

    /// <summary>
    /// Last with a predicate throws when no record for that game exists, failing the test at that
    /// point; Row("") picks records whose game name is empty.
    /// </summary>
    Dictionary<string, string> Row(string game) => server.Stored.Last(r => r.game == game).fields;

    void Send(string url)
    {
        // The request goes through the proxy, so the host in the URL never has to resolve.
        using var client = new HttpClient(new HttpClientHandler { Proxy = new System.Net.WebProxy(Settings["http_proxy"]) });
        // Wait blocks until the server has stored the row; a failed request throws and fails the
        // test.
        client.GetStringAsync(url).Wait();
    }

    [Fact]
    public void A1_A2_ArcadeSendsANewHighScoreAndShowsTheDaysRanking()
    {
        // One point, then #0 ends the round and the new high score is uploaded.
        Run("ArcadeGame", "wait 0.2\nclick PLAY\nwait 0.1\nclick #24\nwait 0.1\nclick #0\nwait 5");
        var row = Row("game_");
        Assert.Equal("1", row["scores"]);
        Assert.Equal(PlayerPrefs.GetString("pou_name"), row["my_name"]);
        Send($"http://scores.example/game_addscore.php?my_name=Ann&scores=7&TimeLastRun={Today}");
        var output = Run("ArcadeGame", "wait 0.2\nclick SCORES\nwait 0.2\nshow");
        // Ann's 7 is ranked above the player's 1.
        Assert.Contains($"GUI_Ranking GUIText \"1. Ann - 7\\n2. {row["my_name"]} - 1\\n\"", output);
    }

    [Fact]
    public void F1_F2_FlappySendsItsHighScoreAndShowsTheRanking()
    {
        Run("FlappyController", "wait 0.2\nkey Escape\nwait 0.1\nclick START\nwait 0.1\ntrigger Score\ncollide Plot\nwait 3");
        // Flappy stores its score under procent.
        Assert.Equal("1", Row("flappy_")["procent"]);
        var output = Run("FlappyController", "wait 0.2\nkey Escape\nwait 0.1\nclick SCORES\nwait 0.2\nshow");
        Assert.Contains($"GUI_Text_Ranking GUIText \"1. {PlayerPrefs.GetString("my_name")} - 1\\n\"", output);
    }

    [Fact]
    public void GAME_UploadsStatsAtStartWithInstallDateOnceAndLaunchCounter()
    {
        // "set game Pet" gives the name that the upload carries in its game field.
        Run("GAME", "set game Pet\nwait 0.2");
        // TimeInstall_ is written between the runs, so only the second upload carries this date.
        Prefs(("TimeInstall_", "2020/01/02"));
        Run("GAME", "set game Pet\nwait 0.2");
        var rows = server.Stored.Where(r => r.game == "STATS_").Select(r => r.fields).ToList();
        Assert.Equal(2, rows.Count);
        // podejscie_ counts launches across the two runs.
        Assert.Equal(new[] { "1", "2" }, rows.Select(r => r["podejscie_"]));
        Assert.Equal("2020/01/02", rows[1]["TimeInstall_"]);
        Assert.Equal("Pet", rows[1]["game"]);
    }

    [Fact]
    public void P6_PouControllerPostsItsProfile()
    {
        // The first run quits so that a first install is saved, which gives the profile 1000 coins
        // to post.
        Run("PouController", "wait 0.1\nkey Escape");
        Run("PouController", "wait 0.2\nsend postScore\nwait 0.2");
        var row = Row("");
        Assert.Equal("1000", row["coins"]);
        Assert.Equal(PlayerPrefs.GetString("PlayerName"), row["pou_name"]);
        // The posted coin count is also kept locally as Scores.
        Assert.Equal(1000, Int("Scores"));
    }

    [Fact]
    public void V20_InternetProfileUploadScoresAndCoinRestore()
    {
        // testCoins against a server with no rows must not throw.
        Assert.DoesNotContain("Exception", Run("VirtualPet", "wait 0.2\nsend testCoins\nwait 1"));
        var output = Run("VirtualPet", "wait 0.2\nsend Internet_connection\nwait 0.1\nget internet\nsend postScore Rex rex@example.org pw\nwait 0.1\nsend getScores\nwait 0.1\nshow");
        Assert.Contains("internet = 1", output);
        Assert.Equal("500", Row("pou_")["coins"]);
        Assert.Equal("rex@example.org", Row("pou_")["pou_email"]);
        Assert.Contains("poul_save GUIText \"Rex - 500 coins, level 0\\n\"", output);

        // Stores a profile with other values; the next testCoins run copies its name, coins, level
        // and game_run back into the prefs.
        Send("http://scores.example/pou3d/pou_addscore2.php?pou_name=Old&coins=900&level=4&Android_ID=standin-device-0001&bad_answer=1&good_answer=2&goal_scores=3&find_coin=4&krecik_found=5&shit=6&time_carre_pou=7&game_run=8&TimeInstall=x");
        Run("VirtualPet", "wait 0.2\nsend testCoins\nwait 1");
        Assert.Equal("Old", PlayerPrefs.GetString("pou_name"));
        Assert.Equal(900, Int("money"));
        Assert.Equal(4, Int("level"));
        Assert.Equal(8, Int("game_run"));
    }

    [Fact]
    public void V20_MagicBoxOnlineScrollAndAds()
    {
        // With internet the magic box pays out, scrool moves poul_save, and Intersitial shows an
        // interstitial; by 62 s the banner is hidden.
        var output = Run("VirtualPet", "wait 0.2\nsend Internet_connection\nwait 0.1\nhit magic_box\nwait 0.1\nget message\nsend scrool\nfind poul_save\nsend Intersitial\nwait 62");
        Assert.Matches("message = \\+\\d+ ", output);
        Assert.Contains("position (0, 0.15, 0)", output);
        Assert.Contains("Ads: show interstitial", output);
        Assert.Contains("Ads: hide banner", output);
    }

    [Fact]
    public void NoServer_TheCodesOwnErrorTexts()
    {
        // The proxy still points at the stopped server's port, so every request fails.
        server.Stop();
        // internet is set to 1 first, so reading 0 afterwards proves the check cleared it.
        Assert.Contains("internet = 0", Run("VirtualPet", "set internet 1\nwait 0.2\nsend Internet_connection\nwait 0.1\nget internet"));
        Assert.Contains("INTERNET ERROR", Run("VirtualPet", "set internet 1\nwait 0.2\nsend getScores\nwait 0.1\nshow"));
        Assert.Contains("There was an error posting the high score", Run("VirtualPet", "wait 0.2\nsend postScore a b c\nwait 0.1"));
        Assert.Contains("There was an error posting the high score", Run("GAME", "wait 0.2"));
        Assert.Contains("No internet\\nconnection", Run("FlappyController", "wait 0.2\nkey Escape\nwait 0.1\nclick SCORES\nwait 0.2\nshow"));
        Assert.Contains("I NEED\\nINTERNET", Run("ArcadeGame", "wait 0.2\nclick SCORES\nwait 0.2\nshow"));
        Assert.DoesNotContain("Exception", Run("VirtualPet", "wait 0.2\nsend testCoins\nwait 0.5"));
    }

    /// <summary>
    /// The server is stopped before the base cleanup deletes the folder.
    /// </summary>
    public override void Dispose() { server.Stop(); base.Dispose(); }
}
