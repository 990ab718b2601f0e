// The example: it does the engine's part for the game's scripts on the stand-in under stubs/. It starts in the splash
// scene, reads a player's commands from standard input, one a line, and prints what happens. The clock runs only
// when a command asks it to.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

public static class Program
{
    const string Help = "commands: wait S | click NAME | down NAME | up NAME | over NAME | exit NAME | key KEY S | drag DX DY"
        + " | hit NAME BY | show NAME | prefs | load SCENE | add NAME SCRIPT | quit";

    /// <summary>The one optional argument is the platform the example runs as, one of RuntimePlatform's names.</summary>
    public static void Main(string[] args)
    {
        // The platform name must match a RuntimePlatform member exactly, since both the IsDefined
        // check on a string and Enum.Parse compare names case-sensitively; a number such as 0 is
        // rejected because only names are checked.
        if (args.Length > 0)
        {
            if (!Enum.IsDefined(typeof(RuntimePlatform), args[0]))
            {
                Console.WriteLine("unknown platform " + args[0] + "; choose one of: "
                    + string.Join(", ", Enum.GetNames(typeof(RuntimePlatform))));
                Environment.ExitCode = 1;
                return;
            }
            Application.platform = Enum.Parse<RuntimePlatform>(args[0]);
        }
        // Register must come first, because Engine.Load calls the loader it sets and would
        // otherwise call a null delegate.
        Scenes.Register();
        Engine.Load("Splash");
        Console.WriteLine(Help);
        // Reading stops at the end of input, on a line that is just quit, or once a script has set
        // Engine.quit.
        string line;
        while (!Engine.quit && (line = Console.ReadLine()) != null && line.Trim() != "quit") Execute(line);
    }

    /// <summary>Carries out one command; a wrong one prints a short error and changes nothing.</summary>
    public static void Execute(string line)
    {
        // Empty entries are dropped, so repeated spaces between words do not make empty words.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        // A missing word gives IndexOutOfRangeException and a bad number gives FormatException, so
        // both print the usage; a bare add gives ArgumentOutOfRangeException, which the first
        // filter catches before the ArgumentException handler can.
        try
        {
            Command(words);
        }
        catch (Exception e) when (e is ArgumentOutOfRangeException || e is IndexOutOfRangeException || e is FormatException)
        {
            Console.WriteLine("usage: " + Help);
        }
        catch (ArgumentException e)
        {
            Console.WriteLine(e.Message);
        }
    }

    static void Command(string[] words)
    {
        // This is every word after the command, joined by single spaces, so click Main   Camera
        // finds Main Camera; with no further words it is empty.
        string rest = string.Join(" ", words, 1, words.Length - 1);
        switch (words[0])
        {
            case "wait":
                // Engine.Run rounds seconds over the 0.02 step to whole frames, so wait 0.5 runs
                // 25 frames.
                Engine.Run(Number(words[1]));
                break;
            case "click":
                // Both messages go out in the same frame, with no frame run between the press and
                // the release.
                Engine.Send(Find(rest), "OnMouseDown");
                Engine.Send(Find(rest), "OnMouseUp");
                break;
            case "down":
                Engine.Send(Find(rest), "OnMouseDown");
                break;
            case "up":
                Engine.Send(Find(rest), "OnMouseUp");
                break;
            case "over":
                Engine.Send(Find(rest), "OnMouseOver");
                break;
            case "exit":
                Engine.Send(Find(rest), "OnMouseExit");
                break;
            case "key":
                // The time is parsed before the key is added, so a bad number throws before
                // Input.held changes and the key is not left held.
                float seconds = Number(words[2]);
                Input.held.Add(words[1]);
                Engine.Run(seconds);
                Input.held.Remove(words[1]);
                break;
            case "drag":
                // The touch is present for exactly one frame and then cleared.
                Input.touches = new[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(Number(words[1]), Number(words[2])) } };
                Engine.Frame();
                Input.touches = new Touch[0];
                break;
            case "hit":
                GameObject target = Find(words[1]), by = Find(words[2]);
                // The relative velocity is only the hitter's rigidbody velocity, or zero if it has
                // none; the target's own velocity plays no part.
                Engine.Send(target, "OnCollisionEnter", new Collision { gameObject = by, relativeVelocity = by.rigidbody?.velocity ?? Vector3.zero });
                break;
            case "show":
                Show(Find(rest));
                break;
            case "prefs":
                Console.WriteLine(File.Exists(PlayerPrefs.path) ? File.ReadAllText(PlayerPrefs.path).TrimEnd() : "no saved values");
                break;
            case "load":
                // This check is needed because Scenes.Build turns any name it does not know into
                // the battle layout.
                if (!Scenes.Has(words[1])) throw new ArgumentException("no scene named " + words[1]);
                Engine.Load(words[1]);
                break;
            case "add":
                // The last word is the script and every word between is the object name, so add
                // Main Camera InGameScript adds to Main Camera.
                string name = string.Join(" ", words, 1, words.Length - 2);
                // An object of that name is reused if one exists; the new component's Start runs
                // in the next frame, since Attach queues it in Engine.starting.
                Type script = Scenes.Script(words[^1]) ?? throw new ArgumentException("no script named " + words[^1]);
                (GameObject.Find(name) ?? new GameObject(name)).AddComponent(script);
                break;
            default:
                throw new ArgumentException("unknown command " + words[0] + "; " + Help);
        }
    }

    static void Show(GameObject obj)
    {
        string text = obj.name + ": position " + obj.transform.position + " rotation " + obj.transform.rotation;
        if (obj.GetComponent<GUIText>() is GUIText label) text += " text \"" + label.text + "\"";
        if (obj.guiTexture?.texture != null) text += " texture " + obj.guiTexture.texture.name;
        if (obj.animation?.lastClip != null) text += " clip " + obj.animation.lastClip;
        if (obj.rigidbody != null) text += " velocity " + obj.rigidbody.velocity;
        Console.WriteLine(text);
    }

    /// <summary>
    /// Throwing ArgumentException lets Execute print which name was not found.
    /// </summary>
    static GameObject Find(string name) => GameObject.Find(name) ?? throw new ArgumentException("no object named " + name);

    /// <summary>
    /// The invariant culture makes a dot the decimal separator whatever the system's locale.
    /// </summary>
    static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);
}
