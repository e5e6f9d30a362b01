/*
 * Tests the race rules. These cover lap gates that open the next gate and end the race when rivals
 * pass, the countdown timer and its checkpoint bonus, the lose screen on timeout, the dash sound,
 * path gizmos and the logged path distance. Triggers are driven by sending OnTriggerEnter with a
 * collider, so no physics has to run. Tests step the loop once before triggering so that start-up
 * code has run.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RaceRulesTests : GameTest
{
    /// <summary>
    /// Builds a gate with the given tag and wires its lose screen, next checkpoint and car controls
    /// before handing it to Scenes.Fill.
    /// </summary>
    static LapCheckPoint Gate(string tag, GameObject next)
    {
        LapCheckPoint gate = Make("Gate", tag).AddComponent<LapCheckPoint>();
        gate.LoseScreen = Scenes.Get("LoseScreen");
        (gate.CheckPoint, gate.carCTRLS) = (next, Scenes.Get("CarCTRLS"));
        Scenes.Fill(gate);
        return gate;
    }

    [Fact]
    public void ThePlayerPassingAGateOpensTheNextAndRivalsKnockOutAtTheLimit()
    {
        OpenLevel("Level_07");
        GameObject next = Make("Gate2");
        LapCheckPoint passed = Gate("Check01", next), knockout = Gate("Check01", Make("Gate3"));
        EngineLoop.Step();
        // The bonus is set after the first step, so the Points value saved on knockout can be
        // checked as 12.
        carbasiccontroller.BonusCashEarned = 12;

        passed.SendMessage("OnTriggerEnter", Scenes.Get("Fiat").GetComponent<Collider>());
        Assert.Equal((true, false, 1), (next.activeSelf, passed.gameObject.activeSelf, carbasiccontroller.CCheckPoints));

        // Three rival passes through the knockout gate leave the lose screen off. The fourth, from
        // a different rival, shows it, hides the controls and saves the bonus.
        for (int rival = 1; rival <= 3; rival++)
        {
            knockout.SendMessage("OnTriggerEnter", Car("EHonda"));
        }
        Assert.False(On("LoseScreen"));
        knockout.SendMessage("OnTriggerEnter", Car("Eferrari"));
        Assert.Equal((true, false, 12f), (On("LoseScreen"), On("CarCTRLS"), PlayerPrefs.GetFloat("Points")));
    }

    [Fact]
    public void TheTimerCountsDownAndACheckpointAddsTheLevelsSeconds()
    {
        OpenLevel("Level_03");
        Steps(2);
        Assert.Equal(("35", Color.white), (Text("Timer"), Scenes.Get<UnityEngine.UI.Text>("Timer").color));
        // 1250 further steps take the display from 35 down to 10, where its colour turns red.
        Steps(1250);
        Assert.Equal(("10", Color.red), (Text("Timer"), Scenes.Get<UnityEngine.UI.Text>("Timer").color));

        // Passing Checkpoint1 at 10 seconds shows 45, so Level_03 adds 35 seconds. The checkpoint
        // then hides itself and the pointer is shown.
        Scenes.Get("Checkpoint1").SendMessage("OnTriggerEnter", Scenes.Get("Fiat").GetComponent<Collider>());
        EngineLoop.Step();
        Assert.Equal(("45", 1, true, false), (Text("Timer"), carbasiccontroller.CCheckPoints, On("CheckPointer"), On("Checkpoint1")));
    }

    [Fact]
    public void TimeRunningOutShowsTheLoseScreenAndSavesTheBonus()
    {
        OpenLevel("Level_03");
        EngineLoop.Step();
        carbasiccontroller.BonusCashEarned = 9;
        // With time almost gone, the first step does not yet show the lose screen. It is checked
        // only after four more steps.
        Countdown.TimeRemaining = 0.03f;
        EngineLoop.Step();
        Assert.False(On("LoseScreen"));
        EngineLoop.Step();
        Steps(3);
        Assert.Equal((true, false, 9f), (On("LoseScreen"), On("CarCTRLS"), PlayerPrefs.GetFloat("Points")));
    }

    [Fact]
    public void TheDashSoundPlaysForAPlayerCarOnly()
    {
        DashCollider dash = Make("Dash").AddComponent<DashCollider>();
        AudioSource sound = dash.gameObject.AddComponent<AudioSource>();
        EngineLoop.Step();
        // A collider tagged EFiat leaves the sound silent, while one tagged Lamborghini starts it.
        dash.SendMessage("OnTriggerEnter", Car("EFiat"));
        Assert.False(sound.isPlaying);
        dash.SendMessage("OnTriggerEnter", Car("Lamborghini"));
        Assert.True(sound.isPlaying);
    }

    [Theory]
    [InlineData(typeof(closedpath), "line (10.00, 0.00, 10.00) (0.00, 0.00, 0.00)", "wiresphere (0.00, 0.00, 0.00) 1")]
    [InlineData(typeof(Trafficpath), "line (10.00, 0.00, 10.00) (0.00, 0.00, 0.00)", "wiresphere (0.00, 0.00, 0.00) 1")]
    [InlineData(typeof(Uunclosedpath), "line (0.00, 0.00, 0.00) (0.00, 0.00, 0.00)", "sphere (0.00, 0.00, 0.00) 0.5")]
    public void APathDrawsALineAndASpherePerNode(System.Type drawer, string firstLine, string firstSphere)
    {
        GameObject path = Make("Path");
        path.transform.position = new Vector3(50, 0, 0);
        // Three nodes give six gizmos, a line and a sphere per node. The closed and traffic
        // drawers start with the line from the last node back to the first, while the unclosed
        // drawer starts with a zero-length line and smaller spheres.
        foreach (Vector3 node in new[] { Vector3.zero, new Vector3(10, 0, 0), new Vector3(10, 0, 10) })
        {
            Make("Node", "Untagged", path).transform.position = node;
        }
        path.AddComponent(drawer).SendMessage("OnDrawGizmos");
        Assert.Equal(new[] { firstLine, firstSphere, "line (0.00, 0.00, 0.00) (10.00, 0.00, 0.00)" }, EngineLoop.Gizmos.GetRange(0, 3));
        Assert.Equal(6, EngineLoop.Gizmos.Count);
    }

    [Fact]
    public void TheDistanceIsTheSumOfTheSegments()
    {
        distancecalc calc = Make("Distance").AddComponent<distancecalc>();
        // The segments are 5 long (a 3-4-5 triangle) and 12 long, so each of the two steps logs
        // 17.
        calc.Points = new[] { Vector3.zero, new Vector3(3, 4, 0), new Vector3(3, 4, 12) }.Select(p => { GameObject point = Make("Point"); point.transform.position = p; return point; }).ToArray();
        Steps(2);
        Assert.Equal(new[] { "17", "17" }, EngineLoop.Log);
    }
}
