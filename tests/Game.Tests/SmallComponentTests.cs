/*
 * Runs single components one at a time and checks what they do to the scene: level loads, objects
 * found, moved, scaled, coloured or destroyed, and GUI placement by screen percentage. Some tests
 * change Settings first, such as processor count or screen size, to make a component take its
 * other branch.
 */
using UnityEngine;
using Xunit;

public class SmallComponentTests : PlayerTest
{
    [Fact]
    public void LoadFirstLevelAfterTwelveSecondsAndRefreshLevelAtOnce()
    {
        // At 11.9 s the admob field is set but no level has loaded yet; 0.2 s later, loading level
        // 1 is the last line of output.
        var output = Run("LoadFirstLevel", "wait 11.9\nget admob\nwait 0.2");
        Assert.Contains("admob = LoadFirstLevel", output);
        // The \r is removed so the check works with either line ending.
        Assert.EndsWith("LoadLevel 1\n", output.Replace("\r", ""));
        Assert.Contains("LoadLevel 0", Run("RefreshLevel", "wait 0.05"));
    }

    [Fact]
    public void CoolingSwitchesAreasByThePetsX()
    {
        // Moving pou to x 30 turns off house and turns on shool; x -15 turns on boisko.
        var output = Run("Cooling", "move pou 30 0 0\nwait 1\nfind house\nfind shool\nmove pou -15 0 0\nwait 1\nfind boisko");
        Assert.Contains("house active False", output);
        Assert.Matches("find shool: 1\\n  active True", output);
        Assert.Matches("find boisko: 1\\n  active True", output);
    }

    [Fact]
    public void MoneySpawnsACoinEveryFiveSeconds()
    {
        // After 5.2 s two coins exist, which fits one at start and one at 5 s.
        var output = Run("money", "wait 5.2\nfind objectToSpawn(Clone)");
        Assert.Contains("find objectToSpawn(Clone): 2", output);
    }

    [Fact]
    public void FallingObjectStartsInItsRangeFallsAndGoesBelowMinusTwenty()
    {
        // x_min and x_max bound the start x; after 1 s the object is at y -5, and within 4 more
        // seconds it falls below -20 and is destroyed.
        var output = Run("FallingObject", "set x_min 2\nset x_max 3\nwait 1\nfind FallingObject\nwait 4");
        Assert.Matches(@"position \(2\.\d+, -5, 0\)", output);
        Assert.Contains("Destroy FallingObject", output);
    }

    [Fact]
    public void RainCloudRainsAndSoundsOnceBelowEightAndGoesBelowMinusSeventeen()
    {
        Settings["processor_count"] = "2";
        // Moving the spawner to x 9 starts it; the sound must play exactly once in the whole run,
        // which is checked by counting matches.
        var output = Run("RainCloudSpawner", "set y_min 1\nset y_max 2\nmove RainCloudSpawner 9 0 0\nwait 0.1\nfind Effect1\nwait 2\nfind Effect2\nwait 5");
        Assert.Contains("ParticleEmitter emit True", output);
        Assert.Single(System.Text.RegularExpressions.Regex.Matches(output, "Play RainCloudSpawner"));
        Assert.Contains("Destroy RainCloudSpawner", output);
    }

    [Fact]
    public void EyeBlinkerBlinksOnMultiCoreAndColoursTheShits()
    {
        Settings["processor_count"] = "2";
        // At 0.05 s the left eye is half closed; by 0.25 s the right eye is back to full height,
        // and Shit4 gets a colour with alpha 0.
        var output = Run("EyeBlinker", "wait 0.05\nfind LeftEye\nwait 0.2\nfind RightEye\nfind Shit4");
        Assert.Contains("scale (1, 0.5, 1)", output);
        Assert.Matches(@"find RightEye: 1\n.*scale \(1, 1, 1\)", output);
        Assert.Matches(@"Renderer enabled True color RGBA\([\d.]+, [\d.]+, [\d.]+, 0\)", output);
    }

    [Fact]
    public void PumpkinChasesThePetAndSendsThePlayerBack()
    {
        var output = Run("PumpkinChaser", "wait 0.05\nfind PumpkinChaser\nmove pou 110 0 7.7\nwait 1\nfind PumpkinChaser\nmove pou 117.5 -3 7.7\nwait 0.1\nfind Player");
        Assert.Contains("position (117.516, -3.699, 7.718)", output);
        Assert.Contains("position (116.528, -3.348, 8.652)", output);
        Assert.Contains("position (101.249, -2.2, 3.073)", output);
        // Reads the object straight from Host after the run to check its exact stored position,
        // past the rounding of the printed text.
        var pumpkin = Host.Objects.First(o => o.name == "PumpkinChaser").transform.position;
        Assert.Equal(new Vector3(117.516f, -3f, 7.717572f), pumpkin);
    }

    [Fact]
    public void GolaPaysFivePerBasketball()
    {
        // Two Basketball contacts pay 5 each and the Untagged one pays nothing, so 10 shows after
        // gh.
        Assert.Contains("GUI_Money GUIText \"gh10\"", Run("Gola", "hit Basketball\nhit Basketball\nhit Untagged\nshow"));
    }

    [Fact]
    public void TextureTilerXZScalesTheTextureByTheObjectsXAndZ()
    {
        // 30 × 0.667 = 20.01 and 12 × 0.667 = 8.004, so the texture repeats 0.667 times per unit
        // of x and z scale.
        Assert.Contains("scale (20.01, 8.004)", Run("TextureTilerXZ", "scale TextureTilerXZ 30 1 12\nwait 0.05\nfind TextureTilerXZ"));
    }

    [Theory]
    [InlineData("ScaledGuiPlacer")]
    [InlineData("ScaledGuiAnchor")]
    [InlineData("ScaledGuiAnchorWithUpdate")]
    [InlineData("ScaledGuiStartPlacer")]
    public void ScaledGuiPlacersSizeByScreenPercentAndPlace(string component)
    {
        // Positions 50 and 20 percent become 0.5 and 0.2; a width of 15% gives 72 and a height of
        // 10% gives 80, which fits a 480 by 800 screen.
        var output = Run(component, "set x_scale 15\nset y_scale 10\nset x_position 50\nset y_position 20\nwait 0.05\nfind " + component);
        Assert.Contains("position (0.5, 0.2, 0)", output);
        Assert.Contains("pixelInset (x:0, y:0, width:72, height:80)", output);
    }

    [Fact]
    public void DetectorPlacersMakeSquaresRaisedInPortraitAndLoweredOnWideScreens()
    {
        // The detector placer gives equal width and height, and on the default portrait screen it
        // raises y from 0.2 to 0.23.
        var output = Run("GuiTextureDetectorAnchor", "set x_scale 15\nset x_position 50\nset y_position 20\nfind GuiTextureDetectorAnchor");
        Assert.Contains("position (0.5, 0.23, 0)", output);
        Assert.Contains("width:127, height:127", output);
        // A wide 1920 by 1080 screen makes the square 300 and lowers y to 0.14.
        Settings["screen_width"] = "1920";
        Settings["screen_height"] = "1080";
        output = Run("DetectorGuiPlacer", "set x_scale 15\nset x_position 50\nset y_position 20\nwait 0.05\nfind DetectorGuiPlacer");
        Assert.Contains("position (0.5, 0.14, 0)", output);
        Assert.Contains("width:300, height:300", output);
        Assert.Contains("position (0.3, 0.4, 0)", Run("GuiPositionOnStart", "set x_position 30\nset y_position 40\nwait 0.05\nfind GuiPositionOnStart"));
    }

    [Fact]
    public void DemoFlagKeepsOneOfTheTwoVersionObjects()
    {
        Assert.Contains("find demo_version_delete: 1", Run("demo_version_delete", "wait 0.1\nfind demo_version_delete"));
        Assert.Contains("find full_version_only: 0", Run("full_version_only", "wait 0.1\nfind full_version_only"));
        // demo set to 1 flips which of the two objects stays.
        Prefs(("demo", 1));
        Assert.Contains("find demo_version_delete: 0", Run("demo_version_delete", "wait 0.1\nfind demo_version_delete"));
        Assert.Contains("find full_version_only: 1", Run("full_version_only", "wait 0.1\nfind full_version_only"));
    }

    [Fact]
    public void SingleCoreDevicesLoseTheObjectAndTheWater()
    {
        // One core removes the object and disables Water; with four cores both stay, and no Water
        // line is printed.
        Settings["processor_count"] = "1";
        Assert.Contains("find On_1Core_delete: 0", Run("On_1Core_delete", "wait 0.1\nfind On_1Core_delete"));
        Assert.Contains("Water enabled False", Run("On_1Core_delete_water", "find On_1Core_delete_water"));
        Settings["processor_count"] = "4";
        Assert.Contains("find On_1Core_delete: 1", Run("On_1Core_delete", "wait 0.1\nfind On_1Core_delete"));
        Assert.DoesNotContain("Water enabled", Run("On_1Core_delete_water", "find On_1Core_delete_water"));
    }

    [Fact]
    public void DontDestroyOnLoadSurvivesALevelLoad()
    {
        // After load 1, only the component's own object remains.
        var output = Run("DontDestroyOnLoad", "move Other 1 2 3\nload 1\nwait 0.05\nfind DontDestroyOnLoad\nfind Other");
        Assert.Contains("find DontDestroyOnLoad: 1", output);
        Assert.Contains("find Other: 0", output);
    }

    [Fact]
    public void DestroyRemovesItsObjectAfterTimeToDestroy()
    {
        // With time_to_destroy at 2, the object is still there at 1.9 s and gone by 2.1 s.
        var output = Run("Destroy", "set time_to_destroy 2\nwait 1.9\nfind Destroy\nwait 0.2\nfind Destroy");
        Assert.Contains("find Destroy: 1", output);
        Assert.Contains("find Destroy: 0", output);
    }

    [Fact]
    public void MurPositionLevelsTheWall()
    {
        // No commands run before find, so the wall is at (0, 3.7, 3.7) as soon as it exists.
        Assert.Contains("position (0, 3.7, 3.7)", Run("MurPosition", "find MurPosition"));
    }
}
