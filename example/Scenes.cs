using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The host's part of the engine: the build's scene list, and each scene's objects with the
/// fields the scripts expect, as the scene files would hold them. A field left empty here gets a
/// plain object named after it.
/// </summary>
public static class Scenes
{
    public const string Garage = "01 Car selection menu", LevelSelect = "02 Game Mode Select";

    /// <summary>
    /// The order matters: GameTest.OpenLevel saves a car's index in this array as SelectedPlayer,
    /// and both the garage and the level build their cars in this order.
    /// </summary>
    public static readonly string[] Makes = { "Fiat", "Honda", "Chevrolet", "Hyundai", "Porsche", "AstonMartin", "Ferrari", "Mustang", "Lamborghini", "Mercedes" };

    /// <summary>The objects of the scene built last, by name.</summary>
    public static readonly Dictionary<string, GameObject> Objects = new Dictionary<string, GameObject>();

    /// <summary>Starts the engine stand-in on the garage, with the ad manager kept across loads.</summary>
    public static void Start()
    {
        EngineLoop.Reset();
        EngineLoop.BuildScenes.AddRange(new[] { Garage, LevelSelect, "03_Timer_LongRun" });
        // Adds Level_01 through Level_72; the "00" format pads, so n = 7 gives "Level_07".
        EngineLoop.BuildScenes.AddRange(Enumerable.Range(1, 72).Select(n => $"Level_{n:00}"));
        Make("AdManager").AddComponent<AdManager>();
        EngineLoop.Step();
        // Subscribed before the garage opens so that first load is built too.
        SceneManager.sceneLoaded += (scene, mode) => Build(scene.name);
        EngineLoop.OpenScene(Garage);
        EngineLoop.Step();
    }

    /// <summary>
    /// The dictionary indexer throws KeyNotFoundException for a name that is not in the scene built
    /// last.
    /// </summary>
    public static GameObject Get(string name) => Objects[name];

    /// <summary>The car that CharacterSelection shows; none in the level select or behind a briefing.</summary>
    public static GameObject ShownCar() => Makes.Where(Objects.ContainsKey).Select(Get).FirstOrDefault(car => car.activeInHierarchy);

    public static T Get<T>(string name) => Objects[name].GetComponent<T>();

    static void Build(string name)
    {
        // Clearing first makes lookups see only this scene, so objects kept across loads, such as
        // the ad manager, drop out of Objects.
        Objects.Clear();
        if (name == Garage)
        {
            BuildGarage();
        }
        else if (name == LevelSelect)
        {
            Fill(Make("LevelSelect").AddComponent<TaskInfoDisplay>());
        }
        else
        {
            BuildLevel();
        }
        Make("Facebook").AddComponent<Facebookmanager>();
    }

    static void BuildGarage()
    {
        Make("ScoreManager").AddComponent<ScoreManager>();
        // Garage cars get no physics or controller, only a name, the Cars parent and the make as
        // their tag.
        CarList(make => Make(make, Get("Cars"), make));
        GameObject noCoins = Make("NotEnufCoins");
        Make("NotEnufCoinsClose", noCoins).AddComponent<closewindow>().window = noCoins;
        GameObject unlocks = Make("UnlockButtons");
        // These tags match Makes except "Aston Martin", which has a space.
        string[] buttonTags = { "Fiat", "Honda", "Chevrolet", "Hyundai", "Porsche", "Aston Martin", "Ferrari", "Mustang", "Lamborghini", "Mercedes" };
        // Names run UnLock0, UnLock25 through UnLock225; for example, i = 3 gives UnLock75 with
        // the tag Hyundai.
        GameObject[] buttons = buttonTags.Select((tag, i) => Make("UnLock" + i * 25, unlocks, tag)).ToArray();
        // Filled after the buttons exist, so any field named after a button gets that button
        // rather than a new plain object.
        Fill(unlocks.AddComponent<UnlockManager>());
        Carspecs specs = Make("Specs").AddComponent<Carspecs>();
        // The Unlock fields use a lower-case l, so Fill's exact name match would miss the UnLock
        // objects and they are set here instead. The loop runs from Unlock25 (i = 1, the Honda
        // button) to Unlock225, and Fill(specs) then leaves these set fields alone.
        for (int i = 1; i < buttons.Length; i++)
        {
            typeof(Carspecs).GetField("Unlock" + i * 25).SetValue(specs, buttons[i]);
        }
        Fill(specs);
        Fill(Make("Challenger").AddComponent<UnlockChallenger>());
    }

    static void BuildLevel()
    {
        // First in the level's script order: the briefing hides the cars and the canvas, with its
        // timer and loading overlay, before their scripts start.
        TaskinfoScript briefing = Make("Briefing").AddComponent<TaskinfoScript>();
        GameObject canvas = Make("SceneCanvas");
        Make("Loading", canvas);
        foreach (string shared in new[] { "WinScreen", "LoseScreen", "CheckPointer" })
        {
            Make(shared).SetActive(false);
        }
        // Registers StopWatch under the name Stopwatch too, so a field with either spelling finds
        // the same object.
        Objects["Stopwatch"] = Make("StopWatch");
        GameObject controls = Make("CarCTRLS");
        foreach (string make in Makes)
        {
            Make(make + "Controls", controls);
        }
        GameObject[] cars = CarList(BuildCar);
        controls.AddComponent<CarControlsManager>().Player = cars;
        // Made before SceneSpecs is filled, so its fields with these names share the objects that
        // FinishFirst and FinishLine sit on.
        GameObject finishFirst = Make("FinishFirst"), finishLine = Make("FinishLine");
        Fill(Make("SceneSpecs").AddComponent<SceneSpecs>());
        FinishFirst first = finishFirst.AddComponent<FinishFirst>();
        first.WinScreenFirst = Get("WinScreen");
        first.Finishfirst = finishFirst;
        Fill(first);
        FinishLine line = finishLine.AddComponent<FinishLine>();
        line.Winscreen = Get("WinScreen");
        Fill(line);
        checkpoints checkpoint = Make("Checkpoint1", Make("CheckPoints")).AddComponent<checkpoints>();
        checkpoint.CheckPoint = Get("CheckPointer");
        GameObject timer = Make("Timer", canvas);
        timer.AddComponent<Text>();
        Countdown countdown = timer.AddComponent<Countdown>();
        countdown.AllCTRLS = controls;
        countdown.FinishLine = Make("TimerFinishLine");
        Fill(countdown);
        // The briefing is filled last, so its fields reach the canvas, cars and timer already
        // built instead of fresh empty objects.
        Fill(briefing);
    }

    /// <summary>The cars under one object whose CharacterSelection shows the saved one.</summary>
    static GameObject[] CarList(Func<string, GameObject> makeCar)
    {
        GameObject list = Make("Cars");
        // Registered under both spellings, so fields named CarsList or CarList find the same
        // object.
        Objects["CarsList"] = Objects["CarList"] = list;
        // Select is lazy, so makeCar runs at ToArray, after Cars exists for Get("Cars").
        // CharacterSelection is filled only once every car is made.
        GameObject[] cars = Makes.Select(makeCar).ToArray();
        Fill(list.AddComponent<CharacterSelection>());
        return cars;
    }

    static GameObject BuildCar(string make)
    {
        GameObject car = Make(make, Get("Cars"), make);
        car.AddComponent<Rigidbody>();
        car.AddComponent<AudioSource>();
        car.AddComponent<BoxCollider>().size = new Vector3(2, 1, 4);
        carbasiccontroller controller = car.AddComponent<carbasiccontroller>();
        foreach (string wheel in new[] { "FL", "FR", "RL", "RR" })
        {
            WheelCollider collider = Make("Wheel" + wheel, car).AddComponent<WheelCollider>();
            collider.radius = 0.35f;
            // Each wheel fills two fields: for example, WheelFL gets the collider and WheelmeshFL
            // gets a plain object of the same name.
            typeof(carbasiccontroller).GetField("Wheel" + wheel).SetValue(controller, collider);
            typeof(carbasiccontroller).GetField("Wheelmesh" + wheel).SetValue(controller, Make("Wheelmesh" + wheel, car));
        }
        controller.COM = Make("COM", car).transform;
        controller.TailLights = Make("TailLights", car).AddComponent<Renderer>();
        // This relies on BuildLevel making CarCTRLS before it calls CarList.
        controller.Controls = Get("CarCTRLS");
        Fill(controller);
        return car;
    }

    public static GameObject Make(string name, GameObject parent = null, string tag = "Untagged")
    {
        var go = new GameObject(name) { tag = tag };
        // A null parent leaves the object at the root, and false keeps its local position as its
        // world position.
        go.transform.SetParent(parent?.transform, false);
        // TryAdd keeps the first object of a name. A later object with the same name is made but
        // not registered, so Get keeps returning the first.
        Objects.TryAdd(name, go);
        return go;
    }

    /// <summary>Points each empty GameObject, Text, Slider, Transform and Texture2D field at the
    /// scene object of that name, made plainly the first time it is asked for.</summary>
    public static void Fill(MonoBehaviour script)
    {
        // Only fields of exactly these types are matched; a field of a subclass is skipped.
        Type[] scene = { typeof(GameObject), typeof(Transform), typeof(Texture2D), typeof(Text), typeof(Slider) };
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // The cast uses Unity's object truth test, so a null or destroyed reference counts as
            // empty and gets filled, while a set one is left alone.
            if (!scene.Contains(field.FieldType) || (UnityEngine.Object)field.GetValue(script))
            {
                continue;
            }
            // Reuses a registered object with the field's name; otherwise Make registers a new
            // plain one, so later scripts asking for the same name share it.
            GameObject go = Objects.GetValueOrDefault(field.Name) ?? Make(field.Name);
            // Texture2D fields get a new texture named after the field, though the object is still
            // made. Text and Slider fields take a Behaviour already on the object, or else a new
            // component of the field's type.
            field.SetValue(script, field.FieldType == typeof(GameObject) ? (object)go
                : field.FieldType == typeof(Transform) ? go.transform
                : field.FieldType == typeof(Texture2D) ? new Texture2D { name = field.Name }
                : go.GetComponent<Behaviour>() ?? go.AddComponent(field.FieldType));
        }
    }
}
