/*
 * Walks the menus: the splash gives way to the home menu after five seconds, the first launch
 * saves starting values, and buttons lead between the home menu, shop, map picker and end panels,
 * the manual and the exit dialog.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
    [Fact]
    public void SplashLoadsTheHomeMenuAfterFiveSeconds()
    {
        Do("load Splash", "wait 4.9");
        Assert.Null(Find("BouttPlay"));
        Do("wait 0.2");
        Assert.NotNull(Find("BouttPlay"));
    }

    [Fact]
    public void FirstLaunchSavesStartingValuesThenSlidesTheButtonsIn()
    {
        // With no TheStartvar saved this counts as a first launch: the buttons stay at x 2222
        // until about 2.9 s, and then money 175, RandomMapVar 3 and TheStartvar 1 are saved.
        Do("load HomeMenu", "wait 2.7");
        Assert.Equal(2222, At("BouttPlay").x);
        Do("wait 0.2");
        Assert.Equal(175, Saved("TheMoneyIs"));
        Assert.Equal(0, Saved("TheOBJdixhuit"));
        Assert.Equal(3, Saved("RandomMapVar"));
        Assert.Equal(1, Saved("TheStartvar"));
        Assert.Equal(0.15f, At("BouttManual").x);
        Assert.Equal(0.14f, At("BouttOptions").x);
        Assert.Equal(0.11f, At("BouttPlay").x);
    }

    [Fact]
    public void ResetScriptMakesTheHomeMenuStartOver()
    {
        Save("TheStartvar", 1);
        Save("TheMoneyIs", 500);
        Save("TheOBJun", 4);
        // REVartouteScript brings back the first-launch values even though TheStartvar is already
        // 1.
        Do("load HomeMenu", "add Reset REVartouteScript", "wait 3");
        Assert.Equal(175, Saved("TheMoneyIs"));
        Assert.Equal(0, Saved("TheOBJun"));
    }

    [Fact]
    public void LaterLaunchKeepsMoneyAndTopsUpOnlyABrokePlayerWithNothing()
    {
        Save("TheStartvar", 1);
        Save("TheMoneyIs", 500);
        Do("load HomeMenu", "wait 3");
        Assert.Equal(500, Saved("TheMoneyIs"));
        Save("TheMoneyIs", 100);
        Save("TheOBJsept", 1);
        // Money of 100 is kept while one good is owned and raised to 175 once nothing is owned.
        Do("load HomeMenu", "wait 3");
        Assert.Equal(100, Saved("TheMoneyIs"));
        Save("TheOBJsept", 0);
        Do("load HomeMenu", "wait 3");
        Assert.Equal(175, Saved("TheMoneyIs"));
    }

    [Fact]
    public void ButtonsLeadFromScreenToScreen()
    {
        Save("TheOBJun", 1);
        Do("load HomeMenu", "click BouttPlay", "wait 0.02");
        Assert.NotNull(Find("LeBouttBuy"));
        // The shop's LeBouttFire leads to the map picker; on Map5 the next button leads to the
        // shop and the reset button to the home menu.
        Do("click LeBouttFire", "wait 0.02");
        Assert.NotNull(Find("Boutt"));
        Do("load Map5", "click PanFinBoutNext", "wait 0.02");
        Assert.NotNull(Find("LeBouttBuy"));
        Do("load Map5", "click PanFinBoutReset", "wait 0.02");
        Assert.NotNull(Find("BouttManual"));
    }

    [Fact]
    public void ManualOpensTheHistoryDocument()
    {
        Do("load HomeMenu", "click BouttManual");
        Assert.Contains("[url] http://game-site.example/history.pdf", Printed);
    }

    [Fact]
    public void ExitDialogOpensClosesAndQuits()
    {
        Do("load Map1", "click XXBouttExittt");
        foreach (string name in new[] { "XXpanleave", "XXBouttno", "XXBouttyes" }) Assert.Equal(0.5f, At(name).y);
        Do("click XXBouttno");
        foreach (string name in new[] { "XXpanleave", "XXBouttno", "XXBouttyes" }) Assert.Equal(2222, At(name).y);
        // Quitting stops frames, so the count is unchanged after a second of waiting.
        int frames = Engine.frameCount;
        Do("click XXBouttyes", "wait 1");
        Assert.True(Engine.quit);
        Assert.Equal(frames, Engine.frameCount);
    }
}
