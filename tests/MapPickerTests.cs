/*
 * Checks the random map scene: the saved RandomMapVar feeds a counter on RandomMapScriptt that
 * counts up and wraps from 30 to 1. After about four seconds a button appears, and clicking it
 * saves the counter plus one and loads Map with the counter's number.
 */
using UnityEngine;
using Xunit;

public class MapPickerTests : Play
{
    static int Counter => Find("Main Camera").GetComponent<RandomMapScriptt>().RandomMapVarIs;

    [Fact]
    public void ButtonComesDownAndLoadsThePickedMap()
    {
        Save("RandomMapVar", 3);
        Do("load RandomMap", "wait 3.9");
        Assert.Equal(2222, At("Boutt").y);
        Do("wait 0.2");
        Assert.Equal(0.26f, At("Boutt").y);
        int pick = Counter;
        Do("click Boutt");
        Assert.Equal(2222, At("Boutt").y);
        Assert.Equal(pick + 1, Saved("RandomMapVar"));
        Do("wait 1");
        Assert.EndsWith("[level] Map" + pick + System.Environment.NewLine, Printed);
        Assert.NotNull(Find("zCannon"));
    }

    [Fact]
    public void CounterWrapsFromThirtyToOne()
    {
        Save("RandomMapVar", 29);
        Do("load RandomMap", "wait 1");
        Assert.Equal(30, Counter);
        Do("wait 0.02");
        Assert.Equal(1, Counter);
    }
}
