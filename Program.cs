// The start: plays the engine's part, making the objects, waking them and pressing the buttons.
using UnityEngine;
using UnityEngine.UI;

Application.productName = "Match3";
Application.bundleIdentifier = "com.example.match3";
Application.version = "1.0";
// The first argument, if any, becomes the saved level; int.Parse throws FormatException on a
// non-number.
if (args.Length > 0) PlayerPrefs.SetInt("OpenLevel", int.Parse(args[0]));

var game = new GameObject();
var levelManager = game.AddComponent<LevelManager>();
// The second argument must be exactly "moves" or "time", since Enum.Parse is case-sensitive and
// throws otherwise.
if (args.Length > 1) levelManager.limitType = Enum.Parse<LimitType>(args[1]);
var tracker = game.AddComponent<GoogleAnalyticsTracker>();
tracker.googleAnalytics = game.AddComponent<GoogleAnalyticsV3>();
game.AddComponent<AdwordsConversionInit>();
game.AddComponent<myPushNotificationScript>();
var more = game.AddComponent<openMoreUrl>();
// Activating after every component is added lets LevelManager set THIS before the label below is
// activated.
game.SetActive(true);

var label = new GameObject();
var text = label.AddComponent<Text>();
label.AddComponent<MovesLabel>();
label.SetActive(true);
Console.WriteLine("Moves label: " + text.text);

tracker.sendAppStarted();
tracker.sendLevelStarted();
tracker.sendLevelCompleted();
more.openMore();
