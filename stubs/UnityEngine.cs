// A plain stand-in for the Unity engine: only what the scripts use.
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    public class Sprite { }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    }

    public class MonoBehaviour : Component { }

    public class GameObject
    {
        internal readonly List<Component> components = new();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        // As in the engine, Awake waits for activation.
        public void SetActive(bool value)
        {
            // Deactivation is ignored in this stub; Unity deactivates the object and sends
            // OnDisable.
            if (!value) return;
            // Every call resends all three messages, Awake to all components first; Unity sends
            // Awake once per component and defers Start to its first frame.
            foreach (var message in new[] { "Awake", "OnEnable", "Start" })
                foreach (var component in components)
                    component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public enum SystemLanguage { English, Turkish, Unknown }

    public static class Application
    {
        public static string productName, bundleIdentifier, version;

        public static SystemLanguage systemLanguage => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName switch
        {
            "tr" => SystemLanguage.Turkish,
            "en" => SystemLanguage.English,
            _ => SystemLanguage.Unknown,
        };

        public static void OpenURL(string url) => Console.WriteLine("OpenURL: " + url);
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new();

        public static bool HasKey(string key) => ints.ContainsKey(key);

        public static int GetInt(string key) => ints.GetValueOrDefault(key);

        public static void SetInt(string key, int value) => ints[key] = value;
    }
}

namespace UnityEngine.UI
{
    public class Text : Component { public string text; }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement { } // only so that openMoreUrl.cs's using compiles
}
