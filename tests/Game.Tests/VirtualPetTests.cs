using UnityEngine;
using Xunit;

public class VirtualPetTests : PlayerTest
{
    [Fact]
    public void V1_FirstStartWritesStartingStockAndChecksum()
    {
        var output = Run("VirtualPet", "wait 0.1\nshow");
        Assert.Equal(88, Int("food"));
        Assert.Equal(20, Int("fridge_egg"));
        Assert.Equal(500, Int("money"));
        Assert.Equal(5641, Int("hack_pou"));
        Assert.Contains("GUI_Food GUIText \"88\"", output);
    }

    [Fact]
    public void V1_LaterStartLowersNeedsPerWholeHourAway()
    {
        Run("VirtualPet", "wait 0.1");
        Prefs(("TimeStop", Hours(3.2)));
        var output = Run("VirtualPet", "show");
        Assert.Contains("GUI_Food GUIText \"40\"", output);
        Assert.Contains("GUI_Health GUIText \"5\"", output);
        Assert.Equal(0, Int("play"));
    }
}
