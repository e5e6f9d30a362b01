/*
 * Spawns random traffic car prefabs on a randomized interval, at the position and rotation held in
 * TrafficCarAI's static fields and offset by this spawner's world position. Start reads the active
 * scene name once and picks the wait bounds and a starting value for the shared static
 * SpawnNodeNumber. Each Update then adds frame time to two clocks and calls Spawn. For the listed
 * scenes it also advances SpawnNodeNumber every 2 or 1.5 seconds, wrapping from 275 back to 0.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class TrafficSpawner : MonoBehaviour
{
    public GameObject[] TrafficCars;
    int SpawnMostWait = 5;
    int SpawnLeastWait = 3;
    int SpawnWait = 2;
    int StartWait = 2;
    /// <summary>
    /// Only WaitSpawner reads this flag; Spawn ignores it.
    /// </summary>
    public bool Stop;
    Vector3 SpawnPOS;
    int RandomTraffic;
    /// <summary>
    /// Static, so it is shared by every spawner and keeps its value across scene loads; scenes that
    /// no block in Start matches start from whatever value it already held.
    /// </summary>
    public static int SpawnNodeNumber;
    float Timer;

    Scene CurrentScene;
    /// <summary>
    /// Seconds since the last spawn, while Timer counts seconds since SpawnNodeNumber last
    /// advanced.
    /// </summary>
    float STime;

    void Start()
    {
        // Update compares this cached name every frame, so it must be set before the first Update.
        CurrentScene = SceneManager.GetActiveScene();
        // The name checks below are independent ifs, and each name appears in only one of them, so
        // at most one block applies.
        if (CurrentScene.name == "Level_01" || CurrentScene.name == "Level_02" || CurrentScene.name == "Level_06")
         
        {
            SpawnMostWait = 5;
            SpawnLeastWait = 3;
            SpawnNodeNumber = 2;
        }
        if (CurrentScene.name == "Level_05" || CurrentScene.name == "Level_25" || CurrentScene.name == "Level_28" || CurrentScene.name == "Level_35")
        {
            SpawnMostWait = 6;
            SpawnLeastWait = 4;
            SpawnNodeNumber = 19;
        }
        if (CurrentScene.name == "Level_49")
        {
            SpawnMostWait = 3;
            SpawnLeastWait = 2;
            SpawnNodeNumber = 18;
        }
        if (CurrentScene.name == "Level_13")
        {
            SpawnMostWait = 4;
            SpawnLeastWait = 3;
            SpawnNodeNumber = 18;
        }
        if (CurrentScene.name == "Level_62")
        {
            SpawnMostWait = 5;
            SpawnLeastWait = 3;
            SpawnNodeNumber = 31;
        }
        if (CurrentScene.name == "Level_65")
        {
            SpawnMostWait = 5;
            SpawnLeastWait = 3;
            SpawnNodeNumber = 148;
        }
        if (CurrentScene.name == "Level_15" || CurrentScene.name == "Level_36" || CurrentScene.name == "Level_70")
        {
            SpawnMostWait = 5;
            SpawnLeastWait = 3;
            SpawnNodeNumber = 62;
        }
        if (CurrentScene.name == "Level_45" || CurrentScene.name == "Level_53")
        {
            SpawnMostWait = 5;
            SpawnLeastWait = 3;
            SpawnNodeNumber = 52;
        }
        if (CurrentScene.name == "Level_57")
        {
            SpawnMostWait = 5;
            SpawnLeastWait = 3;
            SpawnNodeNumber = 80;
        }
        // The first wait is rolled only after the bounds are chosen; for Level_49, Random.Range(2,
        // 3) always returns 2.
        SpawnWait = Random.Range(SpawnLeastWait, SpawnMostWait);
    }
    void Update()
    {
        STime += Time.deltaTime;
        Timer += Time.deltaTime;
        Spawn();
        if (CurrentScene.name == "Level_01" ||
              CurrentScene.name == "Level_02" ||
              CurrentScene.name == "Level_05" ||
              CurrentScene.name == "Level_06" ||
              CurrentScene.name == "Level_13" ||
              CurrentScene.name == "Level_53" ||
            CurrentScene.name == "Level_15" ||
            CurrentScene.name == "Level_25" ||
            CurrentScene.name == "Level_28" ||
            CurrentScene.name == "Level_35" ||
            CurrentScene.name == "Level_36" ||
            CurrentScene.name == "Level_45" ||
             CurrentScene.name == "Level_49" ||
             CurrentScene.name == "Level_53"
            )
        {
                // Timer is reset to 0 rather than reduced by 2, so the extra fraction of a frame
                // is dropped; starting from 19, the node reaches 24 after about ten seconds.
                if (Timer > 2)
                {
                SpawnNodeNumber++;
                Timer = 0;

                    // The node therefore stays in 0 to 274; a start value of 148 counts up to 274
                    // and then wraps to 0.
                    if (SpawnNodeNumber == 275)
                    {
                    SpawnNodeNumber = 0;
                    }
                }
            
        }
        // These four scenes advance faster, one node about every 1.5 seconds; scenes in neither
        // list never move the node.
        if (CurrentScene.name == "Level_57" ||
            CurrentScene.name == "Level_62" ||
            CurrentScene.name == "Level_65" ||
            CurrentScene.name == "Level_70")
        {
                if (Timer > 1.5)
                {
                    SpawnNodeNumber++;
                    Timer = 0;

                    if (SpawnNodeNumber == 275)
                    {
                        SpawnNodeNumber = 0;
                    }
                }
            
        }

    }
    IEnumerator WaitSpawner()
    {
        // Waits StartWait real-time seconds, unaffected by Time.timeScale, then spawns at most one
        // car, and only if Stop is false and more than 2 seconds have passed since the last spawn.
        yield return new WaitForSecondsRealtime(StartWait);
        if (!Stop)
        {
            if (STime > 2)
            {
                STime = 0;
                // The int overload returns 0 to 9, so TrafficCars must hold at least ten prefabs.
                RandomTraffic = Random.Range(0, 10);
                SpawnPOS = TrafficCarAI.SpawnPosition;
                Instantiate(TrafficCars[RandomTraffic], SpawnPOS + transform.TransformPoint(0, 0, 0), TrafficCarAI.SpawnRotation);
                yield return null;
            }
        }
        yield return null;

    }

    /// <summary>
    /// Spawns one car once the time since the last spawn exceeds the current random wait, then
    /// resets the clock and rolls the next wait. Random.Range with int arguments excludes the
    /// maximum, so waits 3 and 5 yield 3 or 4 seconds; unlisted scenes keep those two waits.
    /// </summary>
    void Spawn()
    {
        if (STime > SpawnWait)
        {
            RandomTraffic = Random.Range(0, 10);
            SpawnPOS = TrafficCarAI.SpawnPosition;
            // TransformPoint(0, 0, 0) is the spawner's world position, so the position from
            // TrafficCarAI is used as an offset from this object.
            Instantiate(TrafficCars[RandomTraffic], SpawnPOS + transform.TransformPoint(0, 0, 0), TrafficCarAI.SpawnRotation);
            STime = 0;
            SpawnWait = Random.Range(SpawnLeastWait, SpawnMostWait);
        }
        else
        {
            return;
        }


    }



}
