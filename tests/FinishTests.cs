/*
 * Checks what a car reaching a finish or losing trigger does: the win or deadline screen, cash
 * paid from per-level tables with a smaller sum on replay, the bonus, saved points and the level
 * unlock flag. Triggers are raised by sending OnTriggerEnter with the entering car's collider, and
 * rivals are bare colliders tagged with their names.
 */
using UnityEngine;
using Xunit;

public class FinishTests : GameTest
{
    /// <summary>
    /// The bonus is a static field that the finish reads, so it is set before the trigger fires.
    /// </summary>
    static void Enter(string finish, string make, float bonus)
    {
        carbasiccontroller.BonusCashEarned = bonus;
        Scenes.Get(finish).SendMessage("OnTriggerEnter", Scenes.Get(make).GetComponent<Collider>());
    }

    [Theory]
    [InlineData("Level_05", 2000, 250)]
    [InlineData("Level_72", 20000, 2250)]
    public void FinishingFirstPaysTheLevelsCashAndAReplayPaysLess(string level, float cash, float replay)
    {
        OpenLevel(level, "Porsche");
        EngineLoop.Step();
        Enter("FinishFirst", "Porsche", 300);
        Assert.Equal((true, false, false), (On("WinScreen"), On("FinishFirst"), On("CarCTRLS")));
        Assert.Equal((cash.ToString(), "300", cash + 300), (Text("CashEarned"), Text("BonusCashEarned"), PlayerPrefs.GetFloat("Points")));
        // The flag key takes the level's digits: "Level_05".Substring(6) is "05".
        Assert.Equal(1, PlayerPrefs.GetInt("LevelUnlocked" + level.Substring(6)));

        OpenLevel(level, "Porsche");
        EngineLoop.Step();
        Enter("FinishFirst", "Porsche", 0);
        // With no bonus, the replay adds only its reduced sum: 2000 + 300 + 250 = 2550 for
        // Level_05.
        Assert.Equal((replay.ToString(), cash + 300 + replay), (Text("CashEarned"), ScoreManager.Points));
    }

    [Fact]
    public void ARivalFinishingFirstShowsTheDeadline()
    {
        OpenLevel("Level_05");
        EngineLoop.Step();
        // A rival tagged EMercedes crosses first, so the player's later finish shows the deadline
        // and pays nothing.
        Scenes.Get("FinishFirst").SendMessage("OnTriggerEnter", Car("EMercedes"));
        Enter("FinishFirst", "Fiat", 300);
        Assert.Equal((true, false, false, 0f), (On("DeadLine"), On("FinishFirst"), On("WinScreen"), ScoreManager.Points));
    }

    [Fact]
    public void TheFinishLinePaysFromItsOwnTable()
    {
        OpenLevel("Level_03");
        EngineLoop.Step();
        Enter("FinishLine", "Fiat", 10);
        Assert.Equal(("1500", false, 1510f), (Text("CashEarned"), On("StopWatch"), PlayerPrefs.GetFloat("Points")));
        OpenLevel("Level_03");
        EngineLoop.Step();
        Enter("FinishLine", "Fiat", 10);
        // The first finish pays 1500 + 10 = 1510, and the replay's 250 + 10 brings the total to
        // 1770.
        Assert.Equal(("250", 1770f, 1), (Text("CashEarned"), ScoreManager.Points, PlayerPrefs.GetInt("LevelUnlocked03")));
    }

    [Fact]
    public void TheDeadlineAndTheWaterLoseAndBankTheCash()
    {
        OpenLevel("Level_01");
        Deadline deadline = Scenes.Get("DeadLine").AddComponent<Deadline>();
        deadline.LoseScreenFirst = Scenes.Get("LoseScreen");
        Scenes.Fill(deadline);
        WaterScript water = Make("Water").AddComponent<WaterScript>();
        (water.LoseScreen, water.CarCTRLS) = (Scenes.Get("LoseScreen"), Scenes.Get("CarCTRLS"));
        selfdestruct gone = Make("Arrow").AddComponent<selfdestruct>();
        (gone.Winscreen, gone.LoseScreen) = (Scenes.Get("WinScreen"), Scenes.Get("LoseScreen"));
        Steps(2);
        Scenes.Get("DeadLine").SetActive(true);
        EngineLoop.Step();
        carbasiccontroller.BonusCashEarned = 40;
        Assert.True(gone.gameObject);

        // A rival entering the deadline leaves the lose screen off; only the player's car triggers
        // it.
        Scenes.Get("DeadLine").SendMessage("OnTriggerEnter", Car("EFiat"));
        Assert.False(On("LoseScreen"));
        Scenes.Get("DeadLine").SendMessage("OnTriggerEnter", Scenes.Get("Fiat").GetComponent<Collider>());
        Assert.Equal((true, false, "0", "40", 40f), (On("LoseScreen"), On("CarCTRLS"), Text("CashEarned"), Text("BonusEarned"), PlayerPrefs.GetFloat("Points")));
        EngineLoop.Step();
        // The arrow is gone only after the next frame, since Destroy just queues it.
        Assert.False(gone.gameObject);

        water.SendMessage("OnTriggerEnter", Car("Mustang"));
        // The water banks the same 40 bonus again, so 40 + 40 = 80.
        Assert.Equal(80f, PlayerPrefs.GetFloat("Points"));
    }
}
