// Stand-in for the game engine's platform services (UnityEngine), not the engine: saved values in a plain file,
// the application, and the input the host sets. There is no browser here, so an address opened is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum RuntimePlatform { LinuxPlayer, Android }

    public enum WrapMode { Default, Loop }

    public enum TouchPhase { Began, Moved }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 deltaPosition;
    }

    /// <summary>Saved whole numbers, kept in a plain file of key=value lines so they survive a restart.</summary>
    public static class PlayerPrefs
    {
        static string file = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
        static Dictionary<string, int> values;

        /// <summary>The file the values are kept in; setting it reads that file's values.</summary>
        public static string path
        {
            get { return file; }
            set { file = value; values = null; }
        }

        static Dictionary<string, int> Values => values ??= File.Exists(file)
            ? File.ReadAllLines(file).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
            : new Dictionary<string, int>();

        /// <summary>The saved value, or 0 for a key never saved.</summary>
        public static int GetInt(string key) => Values.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            File.WriteAllLines(file, Values.Select(pair => pair.Key + "=" + pair.Value));
        }
    }

    public static class Application
    {
        /// <summary>What the host says this machine is.</summary>
        public static RuntimePlatform platform { get; set; }

        /// <summary>Unloads the current scene at the end of the frame and builds the named one.</summary>
        public static void LoadLevel(string name)
        {
            Engine.pendingLevel = name;
        }

        public static void Quit()
        {
            Console.WriteLine("[quit]");
            Engine.quit = true;
        }

        public static void OpenURL(string url) => Console.WriteLine("[url] " + url);
    }

    /// <summary>The keys held and the touches of this frame, as the host sets them.</summary>
    public static class Input
    {
        public static readonly HashSet<string> held = new HashSet<string>();
        public static Touch[] touches = new Touch[0];

        public static int touchCount => touches.Length;

        public static bool GetKey(string name) => held.Contains(name);

        public static Touch GetTouch(int index) => touches[index];
    }
}
