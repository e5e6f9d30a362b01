using System;
using System.Linq;
using System.Reflection;
using Facebook.Unity;
using Facebook.Unity.Example;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Clears the state the tests share before each one: the engine stand-in's objects and records,
/// PlayerPrefs, and the scripts' static fields (points, the cars' top speeds, level flags).
/// </summary>
public abstract class GameTest
{
    protected GameTest()
    {
        EngineLoop.Reset();
        PlayerPrefs.DeleteAll();
        FB.Calls.Clear();
        LogView.Lines.Clear();
        UnityEngine.Random.InitState(1);
        foreach (var (field, value) in Initial)
        {
            field.SetValue(null, value);
        }
    }

    /// <summary>The scripts' static fields as they stood before any test ran.</summary>
    static readonly (FieldInfo, object)[] Initial = typeof(ScoreManager).Assembly.GetTypes()
        .Where(t => (t.Namespace == null || t.Namespace == "Facebook.Unity") && !t.IsGenericTypeDefinition)
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(f => !f.IsInitOnly && !f.IsLiteral)
        .Select(f => (f, f.GetValue(null))).ToArray();

    /// <summary>Starts in the garage with the given car saved as selected, then opens the level and
    /// closes its briefing; the cars' scripts start on the next Step.</summary>
    protected static void OpenLevel(string level, string make = "Fiat")
    {
        PlayerPrefs.SetInt("SelectedPlayer", Array.IndexOf(Scenes.Makes, make));
        Scenes.Start();
        EngineLoop.OpenScene(level);
        EngineLoop.Step();
        Scenes.Get<TaskinfoScript>("Briefing").TaskInfoClose();
    }

    protected static void Steps(int frames, float deltaTime = 0.02f)
    {
        for (int i = 0; i < frames; i++)
        {
            EngineLoop.Step(deltaTime);
        }
    }

    protected static GameObject Make(string name, string tag = "Untagged", GameObject parent = null) => Scenes.Make(name, parent, tag);

    protected static Collider Car(string make) => Make(make, make).AddComponent<BoxCollider>();

    protected static string Text(string name) => Scenes.Get<UnityEngine.UI.Text>(name).text;

    protected static bool On(string name) => Scenes.Get(name).activeSelf;
}
