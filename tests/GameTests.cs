/*
 * Runs the example program with chosen arguments, captures what it prints and checks single lines;
 * two tests drive components directly through the stub engine. Messenger, Score.sc and the stub's
 * static lists are never reset, so objects from earlier runs stay registered.
 */
using System;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

public class GameTests
{
    static string[] Run(params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // The entry point takes string[] args, so the array is wrapped as the single element of
        // the argument list.
        typeof(Score).Assembly.EntryPoint.Invoke(null, new object[] { args });
        return output.ToString().Split('\n');
    }

    [Fact]
    public void HudShowsEachTotalAndHidesOnDeath() =>
        Assert.Equal(new[] { "HUD 150<color=#e9a359>pts</color>", "HUD 190<color=#e9a359>pts</color>", "HUD shown False" },
            Run("150", "40").Where(line => line.StartsWith("HUD")).Take(3));

    [Fact]
    public void PopupShowsItsPointsRisesAndHides() => Assert.Contains("popup 7 rose 1.4, hidden True", Run("7"));

    [Fact]
    public void DotOfTheLostHitPointTurnsBlack() => Assert.Contains("dots white white black - -", Run());

    [Fact]
    public void FinalScoreShowsTheGamesScore() => Assert.Contains("final 2190", Run("150", "40", "2000"));

    [Fact]
    public void FinalDigitsShowLeadingZerosAfterTheReset() => Assert.Contains("digits 0190", Run("150", "40"));

    [Fact]
    public void LogoBobsWithinOneOverAmplitude()
    {
        var logo = new GameObject().AddComponent<Logo_float>();
        logo.amplitude = 4;
        logo.transform.position.y = 2;
        var heights = Enumerable.Range(0, 400).Select(i => { GameObject.Frame(); return logo.transform.position.y; }).ToList();
        // With amplitude 4 around a start height of 2, the 400 frames (about 6.7 s of Time.time)
        // must reach about 2 minus and plus 1/4.
        Assert.InRange(heights.Min(), 1.75f, 1.8f);
        Assert.InRange(heights.Max(), 2.2f, 2.25f);
    }

    [Fact]
    public void DisabledScoreUIIgnoresScoresAndIsRegisteredOnce()
    {
        var hud = new GameObject().AddComponent<ScoreUI>();
        hud.textField = new TextMeshProUGUI();
        hud.gameObject.SetActive(false);
        hud.gameObject.SetActive(true);
        // The off-and-on toggle above must leave updates working, and the later 7, sent while
        // disabled, must leave the text unchanged.
        Messenger.Broadcast(EventName.ScoreUpdated_int, 6);
        hud.gameObject.SetActive(false);
        Messenger.Broadcast(EventName.ScoreUpdated_int, 7);
        Assert.StartsWith("6", hud.textField.text);
    }
}
