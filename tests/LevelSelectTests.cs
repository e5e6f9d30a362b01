/*
 * Tests the level select screen: which level locks are open for a saved level, and how loading a
 * level shows the overlay, asks for one video ad, fills the slider and then switches scene.
 * LevelSelect boots the scenes, opens level select and steps once so its start-up code has run
 * before the display is returned.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LevelSelectTests : GameTest
{
    static TaskInfoDisplay LevelSelect()
    {
        Scenes.Start();
        EngineLoop.OpenScene(Scenes.LevelSelect);
        EngineLoop.Step();
        return Scenes.Get<TaskInfoDisplay>("LevelSelect");
    }

    [Theory]
    [InlineData(1)]
    [InlineData(6)]
    [InlineData(44)]
    public void LevelNPlusOneOpensOnlyWhenLevelNIsSavedAsDone(int level)
    {
        PlayerPrefs.SetInt($"LevelUnlocked{level:00}", 1);
        LevelSelect();
        Assert.False(On($"Level{level + 1:00}Lock"));
        Assert.True(On($"Level{level + 2:00}Lock"));
        // For level 6, saving LevelUnlocked06 must leave Level07Lock off while Level08Lock and
        // Level06Lock stay on. Level 1 skips its own lock check through the short-circuit.
        Assert.True(level == 1 || On($"Level{level:00}Lock"));
    }

    [Fact]
    public void LoadingALevelShowsTheOverlayAndMakesItActive()
    {
        TaskInfoDisplay display = LevelSelect();
        display.LoadLevel("Level_02");
        Assert.True(display.Loading.activeSelf);
        Assert.Equal(1, AdManager.Instance.VideosRequested);
        // Three steps are enough for the slider to reach 1. The scene switch shows only on the
        // step after that.
        Steps(3);
        Assert.Equal(1f, display.LoadingSlider.value);
        EngineLoop.Step();
        Assert.Equal("Level_02", SceneManager.GetActiveScene().name);
    }
}
