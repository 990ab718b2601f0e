// Stand-in for the game engine's player loop (UnityEngine), not the engine: the frame loop that the host drives,
// the messages it sends to scripts by name, coroutines and repeated invokes, and level loading.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The host's side of the engine: it registers the scene loader, loads a level, runs frames and sends
    /// the player's clicks and the collisions it sees.</summary>
    public static class Engine
    {
        /// <summary>The fixed time step of one frame, in seconds.</summary>
        public const float step = 0.02f;

        public static int frameCount;

        /// <summary>Game time: frames run times the step.</summary>
        public static double time => frameCount * (double)step;

        /// <summary>Builds the named scene's objects into the emptied scene.</summary>
        public static Action<string> loader;

        /// <summary>Set once Application.Quit is called; frames stop running.</summary>
        public static bool quit;

        internal static string pendingLevel;
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<GameObject> destroyed = new List<GameObject>();
        internal static List<Component> starting = new List<Component>();
        internal static readonly List<Coroutine> routines = new List<Coroutine>();
        internal static readonly List<Invoke> invokes = new List<Invoke>();

        internal sealed class Invoke
        {
            public MonoBehaviour owner;
            public string method;
            public double due;
            public float rate;
        }

        /// <summary>Unloads the current scene and builds the named one through the loader.</summary>
        public static void Load(string level)
        {
            foreach (Coroutine routine in routines) routine.done = true;
            scene.Clear();
            destroyed.Clear();
            starting.Clear();
            routines.Clear();
            invokes.Clear();
            pendingLevel = null;
            Console.WriteLine("[level] " + level);
            loader(level);
        }

        /// <summary>A game object outside the scene, as a prefab is: Find does not see it.</summary>
        public static GameObject Prefab(string name)
        {
            GameObject prefab = new GameObject(name);
            scene.Remove(prefab);
            return prefab;
        }

        /// <summary>Runs the frames of so many seconds, or until the application quits.</summary>
        public static void Run(double seconds)
        {
            for (long frames = (long)Math.Round(seconds / step); frames > 0 && !quit; frames--) Frame();
        }

        /// <summary>One frame, in the engine's order: Start for new components, rigidbodies moved, Update, due
        /// coroutines and invokes, destroyed objects removed, then a pending level loaded.</summary>
        public static void Frame()
        {
            frameCount++;
            List<Component> fresh = starting;
            starting = new List<Component>();
            foreach (Component component in fresh) Call(component, "Start");
            foreach (GameObject body in scene.Where(o => o.rigidbody != null)) body.transform.position += body.rigidbody.velocity * step;
            foreach (Component component in scene.SelectMany(o => o.components).Except(starting).ToList()) Call(component, "Update");
            foreach (Coroutine routine in routines.ToList()) if (routine.Ready) routine.Step();
            foreach (Invoke invoke in invokes.ToList())
            {
                for (; invoke.due <= time + 1e-6; invoke.due += invoke.rate) Call(invoke.owner, invoke.method);
            }
            foreach (GameObject gone in destroyed)
            {
                scene.Remove(gone);
                foreach (Coroutine routine in routines.Where(r => r.owner.gameObject == gone)) routine.done = true;
                routines.RemoveAll(r => r.done);
                invokes.RemoveAll(i => i.owner.gameObject == gone);
            }
            destroyed.Clear();
            if (pendingLevel != null) Load(pendingLevel);
        }

        /// <summary>Sends a message to every script of the object, as the engine does for clicks and collisions.</summary>
        public static void Send(GameObject target, string message, params object[] args)
        {
            foreach (Component component in target.components.ToList()) Call(component, message, args);
        }

        /// <summary>Calls the script's method of that name, public or private, if it has one; a method that returns
        /// IEnumerator runs as a coroutine. An exception is printed and the game goes on, as in the engine.</summary>
        static void Call(Component component, string message, params object[] args)
        {
            if (!(component is MonoBehaviour script)) return;
            MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) return;
            try
            {
                if (method.Invoke(script, method.GetParameters().Length == 0 ? null : args) is IEnumerator routine) script.StartCoroutine(routine);
            }
            catch (TargetInvocationException e)
            {
                Report(script, message, e.InnerException);
            }
        }

        internal static void Report(MonoBehaviour script, string message, Exception e)
        {
            Console.WriteLine("[error] " + script.GetType().Name + "." + message + " on " + script.name + ": " + e.Message);
        }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(owner, routine);
            routines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }
    }

    /// <summary>A running routine. It waits for a frame (null), for seconds of game time (WaitForSeconds), or for
    /// another coroutine, and then goes on in the same frame in which that one ends.</summary>
    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        readonly IEnumerator routine;
        readonly List<Coroutine> waiters = new List<Coroutine>();
        Coroutine awaited;
        double due;
        int frame;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        internal bool Ready => !done && awaited == null && frame <= Engine.frameCount && due <= Engine.time + 1e-6;

        internal void Step()
        {
            while (!done)
            {
                bool more;
                try
                {
                    more = routine.MoveNext();
                }
                catch (Exception e)
                {
                    Engine.Report(owner, "coroutine", e);
                    more = false;
                }
                if (!more)
                {
                    done = true;
                    Engine.routines.Remove(this);
                    foreach (Coroutine waiter in waiters)
                    {
                        waiter.awaited = null;
                        waiter.Step();
                    }
                    return;
                }
                if (routine.Current is Coroutine other)
                {
                    if (other.done) continue;
                    awaited = other;
                    other.waiters.Add(this);
                    return;
                }
                frame = Engine.frameCount + 1;
                due = Engine.time + (routine.Current is WaitForSeconds wait ? wait.seconds : 0);
                return;
            }
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
