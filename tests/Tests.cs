/*
 * Checks each game script by capturing what it prints to Console, and checks the label wording for
 * each language and limit type. Output swaps Console for one action; Activate and Label build and
 * activate a fresh object. PlayerPrefs, Application.productName and LevelManager.THIS are static,
 * so their values carry over between tests.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class: the stand-ins share static state and Console, so the tests run in sequence.
public class Tests
{
    static string Output(Action action)
    {
        var output = new StringWriter();
        // Console stays on this writer afterwards; the next call replaces it.
        Console.SetOut(output);
        action();
        return output.ToString();
    }

    static string Activate<T>() where T : Component, new()
    {
        var game = new GameObject();
        game.AddComponent<T>();
        return Output(() => game.SetActive(true));
    }

    static string Label()
    {
        var label = new GameObject();
        var text = label.AddComponent<Text>();
        label.AddComponent<MovesLabel>();
        label.SetActive(true);
        // Stays null if nothing assigned it, since Text.text starts null.
        return text.text;
    }

    [Fact]
    public void AwakeReportsTheConversion() =>
        Assert.Contains("id YOUR_CONVERSION_ID, label YOUR_CONVERSION_LABEL, value 0.00", Activate<AdwordsConversionInit>());

    [Fact]
    public void StartRegistersWithOneSignal() =>
        Assert.Contains("app YOUR_ONESIGNAL_APP_ID, Google project YOUR_GOOGLE_PROJECT_NUMBER", Activate<myPushNotificationScript>());

    [Fact]
    public void OpenMoreOpensTheMoreGamesPage() =>
        Assert.Contains("OpenURL: http://moregames.example", Output(new GameObject().AddComponent<openMoreUrl>().openMore));

    [Fact]
    public void AnalyticsLogsTheStartAndTheSavedLevelOrLevelOne()
    {
        Application.productName = "Match3";
        var game = new GameObject();
        var tracker = game.AddComponent<GoogleAnalyticsTracker>();
        tracker.googleAnalytics = game.AddComponent<GoogleAnalyticsV3>();
        // The next assertion expects activation to have passed the product name to the analytics
        // component.
        game.SetActive(true);
        Assert.Equal("Match3", tracker.googleAnalytics.productName);
        Assert.Contains("screen Match3 has started!", Output(tracker.sendAppStarted));
        // No OpenLevel key exists yet, so the level reads 1; the fields run category / action /
        // label / value.
        Assert.Contains("Levels / Level: 1 has started! / Level / 1", Output(tracker.sendLevelStarted));
        PlayerPrefs.SetInt("OpenLevel", 3);
        // With OpenLevel at 3, the action names level 3 while the event value stays 1.
        Assert.Contains("Levels / Level: 3 has been completed! / Level / 1", Output(tracker.sendLevelCompleted));
    }

    [Theory]
    [InlineData("en", LimitType.moves, "Moves")]
    [InlineData("en", LimitType.time, "Timer:")]
    [InlineData("tr", LimitType.moves, "Hamle")]
    [InlineData("tr", LimitType.time, "Zaman:")]
    public void MovesLabelNamesTheLimitInTheSystemLanguage(string culture, LimitType limit, string wording)
    {
        CultureInfo.CurrentUICulture = new CultureInfo(culture);
        var level = new GameObject();
        level.AddComponent<LevelManager>().limitType = limit;
        // Awake stores this manager in the static THIS before Label builds the label.
        level.SetActive(true);
        Assert.Equal(wording, Label());
    }

    [Fact]
    public void MovesLabelKeepsItsTextWithoutALevelManager()
    {
        // Clears any manager an earlier test left in the static field.
        LevelManager.THIS = null;
        Assert.Null(Label());
    }
}
