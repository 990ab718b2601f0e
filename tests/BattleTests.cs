/*
 * Plays the battle scenes through Play's commands and checks the arsenal, projectile choice,
 * cannon tilt, powder, firing, camera, statues, end panels and decorations by reading positions,
 * rotations, texts, saved values and printed sound lines. Each test starts from an empty save
 * file, so any stock or money not saved first reads 0. Pick loads Map1, opens the arsenal and
 * clicks one projectile button, and firing then spends one of that projectile's saved stock.
 */
using UnityEngine;
using Xunit;

public class BattleTests : Play
{
    /// <summary>
    /// Builds the command list that chooses projectile number projectile from Map1's arsenal; for 3
    /// it ends with a click on BouOBJ3.
    /// </summary>
    static string[] Pick(int projectile) => new[] { "load Map1", "wait 0.1", "click LeBouttArsenal", "wait 1.5", "click BouOBJ" + projectile };

    [Fact]
    public void ArsenalShowsTheCountsAndResetsThePowderAndItsExitHidesThem()
    {
        Save("TheOBJtrois", 2);
        // Powder is added before the arsenal opens, so the range text of 40 shows that opening
        // resets it from 60.
        Do("load Map1", "wait 0.1", "click LeBouttAddpowder", "click LeBouttArsenal", "wait 0.02");
        for (int i = 1; i <= 18; i++) Assert.Equal(0, At("BouOBJ" + i).x);
        Assert.Equal("2", Text("BouuTextOBJ3"));
        Assert.Equal("0", Text("BouuTextOBJ1"));
        Assert.Equal("40", Text("TextRange"));
        // TextRange sits at y 2222 while the arsenal is open; the exit puts it at y 0 and every
        // projectile button at x 2220.
        Assert.Equal(2222, At("TextRange").y);
        Do("click LeBouttExitArso");
        for (int i = 1; i <= 18; i++) Assert.Equal(2220, At("BouOBJ" + i).x);
        Assert.Equal(0, At("TextRange").y);
    }

    [Fact]
    public void PickingAProjectileReloadsAndBringsTheFireAndAimButtonsBack()
    {
        Save("TheOBJtrois", 2);
        Do(Pick(3));
        Assert.Equal(3, Find("Main Camera").GetComponent<InGameScript>().MyArms);
        Assert.Contains("[sound] SNDFXreload", Printed);
        Assert.Equal(0.88f, At("LeBouttFire").x);
        Assert.Equal(0, At("LeBouttUp").x);
        Assert.Equal(0, At("LeBouttDown").x);
        // The pick sends the arsenal panel and the chosen button to x 2220 while the fire and aim
        // buttons come back.
        Assert.Equal(2220, At("BouPan").x);
        Assert.Equal(2220, At("BouOBJ3").x);
    }

    [Fact]
    public void ReloadVoiceIsSilentOnStepsFiveTenAndThirteen()
    {
        Do(Pick(1));
        var silent = new System.Collections.Generic.List<int>();
        for (int step = 2; step <= 15; step++)
        {
            ClearPrinted();
            Do("click BouOBJ1");
            // Splitting on the sound tag gives 2 parts when exactly one sound line was printed for
            // that click, which the test takes as a click without a voice.
            if (Printed.Split("[sound]").Length == 2) silent.Add(step);
        }
        Assert.Equal(new[] { 5, 10, 13 }, silent);
        // Printed holds only the fifteenth click here, since it was cleared before each one.
        Assert.Contains("[sound] SNDwatchthis", Printed);
    }

    [Fact]
    public void ButtonsAndKeysTiltTheCannonShownInItsText()
    {
        // Half a second on the up button tilts the cannon to -8 degrees, a rate of 16 degrees a
        // second, and it stays there once released. The down button and the s key then add 8 each
        // (-8 + 8 + 8 = 8), and w for 0.5 s brings it back to 0.
        Do("load Map1", "wait 0.1", "down LeBouttUp", "wait 0.5", "up LeBouttUp", "wait 0.5");
        Assert.Equal(Quaternion.Euler(-8, 0, 0).x, Turn("zCannon").x, 4);
        // TXTInfo shows the rotation's x component in invariant culture, not an angle in degrees.
        Assert.Equal(Turn("zCannon").x.ToString(System.Globalization.CultureInfo.InvariantCulture), Text("TXTInfo"));
        Do("down LeBouttDown", "wait 0.5", "up LeBouttDown", "key s 0.5");
        Assert.Equal(Quaternion.Euler(8, 0, 0).x, Turn("zCannon").x, 4);
        Do("key w 0.5");
        Assert.Equal(0, Turn("zCannon").x, 4);
    }

    [Fact]
    public void CannonStopsAtItsBounds()
    {
        // Five seconds of w would be 80 degrees at 16 a second, but x stops near -0.5, about -60
        // degrees. Ten seconds of s then stops at about 0.16, roughly 18 to 19 degrees.
        Do("load Map1", "wait 0.1", "key w 5");
        Assert.InRange(Turn("zCannon").x, -0.503f, -0.5f);
        Do("key s 10");
        Assert.InRange(Turn("zCannon").x, 0.16f, 0.163f);
    }

    [Fact]
    public void PowderButtonAddsTwentyAndComesBack()
    {
        // One click raises the range from 40 to 60 and parks the button at y 2222 until about 0.26
        // s have passed.
        Do("load Map1", "wait 0.1", "click LeBouttAddpowder", "wait 0.02");
        Assert.Equal("60", Text("TextRange"));
        Assert.Equal(2222, At("LeBouttAddpowder").y);
        Do("wait 0.24");
        Assert.Equal(0.92f, At("LeBouttAddpowder").y);
    }

    [Fact]
    public void PowderStopsAtThreeHundred()
    {
        Do("load Map1", "wait 0.1");
        // Fourteen clicks would give 40 + 14 × 20 = 320, so 300 shows the cap.
        for (int i = 0; i < 14; i++) Do("click LeBouttAddpowder");
        Do("wait 0.02");
        Assert.Equal("300", Text("TextRange"));
    }

    [Fact]
    public void FiringLaunchesTheProjectileAlongTheAimAndTheCameraFollowsIt()
    {
        Save("TheOBJtrois", 2);
        Do(Pick(3));
        Do("key w 0.5", "click LeBouttFire");
        // The expected velocity is the cannon's forward direction in world space at 40 / 3, about
        // 13.3, with the range still at its starting 40.
        Vector3 aim = Find("zCannon").transform.TransformDirection(Vector3.forward * 40 / 3f);
        Assert.NotNull(Find("noObject"));
        Assert.Equal(aim, Find("TheObject").rigidbody.velocity);
        Assert.Equal(At("zCannon"), At("TheObject"));
        // The shot spends one of the two saved; the camera target jumps to PosCamCannon, then
        // follows the projectile in x and y once 1.9 s have passed.
        Assert.Equal(1, Saved("TheOBJtrois"));
        Assert.Equal(2222, At("LeBouttFire").x);
        Assert.Equal(At("PosCamCannon"), At("CamMove"));
        Do("wait 1.9");
        Assert.Equal(At("TheObject").x, At("CamMove").x);
        Assert.Equal(At("TheObject").y, At("CamMove").y);
        Assert.Equal(0.88f, At("LeBouttFire").x);
        Assert.Equal("infire", Find("PersoArso").animation.lastClip);
    }

    [Fact]
    public void FiringWithNoneLeftDoesNothing()
    {
        // No stock is saved, so the count for projectile 3 is 0.
        Do(Pick(3));
        ClearPrinted();
        Do("click LeBouttFire");
        Assert.Null(Find("noObject"));
        Assert.DoesNotContain("SNDcannon", Printed);
    }

    [Fact]
    public void CameraMovesWithinItsBoundsAndJumpsToTheTempleAndTheCannon()
    {
        Do("load Map1", "wait 0.1");
        Assert.Equal(new Vector3(90, 80, 0), At("CamMove"));
        // The test takes these end points as the camera's bounds: x from -127 to 120 and y from 35
        // to 106.
        Do("key left 4", "key up 1");
        Assert.Equal(new Vector3(-127, 106, 0), At("CamMove"));
        Do("key down 2", "key right 5");
        Assert.Equal(new Vector3(120, 35, 0), At("CamMove"));
        Do("click LeBouttCamBack");
        Assert.Equal(new Vector3(-100, 45, 0), At("CamMove"));
        // CamGo leaves both CamMove and the Main Camera at 71 × Engine.step in x past the starting
        // point (90, 80, 0).
        Do("click LeBouttCamGo", "wait 0.02");
        Assert.Equal(At("CamMove"), At("Main Camera"));
        Assert.Equal(new Vector3(90 + 71 * Engine.step, 80, 0), At("Main Camera"));
    }

    [Fact]
    public void StatueHitByTheShotPaysFiftyAndBreaksIntoPieces()
    {
        Save("TheMoneyIs", 100);
        Save("TheOBJtrois", 1);
        Do(Pick(3));
        // After one second the money rises by 50, the statue is removed and twelve pieces start at
        // its place at rest.
        Do("click LeBouttFire", "wait 0.1", "hit Status1 TheObject");
        Vector3 statue = At("Status1");
        Assert.Equal(statue, At("BonusAnimated"));
        Assert.Equal("bonus", Find("BonusAnimated").animation.lastClip);
        Assert.Equal(100, Saved("TheMoneyIs"));
        Do("wait 1");
        Assert.Equal(150, Saved("TheMoneyIs"));
        Assert.Null(Find("Status1"));
        Assert.Contains("[sound] SNDFXdemolision", Printed);
        for (int i = 1; i <= 12; i++)
        {
            Assert.Equal(statue, At("Explod" + i));
            Assert.Equal(Vector3.zero, Find("Explod" + i).rigidbody.velocity);
        }
    }

    [Fact]
    public void SlowHitsAndOtherObjectsLeaveTheStatue()
    {
        Save("TheMoneyIs", 100);
        Do("load Map1", "wait 0.1");
        // The slow test's 11 does not break the statue while the 13.3 shot does, and Explod1 at 50
        // leaves it standing as well.
        Find("TheObject").rigidbody.velocity = new Vector3(0, 0, 11);
        Find("Explod1").rigidbody.velocity = new Vector3(0, 0, 50);
        Do("hit Status1 TheObject", "hit Status1 Explod1", "wait 1.1");
        Assert.NotNull(Find("Status1"));
        Assert.Equal(100, Saved("TheMoneyIs"));
        Assert.DoesNotContain("SNDFXdemolision", Printed);
    }

    [Fact]
    public void BattleEndsInAWinAfterThreeStatuesOrALossWithAnEmptyArsenal()
    {
        Save("TheOBJtrois", 1);
        Do(Pick(3));
        // Money starts at 0 here, and the three statue payments of 50 make 150 of the 300 saved.
        // The win panel appears only between 5.9 and 6.1 s.
        Do("click LeBouttFire", "wait 0.1", "hit Status1 TheObject", "hit Status2 TheObject", "hit Status3 TheObject", "wait 5.9");
        Assert.Equal(2222, At("PanFinWin").y);
        Do("wait 0.2");
        Assert.Equal(300, Saved("TheMoneyIs"));
        Assert.Equal(0.5f, At("PanFinWin").y);
        Assert.Equal(0.5f, At("PanFinBoutNext").y);
        // With the stock spent, Map1 after a win shows no loss panel, but Map2 shows it with its
        // reset button.
        Do("click LeBouttArsenal", "wait 1.5");
        Assert.Equal(2222, At("PanFinEnd").y);
        Do("load Map2", "wait 0.1", "click LeBouttArsenal", "wait 1.5");
        Assert.Equal(0.5f, At("PanFinEnd").y);
        Assert.Equal(0.5f, At("PanFinBoutReset").y);
        Assert.Equal(2222, At("PanFinWin").y);
    }

    [Fact]
    public void DecorationTurnsFollowsAndFaces()
    {
        // Engare's Stand is turned 90 degrees about y. After a second on Map1 the sky has turned
        // 0.5 degrees, the light sits on the projectile, and the hat hangs on Bone22.
        // BonusAnimated faces the camera, with a dot product of 1 between its forward and the
        // direction to the camera.
        Do("load Engare", "wait 0.02");
        Assert.Equal(Quaternion.Euler(0, 90, 0).y, Turn("Stand").y, 4);
        Do("load Map1", "wait 1");
        Assert.Equal(Quaternion.Euler(0, 0.5f, 0).y, Turn("Sky").y, 4);
        Assert.Equal(At("TheObject"), At("Light"));
        Assert.Equal(At("Bone22"), At("Hat"));
        Assert.Same(Find("Bone22").transform, Find("Hat").transform.parent);
        Assert.Equal(WrapMode.Loop, Find("PersoArso").animation.wrapMode);
        Vector3 toCamera = At("Main Camera") - At("BonusAnimated");
        Assert.Equal(1, Vector3.Dot(Turn("BonusAnimated") * Vector3.forward, toCamera / toCamera.magnitude), 4);
    }
}
