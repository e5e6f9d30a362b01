/*
 * Tests the car controller on the first level at 0.02-second frames: torque held at zero at the
 * start, steering eased toward 30 degrees at a per-make rate, reverse and brake lights, the
 * speedometer, bonus cash at an rpm threshold, the torque cut by a win screen, and which car's
 * controls are on. Speed is faked by writing the wheel colliders' rpm.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DrivingTests : GameTest
{
    /// <summary>
    /// OpenLevel has already stepped once, and this second Step is what starts the car scripts. The
    /// controller is then read from the object named after the make.
    /// </summary>
    static carbasiccontroller Drive(string level, string make)
    {
        OpenLevel(level, make);
        EngineLoop.Step();
        return Scenes.Get(make).GetComponent<carbasiccontroller>();
    }

    static void Wheels(carbasiccontroller car, float rpm)
    {
        foreach (WheelCollider wheel in new[] { car.WheelFL, car.WheelFR, car.WheelRL, car.WheelRR })
        {
            wheel.rpm = rpm;
        }
    }

    [Fact]
    public void TheCarDrivesSteersReversesAndShowsItsSpeed()
    {
        PlayerPrefs.SetFloat("Fiatmaxspeed", 130);
        carbasiccontroller car = Drive("Level_01", "Fiat");
        // Rear torque stays zero through 94 more frames and is full, 2600 on each rear wheel, ten
        // frames later.
        Steps(94);
        Assert.Equal(0, car.WheelRL.motorTorque);
        Steps(10);
        Assert.Equal((2600f, 2600f), (car.WheelRL.motorTorque, car.WheelRR.motorTorque));

        EngineLoop.PressKeyDown(KeyCode.LeftArrow);
        EngineLoop.Step();
        Assert.Equal(-30 * 7 * 0.02f, car.WheelFL.steerAngle, 3);
        EngineLoop.Step();
        // Each frame eases the angle 7 × 0.02 = 14% of the way to -30. That gives -4.2 after the
        // first frame, then -4.2 - 25.8 × 0.14 ≈ -7.81 after the second.
        Assert.Equal(-4.2f - 25.8f * 7 * 0.02f, car.WheelFL.steerAngle, 3);
        EngineLoop.PressKeyUp(KeyCode.LeftArrow);
        EngineLoop.PressKeyDown(KeyCode.DownArrow);
        EngineLoop.Step();
        Assert.Equal((0f, -2600f, car.BrakeLightsOn), (car.WheelFR.steerAngle, car.WheelRL.motorTorque, car.TailLights.material.mainTexture));
        EngineLoop.PressKeyUp(KeyCode.DownArrow);
        EngineLoop.Step();
        Assert.Equal((2600f, car.BrakeLightsOff), (car.WheelRL.motorTorque, car.TailLights.material.mainTexture));

        Wheels(car, 900);
        EngineLoop.Step();
        Assert.Equal("119", car.Speedometer.text);
        // A reading of 119 on a 220 scale, over a 170-degree sweep from 90, gives 90 - 91.95 =
        // -1.95. It reads back as 358.05 because eulerAngles lie in 0 to 360.
        Assert.Equal(90 - 170 * 119 / 220f + 360, car.SpeedoMeterPin.transform.eulerAngles.z, 2);
        Assert.Equal(("0", "4"), (Text("CompletedCheckPoints"), Text("TotalCheckPoints")));

        car.Brake();
        Assert.Equal((0f, car.BrakeLightsOn), (car.WheelRL.motorTorque, car.TailLights.material.mainTexture));
    }

    [Fact]
    public void SteeringFollowsTheMakesRate()
    {
        carbasiccontroller car = Drive("Level_01", "Mercedes");
        car.turnright();
        // The Mercedes rate of 15 moves one call 15 × 0.02 = 30% of the way to 30, so 9 degrees.
        Assert.Equal(30 * 15 * 0.02f, car.WheelFR.steerAngle, 3);
        car.noturn();
        Assert.Equal(0, car.WheelFR.steerAngle);
    }

    [Theory]
    [InlineData("Fiat", 750, 0)]
    [InlineData("Fiat", 758, 2)]
    [InlineData("Honda", 758, 0)]
    public void BonusCashIsEarnedOnlyAtTheMakesThreshold(string make, float rpm, float bonus)
    {
        carbasiccontroller car = Drive("Level_01", make);
        Wheels(car, rpm);
        // The Fiat's threshold lies between 750 and 758 rpm, and the Honda's lies above 758.
        Steps(40);
        Assert.Equal(bonus, carbasiccontroller.BonusCashEarned);
    }

    [Fact]
    public void AWinOrLoseScreenCutsTheTorque()
    {
        carbasiccontroller car = Drive("Level_01", "Fiat");
        Steps(110);
        Scenes.Get("WinScreen").SetActive(true);
        car.Race();
        EngineLoop.Step();
        Assert.Equal(0, car.WheelRR.motorTorque);
    }

    [Fact]
    public void TheShownCarsControlsAreOnAndABannerIsRequested()
    {
        OpenLevel("Level_01", "Fiat");
        Steps(2);
        Assert.True(On("FiatControls"));
        Scenes.Get("Fiat").SetActive(false);
        Scenes.Get("Hyundai").SetActive(true);
        EngineLoop.Step();
        Assert.True(On("HyundaiControls"));
        Assert.False(On("FiatControls") || On("PorscheControls") || On("MercedesControls"));
        Assert.Equal(1, AdManager.Instance.BannersRequested);
    }
}
