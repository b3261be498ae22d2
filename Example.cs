// The example that does the engine's part for one screen, as a scene would: it makes the script,
// fills its inspector fields, runs it in the player loop, presses its buttons and prints its fields.
// Scenes and art are not part of the project; flags are blank placeholder sprites.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Example
{
    const BindingFlags publicFields = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

    public static int Main(string[] args)
    {
        var screen = args.Length > 0 ? Load(args[0]) : null;
        if (screen == null)
        {
            Console.Error.WriteLine("usage: dotnet run -- SCRIPT [BUTTON|SECONDS]...  (SCRIPT is a screen's class name, such as ger_choose)");
            return 1;
        }
        var type = screen.GetType();
        PlayerLoop.Run(1);
        foreach (var arg in args.Skip(1))
        {
            if (float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
            {
                PlayerLoop.Run(seconds);
                continue;
            }
            var button = type.GetMethod(arg, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
            if (button == null)
            {
                Console.Error.WriteLine($"{args[0]} has no button {arg}");
                return 1;
            }
            button.Invoke(screen, null);
            PlayerLoop.Run(1);
        }
        foreach (var field in type.GetFields(publicFields))
        {
            var value = Show(field.GetValue(screen));
            if (value != null) Console.WriteLine($"{field.Name}: {value}");
        }
        Console.WriteLine($"level: {Application.requestedLevel}");
        PlayerPrefs.Save();
        return 0;
    }

    /// <summary>
    /// Replaces the screen loaded before with an active GameObject holding the script, whose public
    /// fields are filled as a scene would fill them; null when no screen has that name.
    /// </summary>
    public static MonoBehaviour Load(string script)
    {
        var type = typeof(Example).Assembly.GetType(script);
        if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour))) return null;
        PlayerLoop.Clear();
        var screen = (MonoBehaviour)new GameObject { name = script }.AddComponent(type);
        foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            var value = Fill(field.FieldType);
            if (value != null) field.SetValue(screen, value);
        }
        return screen;
    }

    static object Fill(Type type)
    {
        if (type.IsSubclassOf(typeof(Component))) return new GameObject().AddComponent(type);
        if (type == typeof(GameObject)) return Hidden();
        // torneio_obj needs 7 entries and hand 6.
        if (type == typeof(GameObject[])) return Enumerable.Range(0, 7).Select(_ => Hidden()).ToArray();
        // doistimes steps up to flag 31; the names of the flags' textures double as team names.
        if (type == typeof(Sprite[]))
            return Enumerable.Range(0, 32).Select(i => new Sprite { texture = new Texture2D { name = "flag" + i } }).ToArray();
        return null;
    }

    /// <summary>Warnings, panels, results and markers start hidden.</summary>
    static GameObject Hidden()
    {
        var gameObject = new GameObject();
        gameObject.SetActive(false);
        return gameObject;
    }

    static string Show(object value) => value switch
    {
        int number => number.ToString(),
        Text label => label.text,
        Image image => image.sprite?.texture.name ?? "",
        GameObject gameObject => gameObject.activeSelf ? "on" : "off",
        GameObject[] gameObjects => string.Join(" ", gameObjects.Select(Show)),
        _ => null,
    };
}
