/*
 * Drives the garage screen through the messages its buttons send: browsing cars with wraparound,
 * loading a level behind a progress slider, quitting, and buying locked cars, the Challenger and
 * stat upgrades with points. Each check reads saved PlayerPrefs, the static ScoreManager.Points
 * and which UI objects are shown.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GarageTests : GameTest
{
    /// <summary>
    /// A frame runs after each press so that changes made on the next update are in place before
    /// the asserts.
    /// </summary>
    static void Press(string objectName, string method)
    {
        Scenes.Get(objectName).SendMessage(method);
        EngineLoop.Step();
    }

    [Fact]
    public void BrowsingShowsTheSavedCarAndWrapsAtBothEnds()
    {
        PlayerPrefs.SetInt("SelectedPlayer", 9);
        Scenes.Start();
        Assert.Equal("Mercedes", Scenes.ShownCar().name);

        // Index 9 is the last car. Stepping right wraps to 0, the Fiat, and stepping left from 0
        // goes back through 9 to 8, the Lamborghini.
        Press("Cars", "ToggleRight");
        Assert.Equal(("Fiat", 0), (Scenes.ShownCar().name, PlayerPrefs.GetInt("SelectedPlayer")));

        Press("Cars", "ToggleLeft");
        Press("Cars", "ToggleLeft");
        Assert.Equal(("Lamborghini", 8), (Scenes.ShownCar().name, PlayerPrefs.GetInt("SelectedPlayer")));
    }

    [Fact]
    public void StartingALevelShowsTheLoadAndMakesTheSceneActive()
    {
        PlayerPrefs.SetInt("SelectedPlayer", 2);
        Scenes.Start();
        var slider = new List<float>();

        Scenes.Get<CharacterSelection>("Cars").LoadLevel(5);
        Assert.True(On("Loading"));
        Assert.Equal(1, AdManager.Instance.VideosRequested);
        Assert.Equal((5, 2), (PlayerPrefs.GetInt("SceneIndex"), PlayerPrefs.GetInt("SelectedPlayer")));
        // The slider is recorded once per frame until build index 5 is active, and the four
        // expected readings rise in thirds from 0 to 1.
        while (UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex != 5)
        {
            slider.Add(Scenes.Get<Slider>("LoadingSlider").value);
            EngineLoop.Step();
        }

        Assert.Equal(new[] { 0f, 1 / 3f, 2 / 3f, 1f }, slider.ToArray(), new FloatClose());
        Assert.Equal("Level_03", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void ExitAsksTheApplicationToQuit()
    {
        Scenes.Start();
        Scenes.Get<CharacterSelection>("Cars").Exit();
        Assert.True(EngineLoop.QuitRequested);
    }

    [Fact]
    public void AnUnlockButtonShowsOnlyForTheShownLockedCarAndBuyingSpendsThePoints()
    {
        PlayerPrefs.SetFloat("Points", 30000);
        Scenes.Start();
        Assert.False(On("UnLock25"));

        // Both the unlock buttons and the car list are stepped right before the 25000 button
        // shows.
        Press("UnlockButtons", "ToggleRight");
        Press("Cars", "ToggleRight");
        Assert.True(On("UnLock25"));

        Press("UnlockButtons", "Unlocking50000");
        // 30000 is short of 50000, so the not-enough message shows and nothing is spent or saved.
        Assert.Equal((true, 30000f), (On("NotEnufCoins"), ScoreManager.Points));
        Assert.Equal(0, PlayerPrefs.GetInt("Unlocked50"));

        Press("UnlockButtons", "Unlocking25000");
        EngineLoop.Step();
        Assert.False(On("UnLock25"));
        // 30000 - 25000 = 5000, both in memory and in PlayerPrefs.
        Assert.Equal((5000f, 5000f, 1), (ScoreManager.Points, PlayerPrefs.GetFloat("Points"), PlayerPrefs.GetInt("Unlocked25")));
    }

    [Fact]
    public void APriceEqualToTheBalanceBuysAndLeavesNothing()
    {
        PlayerPrefs.SetFloat("Points", 225000);
        Scenes.Start();
        Press("UnlockButtons", "Unlocking225000");
        // A balance equal to the price is enough: 225000 - 225000 = 0.
        Assert.Equal((0f, 1), (ScoreManager.Points, PlayerPrefs.GetInt("Unlocked225")));
        Assert.False(On("NotEnufCoins"));
    }

    [Fact]
    public void UpgradesClimbThePriceLadderAndTuneTheCar()
    {
        PlayerPrefs.SetFloat("Points", 12000);
        Scenes.Start();
        Assert.Equal(("2000", 0.2f), (Text("FiatSpeedText"), Scenes.Get<Slider>("Acceleration").value));

        Press("Specs", "SpeedUpgrade");
        Press("Specs", "HandleUpgrade");
        // Each stat's first step costs 2000 and raises its price to 4000, so 12000 - 2000 - 2000 =
        // 8000, and the Fiat's top speed rises to 125.
        Assert.Equal(("4000", "4000", 8000f), (Text("FiatSpeedText"), Text("FiatHandleText"), ScoreManager.Points));
        Assert.Equal(("4000", 8000f), (PlayerPrefs.GetString("Fiatspeed"), PlayerPrefs.GetFloat("Points")));
        Assert.Equal((125f, 8f), (carbasiccontroller.FiatMaxSpeed, carbasiccontroller.FiatLerpAngle));
        Assert.Equal((0.25f, 0.15f), (Scenes.Get<Slider>("Acceleration").value, Scenes.Get<Slider>("Handling").value));

        Press("Specs", "BrakeUpgrade");
        Press("Specs", "SpeedUpgrade");
        // 8000 - 2000 for the brake - 4000 for the second speed step = 2000.
        Assert.Equal(("4000", "6000", 2000f), (Text("FiatBrakeText"), Text("FiatSpeedText"), ScoreManager.Points));

        Press("Specs", "SpeedUpgrade");
        // The 6000 speed step is refused at 2000 points, so the price, the balance and the 130 top
        // speed all stay.
        Assert.Equal(("6000", 2000f, 130f), (Text("FiatSpeedText"), ScoreManager.Points, carbasiccontroller.FiatMaxSpeed));
        Assert.True(On("NotEnufCoins"));
    }

    [Fact]
    public void TheTopTierReadsNAAndSetsTheFastestSpeed()
    {
        PlayerPrefs.SetString("Fiatspeed", "6000");
        PlayerPrefs.SetFloat("Points", 6000);
        Scenes.Start();
        Press("Specs", "SpeedUpgrade");
        Press("Specs", "SpeedUpgrade");
        // Paying the 6000 tier leaves 0 and sets the top speed to 135. The price then reads NA,
        // and the second press is ignored without the coins message.
        Assert.Equal(("NA", 0f, 135f, 0.35f), (Text("FiatSpeedText"), ScoreManager.Points, carbasiccontroller.FiatMaxSpeed, Scenes.Get<Slider>("Acceleration").value));
        Assert.False(On("NotEnufCoins"));
    }

    [Fact]
    public void ALockedCarsFirstUpgradeIsRefused()
    {
        PlayerPrefs.SetFloat("Points", 50000);
        PlayerPrefs.SetInt("SelectedPlayer", 1);
        Scenes.Start();
        Press("UnlockButtons", "ToggleRight");
        // The locked Honda's upgrade is refused even though 50000 would cover it; after unlocking,
        // 50000 - 25000 - 4000 = 21000.
        Press("Specs", "SpeedUpgrade");
        Assert.Equal(("4000", 50000f, true), (Text("HondaSpeedText"), ScoreManager.Points, On("NotEnufCoins")));

        Press("UnlockButtons", "Unlocking25000");
        EngineLoop.Step();
        Press("Specs", "SpeedUpgrade");
        Assert.Equal(("6000", 21000f), (Text("HondaSpeedText"), ScoreManager.Points));
    }

    [Fact]
    public void TheChallengerCosts10000AndStaysBought()
    {
        PlayerPrefs.SetFloat("Points", 9999);
        Scenes.Start();
        Press("Challenger", "UnlockingChallenger");
        // 9999 is one short of 10000, so the no-cash panel shows and the unlock button stays.
        Assert.Equal((true, true, 9999f), (On("NoCash"), On("Unlock"), ScoreManager.Points));
        Press("Challenger", "OK");
        Assert.False(On("NoCash"));

        ScoreManager.Points = 10000;
        Press("Challenger", "UnlockingChallenger");
        Assert.Equal((false, 0f), (On("Unlock"), PlayerPrefs.GetFloat("Points")));
        Scenes.Start();
        Assert.False(On("Unlock"));
    }

    [Fact]
    public void PointsStartFromTheSavedBalance()
    {
        PlayerPrefs.SetFloat("Points", 4321);
        Scenes.Start();
        Assert.Equal(4321f, ScoreManager.Points);
    }

    class FloatClose : IEqualityComparer<float>
    {
        /// <summary>
        /// Loading thirds are compared within 1e-4 rather than exactly.
        /// </summary>
        public bool Equals(float x, float y) => System.Math.Abs(x - y) < 1e-4f;

        /// <summary>
        /// A constant hash leaves matching to Equals, so close values are not split apart by their
        /// hashes.
        /// </summary>
        public int GetHashCode(float value) => 0;
    }
}
