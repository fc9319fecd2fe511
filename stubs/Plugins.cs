// Plain stand-ins for outside plug-ins that no registry serves: each call prints what it would send.
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour
{
    public string productName, bundleIdentifier, bundleVersion;

    public void LogScreen(string title) => Send("screen " + title);

    public void LogEvent(string category, string action, string label, long value) =>
        Send($"event {category} / {action} / {label} / {value}");

    void Send(string hit) => Console.WriteLine($"Google Analytics ({productName}, {bundleIdentifier}, {bundleVersion}): {hit}");
}

public static class AdWordsConversionReporter
{
    public static void Init(string text, bool flag, string conversionId, string label, string value) =>
        Console.WriteLine($"AdWords conversion: id {conversionId}, label {label}, value {value}");
}

public static class OneSignal
{
    public delegate void NotificationReceived(string message, Dictionary<string, object> additionalData, bool isActive);

    /// <summary>
    /// This stub never calls the handler; OneSignal calls it per notification.
    /// </summary>
    public static void Init(string appId, string googleProjectNumber, NotificationReceived handler) =>
        Console.WriteLine($"OneSignal registration: app {appId}, Google project {googleProjectNumber}");
}
