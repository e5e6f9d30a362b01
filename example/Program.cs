/*
 * Runs the game's scripts from the command line, one argument per step, and prints what the
 * screens show after each step. Main stores every points= value in PlayerPrefs first, then calls
 * Scenes.Start and handles the other arguments in their order. level= and garage go through Open,
 * which presses a load button and steps frames until the loading overlay object is gone. drive=
 * spins the shown car's wheels for a time, checkpoint and finish send the car's collider to
 * trigger objects, and anything else is sent to the scripts that have a public method of that
 * name. Exit code 2 stops the run at the first bad argument; 0 means every step ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Plays the engine's part from the command line: presses the garage's, the briefing's and the share
/// buttons, opens a level through the level select, drives, crosses checkpoints and a finish, and
/// prints what the screens show after each step.
/// All rules are the game's own, in src/.
/// </summary>
public static class Program
{
    /// <summary>
    /// Printed alone when no argument is given, and after the message of every argument Main
    /// rejects.
    /// </summary>
    const string Usage = "usage: [points=N] [BUTTON ...] [level=Level_NN] [TaskInfoClose] [drive=SECONDS@RPM] [checkpoint] [finish=first|line] [garage] ...\n" +
        "BUTTON is a shown button's method: in the garage ToggleLeft, ToggleRight, SpeedUpgrade, BrakeUpgrade, HandleUpgrade, Unlocking25000 ... Unlocking225000,\n" +
        "UnlockingChallenger, OK, CloseWindow (NotEnufCoins); in a level TaskInfoClose (the briefing); in any scene FBShare, TwitterShare, RateApp\n" +
        "level=NAME presses the play button, then NAME's button in the level select if it is open: 03_Timer_LongRun, Level_01 ... Level_72";

    public static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.WriteLine(Usage);
            return 2;
        }
        // Points are stored before Scenes.Start and before any other step, wherever they stand
        // among the arguments, so a ScoreManager that awakes later reads them. With several
        // points= arguments the last one wins, since each SetFloat overwrites "Points".
        foreach (string points in args.Where(a => a.StartsWith("points=")))
        {
            PlayerPrefs.SetFloat("Points", float.Parse(points.Substring(7)));
        }
        Scenes.Start();
        Show("start");
        foreach (string arg in args.Where(a => !a.StartsWith("points=")))
        {
            // Splits only at the first '=', so "drive=3@1500" gives "drive" and "3@1500"; a plain
            // step such as "garage" gives one part.
            string[] parts = arg.Split('=', 2);
            // IndexOf gives -1 for a name not in the build list and 0 or 1 for the first two build
            // scenes, so none of these is accepted as a level.
            if (parts[0] == "level" && EngineLoop.BuildScenes.IndexOf(parts[1]) < 2)
            {
                Console.WriteLine("unknown level: " + parts[1] + "\n" + Usage);
                return 2;
            }
            // These steps use the shown car's collider or wheels. They are refused before anything
            // runs when no car is shown or Scenes.Objects lists no "Briefing".
            if (parts[0] is "drive" or "checkpoint" or "finish" && (Scenes.ShownCar() == null || !Scenes.Objects.ContainsKey("Briefing")))
            {
                Console.WriteLine(arg + " needs a level with its briefing closed\n" + Usage);
                return 2;
            }
            switch (parts[0])
            {
                case "level":
                    // From any other scene the play button is pressed first; already in the level
                    // select, Open presses its level button directly.
                    if (SceneManager.GetActiveScene().name != Scenes.LevelSelect)
                    {
                        Open(Scenes.LevelSelect);
                    }
                    Show(arg + ": level select");
                    // A locked level is only reported. The continue skips the Show at the end of
                    // the loop, since the level select was just shown.
                    if (Locked(parts[1]))
                    {
                        Console.WriteLine($"  {parts[1]} is locked");
                        continue;
                    }
                    Open(parts[1]);
                    break;
                case "garage":
                    Open(Scenes.Garage);
                    break;
                case "drive":
                    Drive(parts[1]);
                    break;
                case "checkpoint":
                    // Sends OnTriggerEnter with the car's collider to the first checkpoint's
                    // object, then runs one frame so what the trigger starts can move on before
                    // Show.
                    Scenes.Get("Checkpoint1").SendMessage("OnTriggerEnter", Scenes.ShownCar().GetComponent<Collider>());
                    EngineLoop.Step();
                    break;
                case "finish":
                    // finish=line uses FinishLine; any other value, not only "first", uses
                    // FinishFirst.
                    Scenes.Get(parts[1] == "line" ? "FinishLine" : "FinishFirst").SendMessage("OnTriggerEnter", Scenes.ShownCar().GetComponent<Collider>());
                    EngineLoop.Step();
                    break;
                default:
                    if (!Press(arg))
                    {
                        Console.WriteLine("unknown step: " + arg + "\n" + Usage);
                        return 2;
                    }
                    // One frame after the press lets the pressed scripts' loads, coroutines and
                    // destroys move on before Show.
                    EngineLoop.Step();
                    break;
            }
            Show(arg);
        }
        return 0;
    }

    static bool Press(string method)
    {
        // An object can sit in Scenes.Objects under more than one key, so Distinct keeps it from
        // being pressed twice. A script counts only when it is on the object itself, not on a
        // child. GetMethod with Type.EmptyTypes finds only a public method without parameters.
        var pressed = Scenes.Objects.Values.Distinct().Where(go => go.activeInHierarchy && go.GetComponentsInChildren<MonoBehaviour>()
            .Any(script => script.gameObject == go && script.GetType().GetMethod(method, Type.EmptyTypes) != null)).ToList();
        pressed.ForEach(go => go.SendMessage(method));
        return pressed.Count > 0;
    }

    /// <summary>Presses the scene's button for the named scene: a level button of the level select,
    /// elsewhere the cars' CharacterSelection (the play button), then steps until the old scene and
    /// its loading overlay are gone.</summary>
    static void Open(string scene)
    {
        // Taken before the press, so the loop waits on the current scene's loading overlay. It
        // relies on the object testing false once destroyed, which the loop expects when the new
        // scene opens and the old scene's objects are removed.
        GameObject loading = Scenes.Get("Loading");
        // The level select's TaskInfoDisplay loads by scene name. Elsewhere CharacterSelection
        // takes the scene's position in EngineLoop.BuildScenes.
        if (Scenes.Objects.ContainsKey("LevelSelect"))
        {
            Scenes.Get<TaskInfoDisplay>("LevelSelect").LoadLevel(scene);
        }
        else
        {
            Scenes.Get<CharacterSelection>("Cars").LoadLevel(EngineLoop.BuildScenes.IndexOf(scene));
        }
        while (loading)
        {
            EngineLoop.Step();
        }
        // Runs one further frame beyond the one in which the new scene opened, before Show reads
        // it.
        EngineLoop.Step();
    }

    /// <summary>Whether the level select shows the level's lock; Level_01 has none.</summary>
    static bool Locked(string level) => Scenes.Objects.GetValueOrDefault(level.Replace("_", "") + "Lock")?.activeSelf == true;

    static void Drive(string spec)
    {
        // For "3@1500", every wheel of the shown car is set to 1500 rpm once. Then 0.02 s frames
        // run while t < 3: about 150 frames, or one more if float rounding leaves t just under 3.
        string[] parts = spec.Split('@');
        foreach (WheelCollider wheel in Scenes.ShownCar().GetComponentsInChildren<WheelCollider>())
        {
            // rpm is a plain stored field, so the value holds for the whole drive unless a script
            // changes it.
            wheel.rpm = float.Parse(parts[1]);
        }
        for (float t = 0; t < float.Parse(parts[0]); t += 0.02f)
        {
            EngineLoop.Step(0.02f);
        }
    }

    static string Text(string name) => Scenes.Get<Text>(name).text;

    static void Show(string step)
    {
        Console.WriteLine($"> {step}");
        string scene = SceneManager.GetActiveScene().name;
        // With no car shown, the car's name prints empty.
        Console.WriteLine($"  scene: {scene}   car: {Scenes.ShownCar()?.name}   points: {ScoreManager.Points}");
        if (scene == Scenes.Garage)
        {
            // The shown car's name is the prefix: a car named X reads XSpeedText, XBrakeText and
            // XHandleText, and carbasiccontroller's static field XMaxSpeed.
            string make = Scenes.ShownCar().name;
            Console.WriteLine($"  prices: speed {Text(make + "SpeedText")}, brake {Text(make + "BrakeText")}, handling {Text(make + "HandleText")}" +
                $"   sliders: {Scenes.Get<Slider>("Acceleration").value} {Scenes.Get<Slider>("Brakes").value} {Scenes.Get<Slider>("Handling").value}" +
                $"   top speed {Speed(make)}");
        }
        else if (scene == Scenes.LevelSelect)
        {
            // Lists the build's Level_ scenes whose lock object is absent or inactive.
            Console.WriteLine("  open: " + string.Join(", ", EngineLoop.BuildScenes.Where(level => level.StartsWith("Level_") && !Locked(level))));
        }
        else
        {
            Console.WriteLine($"  task: {Text("Task")}   level: {Text("Level")}   checkpoints: {Text("CompletedCheckPoints")}/{Text("TotalCheckPoints")}" +
                $"   timer: {Text("Timer")}   briefing: {(Scenes.Get("Taskinfo").activeSelf ? "on" : "off")}");
            Console.WriteLine($"  speedometer: {Text("Speedometer")} km/h, needle {Scenes.Get("SpeedoMeterPin").transform.eulerAngles.z:F0}°" +
                $"   bonus: {carbasiccontroller.BonusCashEarned}   drive torque: {Scenes.ShownCar()?.GetComponentsInChildren<WheelCollider>()[2].motorTorque}");
            // Only one message line is printed; the win screen takes precedence if both screens
            // are active.
            if (Scenes.Get("WinScreen").activeSelf || Scenes.Get("LoseScreen").activeSelf)
            {
                Console.WriteLine(Scenes.Get("WinScreen").activeSelf
                    ? $"  WIN: {Text("WinscreenMessage")}   cash {Text("CashEarned")} + bonus {Text("BonusCashEarned")}"
                    : $"  LOSE: {Text("LoseScreenMessage")}   bonus {carbasiccontroller.BonusCashEarned}");
            }
        }
        string[] panels = { "NotEnufCoins", "NoCash", "Unlock", "Loading", "DeadLine", "CheckPointer", "StopWatch", "FinishFirst", "FinishLine" };
        // Adds UnLock25, UnLock50 ... UnLock225 (i * 25 for i = 1 to 9). Names not in the scene
        // are skipped, and a panel counts only while active in the hierarchy.
        var on = panels.Concat(Enumerable.Range(1, 9).Select(i => "UnLock" + i * 25))
            .Where(name => Scenes.Objects.ContainsKey(name) && Scenes.Get(name).activeInHierarchy);
        Console.WriteLine("  on: " + string.Join(", ", on));
        EngineLoop.OpenedUrls.ForEach(url => Console.WriteLine("  opened: " + url));
        // Clearing after printing means each Show lists only the URLs opened since the previous
        // one.
        EngineLoop.OpenedUrls.Clear();
    }

    /// <summary>
    /// GetField without binding flags finds only a public field. Its static value is unboxed as
    /// float, so a field of another type throws.
    /// </summary>
    static float Speed(string make) => (float)typeof(carbasiccontroller).GetField(make + "MaxSpeed").GetValue(null);
}
