/*
 * Drives the Engare shop. Clicking a good's button shows its price, owned count, picture and the
 * money held, and buying or selling moves one unit against the full price. The start button
 * appears only while something is owned. Prices traced here are 15 for good 3 and 35 for good 7.
 */
using UnityEngine;
using Xunit;

public class ShopTests : Play
{
    [Fact]
    public void ClickingAGoodShowsItsPriceCountPictureMoneyAndAVoice()
    {
        Save("TheMoneyIs", 175);
        Save("TheOBJsept", 2);
        Do("load Engare", "wait 2.2", "click OBJboutt7", "wait 1.1");
        // Good 7 costs 35 and shows its saved count of 2, and both picture slots take its texture.
        Assert.Equal("35$", Text("OBJtxtPrice"));
        Assert.Equal("2", Text("OBJtxtInventary"));
        Assert.Equal("175$", Text("OBJtxtInPoquet"));
        Assert.Equal("Tex7", Find("GUItextureOBJ").guiTexture.texture.name);
        Assert.Equal("Tex7", Find("GUItextureOBJ2").guiTexture.texture.name);
        Assert.Contains("[sound] SNDehen", Printed);
    }

    [Fact]
    public void BuyingSpendsThePriceForOneMore()
    {
        Save("TheMoneyIs", 175);
        Do("load Engare", "wait 2.2", "click OBJboutt3", "wait 1.1", "click LeBouttBuy", "wait 3");
        // 175 − 15 = 160 for one of good 3.
        Assert.Equal(160, Saved("TheMoneyIs"));
        Assert.Equal(1, Saved("TheOBJtrois"));
        Assert.Equal("160$", Text("OBJtxtInPoquet"));
        Assert.Equal("1", Text("OBJtxtInventary"));
        Assert.Contains("[sound] SNDgoodbuy", Printed);
    }

    [Fact]
    public void SellingGivesThePriceBackForOneLessAndNeedsOneOwned()
    {
        Save("TheMoneyIs", 145);
        Save("TheOBJtrois", 2);
        Do("load Engare", "wait 2.2", "click OBJboutt3", "wait 1.1", "click LeBouttSell", "wait 1.1");
        // Selling refunds the full price: 145 + 15 = 160, leaving one owned.
        Assert.Equal(160, Saved("TheMoneyIs"));
        Assert.Equal(1, Saved("TheOBJtrois"));
        Assert.Equal("160$", Text("OBJtxtInPoquet"));
        Assert.Equal("1", Text("OBJtxtInventary"));
        Assert.Contains("[sound] SNDgoodbuy", Printed);
        Do("click OBJboutt4", "wait 1.1");
        ClearPrinted();
        // Good 4 has none, so selling plays SNDclickno and leaves the money and count unchanged.
        Do("click LeBouttSell", "wait 1.1");
        Assert.Contains("[sound] SNDclickno", Printed);
        Assert.Equal(160, Saved("TheMoneyIs"));
        Assert.Equal(0, Saved("TheOBJquatre"));
        Assert.Equal("0", Text("OBJtxtInventary"));
    }

    [Fact]
    public void PurchaseWithTooLittleMoneyIsRefusedAndGoodsWaitForIt()
    {
        Save("TheMoneyIs", 10);
        // With 10 money the price of 15 is refused and nothing is saved; after clicking good 5 the
        // price text still reads 15$.
        Do("load Engare", "wait 2.2", "click OBJboutt3", "wait 1.1", "click LeBouttBuy", "click OBJboutt5", "wait 3");
        Assert.Contains("[sound] SNDclickno", Printed);
        Assert.Equal(10, Saved("TheMoneyIs"));
        Assert.Equal(0, Saved("TheOBJtrois"));
        Assert.Equal("15$", Text("OBJtxtPrice"));
    }

    [Fact]
    public void StartButtonShowsOnlyWhileSomethingIsOwned()
    {
        Do("load Engare", "wait 2.2");
        Assert.Equal(2222, At("LeBouttFire").x);
        // A single owned good, here the eighteenth, brings the start button to x 0.88.
        Save("TheOBJdixhuit", 1);
        Do("load Engare", "wait 2.2");
        Assert.Equal(0.88f, At("LeBouttFire").x);
    }

    [Fact]
    public void HoverTurnsTheCameraDragTurnsTheModelAndAndroidHidesTheArrows()
    {
        // Hovering turns the camera 25 degrees a second: one second on the right area gives -25,
        // and half a second on the left brings it back to -12.5. A drag of 100 turns the model
        // -50, half a degree per unit.
        Do("load Engare", "wait 0.02", "over MouseOverDroit", "wait 1", "exit MouseOverDroit", "wait 1");
        Assert.Equal(Quaternion.Euler(0, -25, 0).y, Turn("Main Camera").y, 4);
        Do("over MouseOverGauche", "wait 0.5");
        Assert.Equal(Quaternion.Euler(0, -12.5f, 0).y, Turn("Main Camera").y, 4);
        Do("drag 100 0");
        Assert.Equal(Quaternion.Euler(0, -50, 0).y, Turn("Model").y, 4);
        // The platform stays Android until the next test's constructor sets it back, and on
        // Android both hover areas are moved to x 2220.
        Application.platform = RuntimePlatform.Android;
        Do("load Engare", "wait 0.02");
        Assert.Equal(2220, At("MouseOverDroit").x);
        Assert.Equal(2220, At("MouseOverGauche").x);
    }
}
