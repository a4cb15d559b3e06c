// Stand-in for the rest of the Unity player that the game touches: time, mouse and keys, screen and
// camera, application paths, PlayerPrefs (a plain text file), Resources (prefabs the host registered,
// text assets from the data folder), logging, and the renderer, audio and particle components, which
// only hold what they are given (art is a blank placeholder).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; } = Runtime.FrameTime;
        public static float time { get; internal set; }
    }

    /// <summary>
    /// Only three keys exist here, numbered 0 to 2, whereas Unity's KeyCode has every key, with
    /// other numeric values.
    /// </summary>
    public enum KeyCode { L, M, N }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> sKeys = new HashSet<KeyCode>();
        static Vector3 sMouse;
        static bool sHeld, sWasHeld, sDown, sUp;

        internal static void Reset()
        {
            sKeys.Clear();
            sMouse = Vector3.zero;
            sHeld = sWasHeld = sDown = sUp = false;
        }

        internal static void Set(Vector3 position, bool held)
        {
            sMouse = position;
            sHeld = held;
        }

        internal static void BeginFrame()
        {
            sDown = sHeld && !sWasHeld;
            sUp = !sHeld && sWasHeld;
            sWasHeld = sHeld;
        }

        public static Vector3 mousePosition => sMouse;
        public static bool GetMouseButton(int button) => button == 0 && sHeld;
        public static bool GetMouseButtonDown(int button) => button == 0 && sDown;
        public static bool GetMouseButtonUp(int button) => button == 0 && sUp;
        public static bool GetKeyDown(KeyCode key) => sKeys.Contains(key);
    }

    public static class Screen
    {
        /// <summary>
        /// The screen size is fixed at 720 by 1280 here, whereas Unity reports the real window or
        /// display size.
        /// </summary>
        public static int width => 720;
        public static int height => 1280;
    }

    /// <summary>An orthographic camera: one screen pixel is 2 * orthographicSize / Screen.height world units.</summary>
    public sealed class Camera : Behaviour
    {
        public float orthographicSize = 6.4f;

        public static Camera main
        {
            get
            {
                foreach (GameObject go in Runtime.sObjects)
                    if (!go.mDestroyed && go.tag == "MainCamera" && go.activeInHierarchy && go.GetComponent<Camera>() is Camera c && c.enabled)
                        return c;
                return null;
            }
        }

        float UnitsPerPixel => 2 * orthographicSize / Screen.height;

        public Vector3 ScreenToWorldPoint(Vector3 position) => new Vector3(
            transform.position.x + (position.x - Screen.width / 2f) * UnitsPerPixel,
            transform.position.y + (position.y - Screen.height / 2f) * UnitsPerPixel,
            transform.position.z + position.z);

        internal Vector2 WorldToScreenPoint(Vector3 position) => new Vector2(
            (position.x - transform.position.x) / UnitsPerPixel + Screen.width / 2f,
            (position.y - transform.position.y) / UnitsPerPixel + Screen.height / 2f);

        internal float PixelsPerUnit => 1 / UnitsPerPixel;
    }

    public static class Application
    {
        public static bool isPlaying => true;
        public static int targetFrameRate { get; set; } = -1;
        public static string dataPath => Path.Combine(Runtime.DataFolder, "Assets");
    }

    /// <summary>Kept in PlayerPrefs.txt in the prefs folder, one "type key=value" line each.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> sValues = new Dictionary<string, object>();

        static string FilePath => Path.Combine(Runtime.PrefsFolder, "PlayerPrefs.txt");

        internal static void Load()
        {
            sValues.Clear();
            if (!File.Exists(FilePath)) return;
            foreach (string line in File.ReadAllLines(FilePath, Encoding.UTF8))
            {
                int space = line.IndexOf(' '), eq = line.IndexOf('=');
                if (space < 0 || eq < space) continue;
                string type = line.Substring(0, space), key = line.Substring(space + 1, eq - space - 1).Trim(), text = line.Substring(eq + 1).Trim();
                if (type == "int" && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) sValues[key] = i;
                else if (type == "float" && float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) sValues[key] = f;
                else if (type == "string") sValues[key] = line.Substring(eq + 1);
            }
        }

        public static bool HasKey(string key) => sValues.ContainsKey(key);
        public static int GetInt(string key) => sValues.TryGetValue(key, out object v) && v is int i ? i : 0;
        public static float GetFloat(string key) => sValues.TryGetValue(key, out object v) && v is float f ? f : 0f;
        public static string GetString(string key) => sValues.TryGetValue(key, out object v) && v is string s ? s : "";
        public static void SetInt(string key, int value) => sValues[key] = value;
        public static void SetFloat(string key, float value) => sValues[key] = value;
        public static void SetString(string key, string value) => sValues[key] = value;

        public static void Save()
        {
            Directory.CreateDirectory(Runtime.PrefsFolder);
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in sValues)
            {
                string type = pair.Value is int ? "int" : pair.Value is float ? "float" : "string";
                text.Append(type).Append(' ').Append(pair.Key).Append('=')
                    .Append(Convert.ToString(pair.Value, CultureInfo.InvariantCulture)).Append('\n');
            }
            File.WriteAllText(FilePath, text.ToString(), new UTF8Encoding(false));
        }
    }

    public class TextAsset : Object
    {
        public string text { get; }
        public TextAsset(string text) { this.text = text; }
    }

    public static class Resources
    {
        /// <summary>A prefab registered under the path, or a text asset read from "path.txt" in the data folder.</summary>
        public static T Load<T>(string path) where T : Object
        {
            Object asset = Runtime.GetResource(path);
            if (asset == null && typeof(T) == typeof(TextAsset))
            {
                string file = Path.Combine(Runtime.DataFolder, path + ".txt");
                if (File.Exists(file)) asset = new TextAsset(File.ReadAllText(file, Encoding.UTF8)) { name = path };
            }
            return asset as T;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Runtime.Out.WriteLine(message);
        public static void LogError(object message) => Runtime.Err.WriteLine(message);
        public static void LogException(Exception exception) => Runtime.LogException(exception);
        /// <summary>
        /// Draws nothing here, whereas Unity draws the ray in the Scene view.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
    }

    public sealed class Material : Object
    {
        public Material(string name) { this.name = name; }
    }

    public sealed class Sprite : Object
    {
        public Sprite(string name) { this.name = name; }
    }

    public class Renderer : Component
    {
        public Material material { get; set; }
    }

    public sealed class Animator : Behaviour { }

    public sealed class AudioSource : Behaviour
    {
        public bool loop;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// Play only sets a flag, with no sound and no clip, and isPlaying stays true until Stop,
        /// whereas Unity clears it when a non-looping clip finishes.
        /// </summary>
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public sealed class ParticleSystem : Component
    {
        public Color startColor { get; set; }
    }

    /// <summary>The 3D body of the explosion fragments only stores what it is given.</summary>
    public sealed class Rigidbody : Component
    {
        public bool useGravity { get; set; } = true;
        public Vector3 force { get; private set; }
        public void AddForce(Vector3 force) => this.force += force;
    }

    public class AsyncOperation { }
}
