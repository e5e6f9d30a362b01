/*
 * Tests the computer-driven cars: CarAI rivals, TrafficCarAI traffic with its spawner, and
 * CarTraffic. Helpers build paths as a tagged parent with one child per node, cars with four wheel
 * colliders and meshes wired by reflection, and box obstacles for the sensors to hit. Tests open a
 * level first where level settings matter, then step the loop and read wheel torque, steer angle
 * or position. Some tests set static speed and spawn fields that are shared by all cars of a make.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RivalTests : GameTest
{
    /// <summary>
    /// Children are made in the given order, so node order is path order.
    /// </summary>
    static GameObject Path(string tag, params Vector3[] nodes)
    {
        GameObject path = Make("Path", tag);
        foreach (Vector3 node in nodes)
        {
            Make("Node", "Untagged", path).transform.position = node;
        }
        return path;
    }

    /// <summary>A computer car with its four wheels and their meshes.</summary>
    static T Driver<T>(string tag, GameObject parent = null) where T : MonoBehaviour
    {
        GameObject car = Make("Car", tag, parent);
        car.AddComponent<AudioSource>();
        T ai = car.AddComponent<T>();
        foreach (string wheel in new[] { "FL", "FR", "RL", "RR" })
        {
            // The fields are found by name, such as WheelFL and wheelmeshFL, so T must declare
            // public fields named exactly that; otherwise GetField returns null and SetValue
            // throws.
            typeof(T).GetField("Wheel" + wheel).SetValue(ai, Make("Wheel" + wheel, "Untagged", car).AddComponent<WheelCollider>());
            typeof(T).GetField("wheelmesh" + wheel).SetValue(ai, Make("Mesh" + wheel, "Untagged", car));
        }
        return ai;
    }

    static CarAI Rival(string level, params Vector3[] nodes)
    {
        // The level is opened before the car is made, so level-dependent settings apply to it.
        EngineLoop.OpenScene(level);
        CarAI rival = Driver<CarAI>("EMercedes");
        rival.Path = Path("Path", nodes).transform;
        rival.SceneCanvas = Make("SceneCanvas");
        return rival;
    }

    static void Obstacle(Vector3 center, Vector3 size, string tag = "Untagged")
    {
        BoxCollider box = Make("Obstacle", tag).AddComponent<BoxCollider>();
        box.transform.position = center;
        box.size = size;
    }

    [Fact]
    public void ARivalDrivesFromItsMakesTopSpeedAndTheZonesSetIt()
    {
        CarAI rival = Rival("Level_02", new Vector3(0, 0, 100));
        accelerator up = Make("Up").AddComponent<accelerator>();
        Decelerator down = Make("Down").AddComponent<Decelerator>();
        (up.Decelerator, down.Accelerator) = (down.gameObject, up.gameObject);
        CarAI fiat = Driver<CarAI>("EFiat");
        (fiat.Path, fiat.SceneCanvas) = (rival.Path, rival.SceneCanvas);
        EngineLoop.Step();
        // The Mercedes gets 230 × 5.98 = 1375.4 rear torque and the Fiat gets 140 × 5.98 = 837.2,
        // each taken from its make's top speed.
        Assert.Equal(230 * 5.98f, rival.WheelRL.motorTorque, 1);
        Assert.Equal(140 * 5.98f, fiat.WheelRL.motorTorque, 1);

        // The accelerator raises the static MercedesMaxSpeed to 400 and hides the decelerator. On
        // the next step the torque becomes 400 × 5.96 = 2384.
        up.SendMessage("OnTriggerEnter", rival.GetComponent<Transform>().gameObject.AddComponent<BoxCollider>());
        EngineLoop.Step();
        Assert.Equal((400f, false), (CarAI.MercedesMaxSpeed, down.gameObject.activeSelf));
        Assert.Equal(400 * 5.96f, rival.WheelRR.motorTorque, 1);

        // The decelerator was hidden by the accelerator, so it is re-enabled first. It then puts
        // the speed back to 230 and hides the accelerator.
        down.gameObject.SetActive(true);
        down.SendMessage("OnTriggerEnter", rival.GetComponent<Collider>());
        Assert.Equal((230f, false), (CarAI.MercedesMaxSpeed, up.gameObject.activeSelf));

        // With front-left rpm at 1400, the Fiat counts as at top speed and gets no torque.
        fiat.WheelFL.rpm = 1400;
        EngineLoop.Step();
        Assert.Equal(0, fiat.WheelRR.motorTorque);
    }

    [Fact]
    public void ARivalSteersToTheNextNodeAndOnWithin15Units()
    {
        CarAI rival = Rival("Level_07", new Vector3(0, 0, 10), new Vector3(-20, 0, 30));
        EngineLoop.Step();
        Assert.Equal(0, rival.WheelFL.steerAngle);
        EngineLoop.Step();
        // The first step steers straight at (0,0,10). Within 15 units of that node, the rival
        // switches to the next one: -20/36.06 × 60 × 0.3 ≈ -9.98.
        Assert.Equal(-20 / new Vector3(-20, 0, 30).magnitude * 60 * 0.3f, rival.WheelFL.steerAngle, 2);
    }

    [Fact]
    public void ASensorHitTurnsARivalAway()
    {
        CarAI rival = Rival("Level_07", new Vector3(0, 0, 100));
        // A thin obstacle 1.6 units ahead is hit by a sensor, and after two steps the steer is -45
        // × 0.3 = -13.5.
        Obstacle(new Vector3(0, 0, 1.6f), new Vector3(0.2f, 1, 0.2f));
        Steps(2);
        Assert.Equal(-45 * 0.3f, rival.WheelFR.steerAngle, 2);
    }

    [Fact]
    public void ARivalBlockedFor10SecondsIsPutBackOnTheNearestNode()
    {
        CarAI rival = Rival("Level_07", Vector3.zero, new Vector3(0, 0, 100));
        rival.transform.position = new Vector3(0, 0, 5);
        Obstacle(new Vector3(0, 0, 7), new Vector3(4, 1, 1));
        // The wall at z=7 blocks the rival. After 490 steps it is still at z=5, and within 20 more
        // steps it is reset to the node at the origin, which is 5 away compared with 95 for the
        // other node.
        Steps(490);
        Assert.Equal(new Vector3(0, 0, 5), rival.transform.position);
        Steps(20);
        Assert.Equal(Vector3.zero, rival.transform.position);
    }

    [Fact]
    public void ARivalOrATrafficCarOnItsSideIsPutBackOnTheNearestNode()
    {
        CarAI rival = Rival("Level_07", new Vector3(0, 0, 20), new Vector3(0, 0, 100));
        Path("TTCWR", new Vector3(0, 0, 20), new Vector3(0, 0, 100));
        TrafficCarAI traffic = Driver<TrafficCarAI>("T Fiat");
        // Rolling 90 degrees puts both cars on their side. One step moves each to (0,0,20), the
        // rival along its own path and the traffic car along TTCWR.
        rival.transform.rotation = traffic.transform.rotation = Quaternion.Euler(0, 0, 90);
        EngineLoop.Step();
        Assert.Equal((new Vector3(0, 0, 20), new Vector3(0, 0, 20)), (rival.transform.position, traffic.transform.position));
    }

    [Fact]
    public void TrafficSpawnsOnTheTimerAndEachCarFollowsItsSidesPathFromItsNode()
    {
        EngineLoop.OpenScene("Level_01");
        // This builds twenty nodes spaced 10 apart along z.
        Vector3[] nodes = Enumerable.Range(0, 20).Select(i => new Vector3(0, 0, 10 * i)).ToArray();
        GameObject right = Path("TTCWR", nodes), left = Path("TTCWL", nodes);
        GameObject prefabs = Make("Prefabs");
        // The prefab holder is inactive, so the template cars do not drive themselves.
        prefabs.SetActive(false);
        string[] tags = { "T Fiat", "T Honda", "T Chev", "T Hyun", "T Por", "T Aston", "T ferr", "T Mustang", "T lambo", "T Mercedes" };
        TrafficSpawner spawner = Make("Spawner").AddComponent<TrafficSpawner>();
        spawner.transform.position = new Vector3(100, 0, 0);
        spawner.TrafficCars = tags.Select(tag => Driver<TrafficCarAI>(tag, prefabs).gameObject).ToArray();

        // After 150 steps the spawn node number is 3 and no clone exists yet. The loop then steps
        // until the first clone appears.
        Steps(150);
        Assert.Equal(3, TrafficSpawner.SpawnNodeNumber);
        Assert.DoesNotContain(GameObject.all, go => go.name.EndsWith("(Clone)"));
        while (!GameObject.all.Any(go => go.name.EndsWith("(Clone)")))
        {
            EngineLoop.Step();
        }
        TrafficCarAI car = GameObject.all.Single(go => go.name.EndsWith("(Clone)")).GetComponent<TrafficCarAI>();
        Assert.Equal(new Vector3(100, 0, 0), car.transform.position);
        EngineLoop.Step();
        // Tags at even indexes take the right path and odd ones the left. SpawnNodeNumber 3 maps
        // to nodes[2] at (0,0,20).
        Assert.Equal(System.Array.IndexOf(tags, car.tag) % 2 == 0 ? right : left, car.Path);
        Assert.Equal(nodes[2], TrafficCarAI.SpawnPosition);
        Assert.True(car.WheelFL.steerAngle < 0);
    }

    [Fact]
    public void ATrafficCarLoopsBackToThePathsFirstNodeAndStopsPushingAtItsTopSpeed()
    {
        Path("TTCWR", new Vector3(-30, 0, 50), new Vector3(0, 0, 5));
        // With node number 2 on a two-node path, the car wraps to the first node at (-30,0,50), so
        // the steer is negative.
        TrafficSpawner.SpawnNodeNumber = 2;
        TrafficCarAI car = Driver<TrafficCarAI>("T Fiat");
        Steps(2);
        Assert.True(car.WheelFL.steerAngle < 0);
        // For T Fiat, rpm 640 already cuts torque to zero.
        car.WheelFL.rpm = 640;
        EngineLoop.Step();
        Assert.Equal(0, car.WheelRL.motorTorque);
    }

    [Fact]
    public void TrafficInALevelWithNoSettingsWaitsBetweenCars()
    {
        EngineLoop.OpenScene("Level_03");
        // Level_03 has no traffic settings. After 100 steps no clone exists, and after 250 there
        // is exactly one.
        Make("Spawner").AddComponent<TrafficSpawner>().TrafficCars = Enumerable.Repeat(Make("Prefab"), 10).ToArray();
        Steps(100);
        Assert.DoesNotContain(GameObject.all, go => go.name.EndsWith("(Clone)"));
        Steps(150);
        Assert.Single(GameObject.all, go => go.name.EndsWith("(Clone)"));
    }

    [Theory]
    [InlineData(null, 20.36f)]
    [InlineData("Untagged", 2.36f)]
    [InlineData("SceneAssets", 20.36f)]
    public void ACarTrafficCarFollowsItsPathAndSteersOnSensorHits(string obstacle, float steer)
    {
        CarTraffic car = Driver<CarTraffic>("EFiat");
        car.Path = Path("Path", new Vector3(10, 0, 10)).transform;
        if (obstacle != null)
        {
            Obstacle(new Vector3(0, 0.2f, 2), new Vector3(0.2f, 1, 0.2f), obstacle);
        }
        Steps(2);
        Assert.Equal(steer, car.WheelFL.steerAngle, 2);
    }

    [Fact]
    public void ACarTrafficCarDrivesWithItsMakesTorqueUpToItsTopSpeedAndReversesWhenBlocked()
    {
        CarTraffic car = Driver<CarTraffic>("EFiat");
        car.Path = Path("Path", new Vector3(0, 0, 100)).transform;
        EngineLoop.Step();
        // The Fiat pushes with 30. With rpm 320 it gets 0, and a wide obstacle ahead gives -30 to
        // reverse.
        Assert.Equal(30, car.WheelRL.motorTorque);
        car.WheelFL.rpm = 320;
        EngineLoop.Step();
        Assert.Equal(0, car.WheelRL.motorTorque);
        Obstacle(new Vector3(0, 0.2f, 2), new Vector3(4, 1, 0.2f));
        EngineLoop.Step();
        Assert.Equal(-30, car.WheelRR.motorTorque);
    }
}
