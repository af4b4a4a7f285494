/*
 * Drives Carrera frame by frame and checks the resulting GUI texts, stored best time, console
 * output and loaded level. The constructor resets the static finish flag, the loaded level and the
 * prefs file, then captures the console, so each test starts clean.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that the scripts' static state and the console are never shared by two tests at once.
public class RaceTests
{
    readonly StringWriter output = new StringWriter();

    public RaceTests()
    {
        MedirTiempo.terminado = false;
        Application.loadedLevelName = null;
        File.Delete(PlayerPrefs.FileName);
        Console.SetOut(output);
    }

    [Fact]
    public void ClocksRunInTheAirAndMetaStartsOrStopsThem()
    {
        var race = new Carrera();
        race.Frame("0.5 road");
        race.Frame("0.125 -");
        Assert.Equal("0", race.tiempo1.text);
        Assert.Equal("Time Elapsed\n0", race.tiempo.text);
        race.Frame("0.25 Meta");
        race.Frame("0.125 -");
        // 0.375 is the 0.25 of the Meta frame plus the 0.125 after it; the first 0.625 seconds are
        // not counted.
        Assert.Equal("0.375", race.tiempo1.text);
        Assert.Equal("Time Elapsed\n0.375", race.tiempo.text);
        Assert.Equal("Time elapse\n0.625", race.guiTime.text);
    }

    [Fact]
    public void StoredBestShowsWhenTheSceneLoads()
    {
        PlayerPrefs.SetFloat("BestTime96", 12.5f);
        PlayerPrefs.SetString("PlayerName", "Ana");
        Assert.Equal("Best Time\nTime: 12.5\nName: Ana", new Carrera().highScore.text);
    }

    [Theory]
    [InlineData(0.5f, 0.25f, "Player")]
    [InlineData(0.1f, 0.1f, "Ana")]
    public void FinishedRunUnderTheBestIsStored(float best, float stored, string name)
    {
        PlayerPrefs.SetFloat("BestTime96", best);
        PlayerPrefs.SetString("PlayerName", "Ana");
        var race = new Carrera();
        race.Frame("0.25 road");
        // A best of 0.5 is expected to give way to 0.25 under the name Player; a best of 0.1 keeps
        // both keys.
        race.Frame("0.125 Meta");
        new Carrera().Frame("0.1 road");
        Assert.Equal(stored, PlayerPrefs.GetFloat("BestTime96"));
        Assert.Equal(name, PlayerPrefs.GetString("PlayerName"));
    }

    [Fact]
    public void OkButtonHidesOnAClickInsideIt()
    {
        var race = new Carrera();
        race.Frame("0.1 road click 500 160");
        Assert.True(race.mejor.isVisible);
        // Only the second point is expected to fall inside the OK button's Rect.
        race.Frame("0.1 road click 600 160");
        Assert.False(race.mejor.isVisible);
    }

    [Fact]
    public void CheckpointTakesALapForEachCheckpointAndEndsTheGame()
    {
        var race = new Carrera();
        race.Frame("0.1 road enter checkpoint");
        // From the score of 3 set in Carrera, one checkpoint shows LAPS 2; entering road must not
        // count.
        race.Frame("0.1 road enter road");
        Assert.Contains("LAPS 2", output.ToString());
        Assert.DoesNotContain("LAPS 1", output.ToString());
        race.Frame("0.1 road enter checkpoint");
        Assert.Null(Application.loadedLevelName);
        // Once PanelGameOver loads, Frame returns false because loadedLevelName is no longer null.
        Assert.False(race.Frame("0.1 road enter checkpoint"));
        Assert.Equal("PanelGameOver", Application.loadedLevelName);
    }

    [Theory]
    [InlineData("exitt", "PanelGameOver")]
    [InlineData("panel", "cochespruebaconf")]
    public void ClickShowsAnAdThenLoadsItsLevel(string target, string level)
    {
        Assert.False(new Carrera().Frame("0.1 road click " + target));
        // The ad line must print before the stub's LoadLevel line.
        Assert.Matches("interstitial ad.*\\s+LoadLevel " + level, output.ToString());
    }

    [Fact]
    public void FinishTriggerLoadsFelicidades()
    {
        Assert.False(new Carrera().Frame("0.1 road enter Finish"));
        Assert.Equal("felicidades", Application.loadedLevelName);
    }
}
