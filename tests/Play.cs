using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the game as a player does, with the example's scenes and commands and saved values of its own,
/// and reads what is on screen, what was printed and what was saved.</summary>
public abstract class Play : IDisposable
{
    readonly StringWriter printed = new StringWriter();
    readonly TextWriter console = Console.Out;

    protected Play()
    {
        PlayerPrefs.path = Path.GetTempFileName();
        Application.platform = RuntimePlatform.LinuxPlayer;
        Engine.quit = false;
        Console.SetOut(printed);
        Scenes.Register();
    }

    /// <summary>A script that threw while the test played fails it.</summary>
    public void Dispose()
    {
        Console.SetOut(console);
        File.Delete(PlayerPrefs.path);
        Assert.DoesNotContain("[error]", Printed);
    }

    protected static void Do(params string[] commands)
    {
        foreach (string command in commands) Program.Execute(command);
    }

    protected string Printed => printed.ToString();

    protected void ClearPrinted() => printed.GetStringBuilder().Clear();

    protected static int Saved(string key) => PlayerPrefs.GetInt(key);

    protected static void Save(string key, int value) => PlayerPrefs.SetInt(key, value);

    protected static GameObject Find(string name) => GameObject.Find(name);

    protected static Vector3 At(string name) => Find(name).transform.position;

    protected static Quaternion Turn(string name) => Find(name).transform.rotation;

    protected static string Text(string name) => Find(name).GetComponent<GUIText>().text;
}
