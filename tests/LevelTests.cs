/*
 * Builds each level the way its scene holds it, moves the engine on frame by frame, and checks the
 * HUD texts, the lit bar images and the scene that gets loaded. Between frames the tests change
 * positions, velocities or the shared CentralData ball count to reach or miss each goal. An empty
 * Scene name means no scene has been loaded yet.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 4 to 6: a level's goals and HUD, hitting balls and road blocks, the earlier goal scripts.</summary>
public class LevelTests : GameTest
{
    /// <summary>A level as its scene holds it: the kept GameControl and CentralData, the car, the HUD.</summary>
    static DisplayManager Level(string levelName, Transform car)
    {
        Add<GameControl>();
        Add<CentralData>();
        DisplayManager display = Add<DisplayManager>();
        display.levelName = levelName;
        display.carObject = car;
        // Reuses the car's own Rigidbody when it has one, as Car() gives, so speed is read from
        // the body the car moves; a bare Transform gets a new Rigidbody.
        display.rb = car.GetComponent<Rigidbody>() ?? car.gameObject.AddComponent<Rigidbody>();
        display.startLineObject = new GameObject("StartLine").transform;
        display.timeText = Add<Text>();
        display.speedText = Add<Text>();
        display.distanceText = Add<Text>();
        display.spheresText = Add<Text>();
        return display;
    }

    static string Hud(DisplayManager d)
    {
        // Joins time, speed, distance and balls with " | " so that one assertion checks the whole
        // HUD.
        return $"{d.timeText.text} | {d.speedText.text} | {d.distanceText.text} | {d.spheresText.text}";
    }

    [Fact]
    public void DrivingTheDistanceGoalPassesTheLevel()
    {
        CarControllerV001 car = Car();
        DisplayManager display = Level("level01", car.transform);
        car.Throttle(1);
        // One frame after full throttle, the timer already shows 45 of level01's 46 seconds and
        // the speed is still 0.
        Engine.Frame(1 / 60f);
        Assert.Equal("45 / 46 | 0 KM/U | 0 / 900 | 0 / 0", Hud(display));

        // Run(5) is 300 frames of 1/60 s; after them 40 seconds remain and the speed has three
        // digits starting with 1.
        Run(5);
        Assert.Matches(@"^40 / 46 \| 1[0-9]{2} KM/U \| [0-9]+ / 900 \| 0 / 0$", Hud(display));
        // Fifteen more seconds, 20 in all, carry the car past the 900 goal before the 46 seconds
        // run out.
        Run(15);
        Assert.Equal("MissionPassed", Scene);
        Assert.True(GameControl.gameControl.level01IsPassed);
    }

    [Fact]
    public void ADistanceLevelPassesAtItsGoalAndNotOneMetreBefore()
    {
        Transform car = new GameObject("Car").transform;
        Level("level03", car);
        // 699.9 is a tenth short of level03's 700 goal and a full second there loads nothing, so
        // the goal counts as reached only at 700 itself.
        car.position = new Vector3(0, 0, 699.9f);
        Run(1);
        Assert.Equal("", Scene);

        car.position = new Vector3(0, 0, 700);
        Engine.Frame(1 / 60f);
        Assert.Equal("MissionPassed", Scene);
        Assert.True(GameControl.gameControl.level03IsPassed);
        Assert.False(GameControl.gameControl.level01IsPassed);
    }

    [Fact]
    public void ABallLevelPassesOnTheSharedBallCountAndIgnoresDistance()
    {
        Transform car = new GameObject("Car").transform;
        DisplayManager display = Level("level02", car);
        // A distance of 5400 would pass any distance goal, yet level02 shows ---- for distance and
        // does not pass; 27.8 m/s is 100.08 km/h, shown as 100.
        car.position = new Vector3(0, 0, 5400);
        display.rb.velocity = new Vector3(0, 0, 27.8f);
        Engine.Frame(1 / 60f);
        // The count is written straight to the shared CentralData, where Destroyer raises it when
        // the car hits a ball.
        CentralData.centralData.destroyedBalls = 7;
        Engine.Frame(1 / 60f);
        Assert.Equal("", Scene);
        Assert.Equal("45 / 46 | 100 KM/U | 5400 / ---- | 7 / 8", Hud(display));

        CentralData.centralData.destroyedBalls = 8;
        Engine.Frame(1 / 60f);
        Assert.Equal("MissionPassed", Scene);
        Assert.True(GameControl.gameControl.level02IsPassed);
    }

    [Fact]
    public void TheLevelFailsWhenItsTimeRunsBelowZero()
    {
        DisplayManager display = Level("level04", new GameObject("Car").transform);
        // Run(50.9) is 3054 frames and leaves 0.1 s of level04's 51, which reads 0; the 12 frames
        // of Run(0.2) take the time below zero.
        Run(50.9f);
        Assert.Equal("", Scene);
        Assert.Equal("0 / 51", display.timeText.text);
        Run(0.2f);
        Assert.Equal("MissionFailed", Scene);
    }

    [Fact]
    public void ABallTouchingTheCarIsRemovedAndCountedOnce()
    {
        Add<CentralData>();
        GameObject car = new GameObject("Car");
        car.AddComponent<Rigidbody>();
        car.AddComponent<Collider>();
        Destroyer destroyer = car.AddComponent<Destroyer>();
        destroyer.carObject = car.transform;
        Collider ball = Add<Collider>("Ball");
        ball.gameObject.tag = "Ball";
        ball.isTrigger = true;
        // The ball's trigger sits half a metre into the car's collider, so contact comes in the
        // first frames, and 30 frames later the ball has still been counted only once.
        ball.transform.position = new Vector3(0, 0, 0.5f);
        Run(0.5f);

        // A destroyed object compares equal to null, so this checks that the ball was removed.
        Assert.True(ball.gameObject == null);
        Assert.Equal(1, CentralData.centralData.destroyedBalls);
        Assert.Equal(1, destroyer.destroyedBalls);
    }

    [Fact]
    public void ARoadBlockFailsTheMission()
    {
        Add<CentralData>();
        Destroyer destroyer = Add<Destroyer>("Car");
        destroyer.gameObject.AddComponent<Rigidbody>();
        destroyer.gameObject.AddComponent<Collider>();
        Collider block = Add<Collider>("RoadBlock");
        block.gameObject.tag = "RoadBlock";
        Run(0.5f);

        Assert.True(block.gameObject == null);
        Assert.Equal("MissionFailed", Scene);
        Assert.Equal(0, CentralData.centralData.destroyedBalls);
    }

    [Fact]
    public void DestroyBallCountsOnlyInItsOwnField()
    {
        Add<CentralData>();
        DestroyBall catcher = Add<DestroyBall>();
        catcher.gameObject.AddComponent<Rigidbody>();
        catcher.gameObject.AddComponent<Collider>();
        Collider ball = Add<Collider>("Ball");
        ball.gameObject.tag = "Ball";
        Run(0.5f);

        Assert.True(ball.gameObject == null);
        Assert.Equal(1, catcher.destroyedBalls);
        // The shared count stays 0, so a level that reads CentralData would not see this ball.
        Assert.Equal(0, CentralData.centralData.destroyedBalls);
    }

    [Fact]
    public void DistanceManagerLightsABlockAtEachStepAndPassesAtItsGoal()
    {
        Add<GameControl>();
        DistanceManager manager = WithText<DistanceManager>(out Text text);
        manager.levelName = "level06";
        manager.firstObject = new GameObject("Start").transform;
        manager.secondObject = new GameObject("Car").transform;
        // Images fills the ten RawImage fields in declaration order, so Lit's digits follow that
        // order.
        RawImage[] blocks = Images(manager);

        manager.secondObject.position = new Vector3(0, 0, 37);
        Engine.Frame(1 / 60f);
        Assert.Equal("DISTANCE: 37", text.text);
        // At 37 of level06's 100, four of the ten blocks light; at 99 all ten are lit, yet passing
        // waits for 100.
        Assert.Equal("1111000000", Lit(blocks));
        manager.secondObject.position = new Vector3(0, 0, 99);
        Engine.Frame(1 / 60f);
        Assert.Equal("1111111111", Lit(blocks));
        Assert.Equal("", Scene);

        manager.secondObject.position = new Vector3(0, 0, 100);
        Engine.Frame(1 / 60f);
        Assert.Equal("MissionPassed", Scene);
        Assert.True(GameControl.gameControl.level06IsPassed);
    }

    [Fact]
    public void SphereManagerLightsABlockAtEachStepAndPassesAtItsGoal()
    {
        Add<GameControl>();
        Add<CentralData>();
        SphereManager manager = WithText<SphereManager>(out Text text);
        manager.levelName = "level05";
        RawImage[] blocks = Images(manager);
        Engine.Frame(1 / 60f);
        Assert.False(GameControl.gameControl.level02IsPassed);

        CentralData.centralData.destroyedBalls = 3;
        Engine.Frame(1 / 60f);
        Assert.Equal("BALLS: 3", text.text);
        // For level05's goal of 8, three balls light four blocks and seven balls light nine.
        Assert.Equal("1111000000", Lit(blocks));
        CentralData.centralData.destroyedBalls = 7;
        Engine.Frame(1 / 60f);
        Assert.Equal("1111111110", Lit(blocks));
        Assert.Equal("", Scene);

        CentralData.centralData.destroyedBalls = 8;
        Engine.Frame(1 / 60f);
        Assert.Equal("MissionPassed", Scene);
        Assert.True(GameControl.gameControl.level05IsPassed);
    }

    [Fact]
    public void TheTimeBarAndTheCountdownFailWhenTheirTimeRunsOut()
    {
        TimeManager bar = WithText<TimeManager>(out Text text);
        bar.timeLeft = 11;
        RawImage[] blocks = Images(bar);
        Timer countdown = Add<Timer>();
        countdown.timeLeft = 12;
        // After 5.5 s the 11-second bar shows 5 seconds left, with five of its ten blocks lit.
        Run(5.5f);
        Assert.Equal("5 Sec.", text.text);
        Assert.Equal("1111100000", Lit(blocks));

        Run(5.4f);
        Assert.Equal("", Scene);
        // At 11.1 s in all, the bar's 11 seconds have run out but the 12-second countdown's have
        // not, so this failure comes from the bar.
        Run(0.2f);
        Assert.Equal("MissionFailed", Scene);

        // The countdown alone, not earlier than its own time.
        Engine.Reset();
        // Engine.Reset clears the failed scene, so this countdown is checked from a fresh start.
        Add<Timer>().timeLeft = 12;
        Run(11.9f);
        Assert.Equal("", Scene);
        Run(0.2f);
        Assert.Equal("MissionFailed", Scene);
    }

    [Fact]
    public void SpeedAndDistanceReadOuts()
    {
        SpeedManager speed = WithText<SpeedManager>(out Text speedText);
        speed.rb = Add<Rigidbody>();
        speed.rb.velocity = new Vector3(0, 0, 27.8f);
        RawImage[] blocks = Images(speed);
        DistanceMeasure measure = WithText<DistanceMeasure>(out Text distanceText);
        measure.otherObject = new GameObject("Other").transform;
        measure.otherObject.position = new Vector3(3, 4, 0);
        Run(0.1f);

        Assert.Equal("100 km/h", speedText.text);
        Assert.Equal("1111000000", Lit(blocks));
        // The measuring object stays at the origin and the other sits at (3, 4, 0), so the
        // distance is the 3-4-5 triangle's 5.
        Assert.Equal("Distance: 5", distanceText.text);
    }
}
