// A plain stand-in for the Unity engine, which is a host program and is not rebuilt here. It holds
// only the members that src/, the example and the tests call, written from those callers: objects
// and components, PlayerPrefs kept in playerprefs.txt, and a player loop that runs Start, Update and
// coroutines in frames of game time. Nothing is drawn or played, and no level is loaded.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name = "";
    }

    public class Texture : Object { }

    public class Texture2D : Texture
    {
        public static Texture2D whiteTexture { get; } = new Texture2D();
    }

    public class Sprite : Object
    {
        public Texture2D texture;
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public bool activeSelf { get; private set; } = true;
        public GameObject gameObject => this;

        public void SetActive(bool value) => activeSelf = value;

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour script) PlayerLoop.scripts.Add(script);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine { routine = routine };
            if (PlayerLoop.Step(coroutine)) PlayerLoop.coroutines.Add(coroutine);
            return coroutine;
        }
    }

    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public sealed class Coroutine
    {
        internal IEnumerator routine;
        internal double resumeAt;
    }

    public static class Application
    {
        /// <summary>The level that LoadLevel was last asked for; scenes are not part of the project, so nothing loads.</summary>
        public static string requestedLevel { get; internal set; } = "";

        public static void LoadLevel(string name) => requestedLevel = name;
    }

    /// <summary>A player's saved values, kept in playerprefs.txt in the current folder, one key=value a line.</summary>
    public static class PlayerPrefs
    {
        const string path = "playerprefs.txt";
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values => values ??= File.Exists(path)
            ? File.ReadLines(path).Where(line => line.Contains('=')).Select(line => line.Split('=', 2))
                .ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key) => Values.GetValueOrDefault(key);

        public static void SetInt(string key, int value) => Values[key] = value;

        public static void DeleteAll() => Values.Clear();

        public static void Save() => File.WriteAllLines(path, Values.Select(pair => pair.Key + "=" + pair.Value));
    }

    /// <summary>
    /// The engine's player loop: frames of 1/60 s of game time. Each frame, every script whose
    /// GameObject is active gets Start once, before its first Update, then Update; then each
    /// coroutine whose wait has run out goes on to its next yield.
    /// </summary>
    public static class PlayerLoop
    {
        internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static long frame;

        static double now => frame / 60.0;

        /// <summary>Drops the scripts and coroutines of the screen loaded before, and the level it asked for.</summary>
        public static void Clear()
        {
            scripts.Clear();
            coroutines.Clear();
            Application.requestedLevel = "";
        }

        public static void Run(float seconds)
        {
            for (var frames = (int)Math.Round(seconds * 60); frames > 0; frames--)
            {
                frame++;
                foreach (var script in scripts.Where(script => script.gameObject.activeSelf).ToList())
                {
                    if (!script.started)
                    {
                        script.started = true;
                        Call(script, "Start");
                    }
                    Call(script, "Update");
                }
                foreach (var coroutine in coroutines.Where(coroutine => now >= coroutine.resumeAt).ToList())
                    if (!Step(coroutine)) coroutines.Remove(coroutine);
            }
        }

        /// <summary>Runs the routine up to its next yield; false once it has ended.</summary>
        internal static bool Step(Coroutine coroutine)
        {
            if (!coroutine.routine.MoveNext()) return false;
            coroutine.resumeAt = now + (coroutine.routine.Current is WaitForSeconds wait ? wait.seconds : 0);
            return true;
        }

        static void Call(MonoBehaviour script, string method) =>
            script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class Image : Component
    {
        public Sprite sprite;

        /// <summary>The sprite's texture, or a blank white texture while no sprite is set.</summary>
        public Texture mainTexture => sprite != null ? sprite.texture : Texture2D.whiteTexture;
    }
}
