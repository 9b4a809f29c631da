/*
 * Checks that GameControl's pass flags survive a save file, that a bad or missing file leaves them
 * alone, and that the level-select images follow them. Pass sets a flag by reflection on the
 * shared GameControl, and on its frame GameLoadSaver writes or reads the file in dataPath,
 * depending on whether saveData or loadData is set.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 8 and 9: keeping progress, and the level-select colours.</summary>
public class ProgressTests : GameTest
{
    string SaveFile => Path.Combine(dataPath, "playerInfo.dat");

    static void Pass(int level)
    {
        // The :00 format builds names such as level01IsPassed and level18IsPassed.
        typeof(GameControl).GetField($"level{level:00}IsPassed").SetValue(GameControl.gameControl, true);
    }

    [Fact]
    public void ProgressSavedInOneSceneLoadsInAFreshGame()
    {
        Add<GameControl>();
        Engine.Frame(1 / 60f);
        Pass(1);
        Pass(18);
        Add<GameLoadSaver>().saveData = true;
        Engine.Frame(1 / 60f);
        Assert.True(File.Exists(SaveFile));

        // Reset wipes every object, so only the file can carry the flags into the new GameControl.
        Engine.Reset();
        Add<GameControl>();
        Add<GameLoadSaver>().loadData = true;
        Engine.Frame(1 / 60f);
        Assert.True(GameControl.gameControl.level01IsPassed);
        Assert.True(GameControl.gameControl.level18IsPassed);
        Assert.False(GameControl.gameControl.level02IsPassed);
    }

    [Fact]
    public void AMalformedOrMissingFileChangesNothingAndDeleteSaveRemovesTheFile()
    {
        GameControl control = Add<GameControl>();
        Engine.Frame(1 / 60f);
        control.level03IsPassed = true;
        File.WriteAllText(SaveFile, "{ not json");
        // A file that is not JSON leaves the flag that was already set as it was.
        control.Load();
        Assert.True(control.level03IsPassed);

        control.DeleteSave();
        Assert.False(File.Exists(SaveFile));
        // With no file at all, Load likewise changes nothing.
        control.Load();
        Assert.True(control.level03IsPassed);
    }

    [Fact]
    public void TheAdsCounterAddsAndResets()
    {
        GameControl control = Add<GameControl>();
        control.AddAdsCounter();
        Assert.Equal(2, control.adsCounter);
        control.ResetAdsCounter();
        Assert.Equal(0, control.adsCounter);
    }

    [Theory]
    [InlineData(0, "GOOOOORRRRRRRRRRRR")]
    [InlineData(1, "GGOOOORRRRRRRRRRRR")]
    [InlineData(6, "GGGGGGGOOOOORRRRRR")]
    [InlineData(17, "GGGGGGGGGGGGGGGGGG")]
    public void LevelSelectColoursFollowTheHighestPassedLevel(int passed, string colours)
    {
        Add<GameControl>();
        SelectionMenuActivator menu = Add<SelectionMenuActivator>();
        RawImage[] images = Images(menu);
        Engine.Frame(1 / 60f);
        for (int level = 1; level <= passed; level++)
        {
            Pass(level);
        }
        // A second frame lets the menu redraw after the flags are set.
        Engine.Frame(1 / 60f);

        // Each button's images are declared red, orange, green; exactly one of them is on.
        string shown = string.Concat(images.Chunk(3).Select(b => Lit(b) switch { "100" => 'R', "010" => 'O', "001" => 'G', _ => '?' }));
        // For example, with 6 levels passed, levels 1 to 7 are green, 8 to 12 orange and 13 to 18
        // red; a '?' marks a button that does not have exactly one image on.
        Assert.Equal(colours, shown);
    }

    [Fact]
    public void ButtonActivatorShowsLevelOneGreenAndLevelTwoByItsSavedPass()
    {
        ButtonActivator buttons = Add<ButtonActivator>();
        RawImage[] images = Images(buttons);
        PlayerPrefs.SetInt("level01IsPassed", 1);
        Engine.Frame(1 / 60f);
        // Of the twelve images, only two of the first four are on: level one's green, and level
        // two's as set by the pass saved in PlayerPrefs.
        Assert.Equal("0101" + new string('0', 8), Lit(images));
    }
}
