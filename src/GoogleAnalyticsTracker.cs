/*
 * Reports app start and level start or completion to a GoogleAnalyticsV3 component assigned in the
 * inspector. Each send method first copies the product name, bundle identifier and version from
 * Application into that component, then logs a screen view or a "Levels" event. Level numbers come
 * from the "OpenLevel" PlayerPrefs key, falling back to 1 when it is unset.
 */
using UnityEngine;
using UnityEngine.UI;

public class GoogleAnalyticsTracker : MonoBehaviour {

	public GoogleAnalyticsV3 googleAnalytics;

    /// <summary>
    /// googleAnalytics must already be assigned when this runs, because it is dereferenced straight
    /// away.
    /// </summary>
    private void Awake()
    {
        googleAnalytics.productName = Application.productName;
        googleAnalytics.bundleIdentifier = Application.bundleIdentifier;
        googleAnalytics.bundleVersion = Application.version;
    }

    public void sendAppStarted()
    {
        googleAnalytics.productName = Application.productName;
        googleAnalytics.bundleIdentifier = Application.bundleIdentifier;
        googleAnalytics.bundleVersion = Application.version;
        googleAnalytics.LogScreen(Application.productName + " has started!");
    }

    public void sendLevelStarted()
    {
        googleAnalytics.productName = Application.productName;
        googleAnalytics.bundleIdentifier = Application.bundleIdentifier;
        googleAnalytics.bundleVersion = Application.version;
        int level;
        if (PlayerPrefs.HasKey("OpenLevel"))
        {
            level = PlayerPrefs.GetInt("OpenLevel");
        }
        else
        {
            level = 1;
        }
        // The level appears only in the action text, so an OpenLevel of 3 gives "Level: 3 has
        // started!". The event value is always 1.
        googleAnalytics.LogEvent("Levels", "Level: " + level + " has started!", "Level", 1);
    }

    public void sendLevelCompleted()
    {
        googleAnalytics.productName = Application.productName;
        googleAnalytics.bundleIdentifier = Application.bundleIdentifier;
        googleAnalytics.bundleVersion = Application.version;
        int level;
        if (PlayerPrefs.HasKey("OpenLevel"))
        {
            level = PlayerPrefs.GetInt("OpenLevel");
        }
        else
        {
            level = 1;
        }
        // This builds the same event as sendLevelStarted, with only the action text changed.
        googleAnalytics.LogEvent("Levels", "Level: " + level + " has been completed!", "Level", 1);
    }
}
