/*
 * Drives single scripts frame by frame and checks the texts they write, the GUI labels that
 * Engine.Drawn collects, the scene they load and the quit request. Key presses, clicks and object
 * positions are set between frames, and the last test checks which objects survive a scene load.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 7 and 10 to 13, and what a scene load keeps.</summary>
public class SceneTests : GameTest
{
    [Fact]
    public void EachWPressCountsOnceAndTheHudWritesItsCountAndGreeting()
    {
        GameObject display = new GameObject("VirtualDisplay");
        Text score = Add<Text>("TextScore");
        score.transform.parent = display.transform;
        Text greeting = Add<Text>("MyText");
        Add<HudScript>().fooText = score.gameObject;
        WithText<ScoreManager>(out Text scoreText);
        Add<PointScript>();
        // The count is static and lives on across tests, so it is set to zero first.
        PointScript.playerScore = 0;
        Engine.Frame(1 / 60f);

        Engine.SetKey(KeyCode.W, true);
        // W is held for 30 frames yet counts only once, in both texts and in the static count.
        Run(0.5f);
        Assert.Equal("Score: 1", scoreText.text);
        Assert.Equal("Count: 1", score.text);
        Assert.Equal(1, PointScript.playerScore);
        Assert.Equal("Hey, I'm some randoms score !!", greeting.text);
    }

    [Fact]
    public void ScriptsAskForTheirScenesOnTimeAndQuit()
    {
        InfoSceneLoader loader = Add<InfoSceneLoader>();
        loader.levelToLoad = "Level_03";
        loader.intTimeLeft = 2;
        Add<ApplicationQuit>();
        Run(1.9f);
        Assert.Equal("", Scene);
        // Quit is already requested within the first frames, long before the scene load.
        Assert.True(Engine.QuitRequested);
        // Between 1.9 and 2.1 seconds the 2-second wait ends and Level_03 loads.
        Run(0.2f);
        Assert.Equal("Level_03", Scene);

        Add<LoadLevel01>();
        Engine.Frame(1 / 60f);
        Assert.Equal("Level_01_B", Scene);
    }

    [Fact]
    public void ARoadBlockOrPlayerTouchReloadsLevel01()
    {
        DestroyRoadBlock reloader = Add<DestroyRoadBlock>();
        reloader.gameObject.AddComponent<Rigidbody>();
        reloader.gameObject.AddComponent<Collider>().isTrigger = true;
        Collider other = Add<Collider>("Wall");
        // An untagged collider in the same spot reloads nothing.
        Run(0.5f);
        Assert.Equal("", Scene);

        other.gameObject.tag = "RoadBlock";
        // Moving the tagged block away and back gives a fresh touch after the tag change.
        other.transform.position = new Vector3(0, 0, 5);
        Run(0.1f);
        other.transform.position = new Vector3();
        Run(0.1f);
        Assert.Equal("Level_01", Scene);
        Assert.True(other.gameObject == null);
    }

    [Fact]
    public void StartupCameraMovesAfterSecondTenAndShowTimeHidesTheClock()
    {
        StartupCamera2 camera = Add<StartupCamera2>();
        for (int i = 0; i < 10; i++)
        {
            Engine.Frame(1);
        }
        // Ten one-second frames leave the camera at 371 and the clock label at 10 seconds; the
        // eleventh frame moves the camera to -21.
        Assert.Equal(371, camera.transform.position.x);
        Assert.Contains(Engine.Drawn, d => d.text == "Playtime = 0 Days 0 Hours 0 Minutes 10 Seconds");

        Engine.Frame(1);
        Assert.Equal(-21, camera.transform.position.x);

        // Clicking ShowTime turns the Playtime label off from the next frame.
        Engine.Click("ShowTime");
        Engine.Frame(1);
        Assert.DoesNotContain(Engine.Drawn, d => d.text.StartsWith("Playtime"));
    }

    [Fact]
    public void AnImpactSpawnsTheExplosionAndTheObjectIsGoneOneSecondLater()
    {
        Explosion bomb = Add<Explosion>("Bomb");
        bomb.gameObject.AddComponent<Rigidbody>();
        bomb.gameObject.AddComponent<Collider>();
        bomb.transform.position = new Vector3(5, 0, 0);
        bomb.explosion = Add<Text>("Boom").gameObject;
        // The ground overlaps the bomb half a metre up, so the two meet in the first frames.
        Add<Collider>("Ground").transform.position = new Vector3(5, 0.5f, 0);
        Run(0.5f);

        GameObject clone = GameObject.Find("Boom(Clone)");
        Assert.Equal(5, clone.transform.position.x);
        Assert.NotNull(clone.GetComponent<Text>());
        // The bomb is still there 0.5 s in and is gone by 1.1 s.
        Assert.True(bomb.gameObject != null);
        Run(0.6f);
        Assert.True(bomb.gameObject == null);
    }

    [Fact]
    public void MainMenuDrawsItsPlayButton()
    {
        Add<MainMenu>();
        Engine.Frame(1 / 60f);
        Assert.Contains(Engine.Drawn, d => d.text == "Play");
    }

    [Fact]
    public void ASceneLoadKeepsOnlyTheFirstGameControlAndCentralData()
    {
        GameControl control = Add<GameControl>();
        CentralData data = Add<CentralData>();
        GameObject plain = new GameObject("Plain");
        Engine.Frame(1 / 60f);
        GameControl secondControl = Add<GameControl>();
        CentralData secondData = Add<CentralData>();
        Engine.Frame(1 / 60f);
        // The later copies are removed by the next frame.
        Assert.True(secondControl == null && secondData == null);

        Application.LoadLevel("level01");
        Engine.Frame(1 / 60f);
        Assert.Equal("level01", Scene);
        // Loading destroys the plain object, while the first GameControl and CentralData stay and
        // are still the shared instances.
        Assert.True(plain == null);
        Assert.Same(control, GameControl.gameControl);
        Assert.Same(data, CentralData.centralData);
        Assert.True(control != null && data != null);
    }
}
