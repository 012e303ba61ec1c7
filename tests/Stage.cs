using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in is one global state, and the scenes' counters are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Does the engine's part for the tests: lays out a scene, drops, presses and reads.</summary>
static class Stage
{
    /// <summary>
    /// Loads the scene of that script: one object for each name the script finds or compares, each
    /// with a renderer, an animator, a collider and a button, all off, a particle system and the
    /// script itself; then runs the first frame.
    /// </summary>
    public static void Scene(Type script, [CallerFilePath] string here = "")
    {
        Engine.Reset();
        SceneManager.LoadScene(script.Name);
        string source = File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "..", "src", script.Name + ".cs"));
        var names = Regex.Matches(source, "(?:Find ?\\(|name ?== ?)\"([^\"]+)\"").Select(match => match.Groups[1].Value);
        foreach (string name in names.Distinct())
        {
            GameObject gameObject = Make(name);
            gameObject.AddComponent<Animator>().enabled = false;
            gameObject.AddComponent<BoxCollider2D>().enabled = false;
            gameObject.AddComponent<tk2dButton>().enabled = false;
            gameObject.AddComponent<ParticleSystem>();
            Add(gameObject, script);
        }
        Engine.Frame(0.02f);
    }

    /// <summary>An object with a hidden sprite.</summary>
    public static GameObject Make(string name)
    {
        GameObject gameObject = new GameObject(name);
        gameObject.AddComponent<SpriteRenderer>().enabled = false;
        return gameObject;
    }

    /// <summary>Puts a script of that type on the object.</summary>
    public static Component Add(GameObject gameObject, Type script) =>
        (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(gameObject, null);

    public static T Get<T>(string name) => GameObject.Find(name).GetComponent<T>();

    public static bool Shown(string name) => Get<SpriteRenderer>(name).enabled;

    /// <summary>The engine's trigger message: the tool dropped on the target.</summary>
    public static void Drop(string tool, string target) =>
        GameObject.Find(target).SendMessage("OnTriggerEnter2D", Get<Collider2D>(tool));

    /// <summary>A click on the button of that object, which sends the message to its own object.</summary>
    public static void Press(string button, string message)
    {
        tk2dButton tk2d = Get<tk2dButton>(button);
        tk2d.target = tk2d.gameObject;
        tk2d.message = message;
        tk2d.Click();
    }

    /// <summary>Enables the button, as the scene has it from the start, and presses it.</summary>
    public static void PressEnabled(string button, string message)
    {
        Get<tk2dButton>(button).enabled = true;
        Press(button, message);
    }

    /// <summary>What the action prints.</summary>
    public static string Output(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    /// <summary>Checks that the action asks for an ad and loads the scene.</summary>
    public static void Leaves(Action action, string scene)
    {
        Assert.Contains("interstitial", Output(action));
        Assert.Equal(scene, SceneManager.loadedScene);
    }
}
