// Stand-in for the Unity engine (UnityEngine), not the engine: only the members that MainMenuControler,
// the start (example/) and the tests call. Objects belong to the scene loaded now. Sound, the browser
// and the app's end are not in this project: each reports through Debug.Log what it was asked.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        // The first active object of the loaded scene that holds a T.
        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject obj in GameObject.loaded)
            {
                T found = obj.activeSelf ? obj.GetComponent<T>() : null;
                if (found != null)
                    return found;
            }
            return null;
        }
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> loaded = new List<GameObject>();
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
            AddComponent<Transform>();
            loaded.Add(this);
        }

        public bool activeSelf { get; private set; }
        public GameObject gameObject => this;
        public Transform transform => (Transform)components[0];

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        public static void print(object message) => Debug.Log(message);
    }

    public sealed class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];

        // Direct children only, inactive ones too; an empty name gives this transform itself.
        public Transform Find(string name) => name == "" ? this : children.FirstOrDefault(child => child.gameObject.name == name);
    }

    // Kept in a plain text file of key=value lines, whose path is PLAYERPREFS_FILE, else PlayerPrefs.txt
    // in the working directory. Every Set writes the file, so the next run reads what this one set.
    public static class PlayerPrefs
    {
        static string path => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.txt";

        static Dictionary<string, string> Read()
        {
            Dictionary<string, string> prefs = new Dictionary<string, string>();
            if (File.Exists(path))
                foreach (string line in File.ReadAllLines(path))
                {
                    int split = line.IndexOf('=');
                    if (split > 0)
                        prefs[line.Substring(0, split)] = line.Substring(split + 1);
                }
            return prefs;
        }

        static string Get(string key) => Read().TryGetValue(key, out string value) ? value : null;

        static void Set(string key, string value)
        {
            Dictionary<string, string> prefs = Read();
            prefs[key] = value;
            File.WriteAllLines(path, prefs.Select(pref => pref.Key + "=" + pref.Value));
        }

        public static int GetInt(string key) => int.TryParse(Get(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : 0;
        public static float GetFloat(string key) => float.TryParse(Get(key), NumberStyles.Float, CultureInfo.InvariantCulture, out float value) ? value : 0f;
        public static string GetString(string key) => Get(key) ?? "";
        public static void SetInt(string key, int value) => Set(key, value.ToString(CultureInfo.InvariantCulture));
        public static void SetFloat(string key, float value) => Set(key, value.ToString("R", CultureInfo.InvariantCulture));
        public static void SetString(string key, string value) => Set(key, value);
    }

    public static class Screen
    {
        public static int sleepTimeout { get; set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class AudioListener
    {
        public static float volume { get; set; } = 1;
    }

    public sealed class AudioSettings
    {
    }

    public sealed class AudioClip : Object
    {
    }

    public sealed class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip) => Debug.Log("PlayOneShot " + clip.name + " at volume " + AudioListener.volume);
    }

    public sealed class Camera : Behaviour
    {
        // The first active camera of the scene loaded now.
        public static Camera main => FindObjectOfType<Camera>();
    }

    public static class Application
    {
        public static void OpenURL(string url) => Debug.Log("OpenURL " + url);

        public static void Quit()
        {
            Debug.Log("Quit");
            Environment.Exit(0);
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}
