/*
 * Checks that opening a level sets the briefing and win texts, the finish mode, one active land,
 * the ground colour and one active track. It also checks that cars, controls and canvas stay
 * hidden until the briefing is closed. The test first builds the objects the setup scripts look up
 * by name or tag and steps twice. It then closes the briefing and checks that the cars move to the
 * start marker only for levels marked as moved.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelSetupTests : GameTest
{
    [Theory]
    [InlineData("Level_01", "Finish First", "Level 01", "Congratulations!!!", true, "GreenLand", 83, 143, 79, "Track 01", false)]
    [InlineData("Level_07", "Lap Knock Out", "Level 07", "Great Job!!!", true, "BrownLand", 86, 70, 46, "Track 02", true)]
    public void EachLevelSetsItsTextsGroundTrackAndStartPoint(string level, string task, string label, string winMessage,
        bool finishFirst, string ground, byte r, byte g, byte b, string track, bool moved)
    {
        Scenes.Start();
        EngineLoop.OpenScene(level);
        // Lands are built in the order brown, white, green, so the FindAll check can compare the
        // active names directly with the single expected ground.
        GameObject[] lands = { Make("BrownLand"), Make("WhiteLand"), Make("GreenLand") };
        LandCreator creator = Make("Land").AddComponent<LandCreator>();
        (creator.BrownLand, creator.WhiteLand, creator.GreenLand) = (lands[0], lands[1], lands[2]);
        Renderer groundRenderer = Make("Ground").AddComponent<Renderer>();
        groundRenderer.gameObject.AddComponent<ColorSwitch>();
        GameObject track01 = Make("Track", "Track 01"), track02 = Make("Track", "Track 02");
        Make("Tracks").AddComponent<trackselector>();
        // The marker at (10,0,5) with a 90 degree yaw gives values that differ from the origin, so
        // a move onto it is visible.
        GameObject marker = Make("Start", "PlayerPOS");
        marker.transform.position = new Vector3(10, 0, 5);
        marker.transform.rotation = Quaternion.Euler(0, 90, 0);
        GameObject cars = Scenes.Get("Cars");
        cars.tag = "Player";
        cars.AddComponent<PlayerPosition>();
        TaskinfoScript briefing = Scenes.Get<TaskinfoScript>("Briefing");

        // Two steps let the setup scripts' start-up and first update run before anything is
        // checked.
        Steps(2);

        Assert.Equal((task, label, label, winMessage), (Text("Task"), Text("Level"), Text("WinScreenLevel"), Text("WinscreenMessage")));
        Assert.Equal((finishFirst, !finishFirst), (On("FinishFirst"), On("FinishLine")));
        Assert.Equal(new[] { ground }, System.Array.FindAll(lands, land => land.activeSelf).Select(land => land.name));
        // The byte channels go through Color32 into a float Color so they compare with the
        // material colour; for example, 83,143,79 is expected for Level_01's GreenLand.
        Assert.Equal((Color)new Color32(r, g, b, 255), groundRenderer.material.color);
        Assert.Equal(track == "Track 01", track01.activeSelf);
        Assert.Equal(track == "Track 02", track02.activeSelf);
        Assert.False(cars.activeSelf || Scenes.Get("CarCTRLS").activeSelf || Scenes.Get("SceneCanvas").activeSelf);
        Assert.True(briefing.Taskinfo.activeSelf);

        briefing.TaskInfoClose();
        EngineLoop.Step();

        Assert.True(cars.activeSelf && Scenes.Get("CarCTRLS").activeSelf && Scenes.Get("SceneCanvas").activeSelf);
        Assert.False(briefing.Taskinfo.activeSelf);
        // Level_07 moves the cars onto the marker at yaw 90, while Level_01 leaves them at the
        // origin with yaw 0. The yaw check uses three decimal places of precision.
        Assert.Equal(moved ? marker.transform.position : Vector3.zero, cars.transform.position);
        Assert.Equal(moved ? 90 : 0, cars.transform.eulerAngles.y, 3);
    }
}
