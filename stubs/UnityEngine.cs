// Stand-in for the game engine (UnityEngine): only what src/, the console host and the tests use.
// The host plays the engine's part: it sets Screen and the held keys, puts clicks into GUI, reads
// what each GUI pass drew, and carries out the level loads and the quit that Application records.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public readonly AudioSource audio = new AudioSource();
    }

    // Sound is a device: nothing plays here.
    public class AudioSource
    {
        public void PlayOneShot(AudioClip clip)
        {
        }

        public void Play()
        {
        }
    }

    public class AudioClip
    {
    }

    public class Texture
    {
    }

    // Thrown by the engine's Java bridge on Android; the game only names its assembly.
    public class AndroidJavaException : Exception
    {
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        // Where the host and the tests put a click on a button.
        public (float x, float y) center
        {
            get { return (x + width / 2, y + height / 2); }
        }
    }

    // Colours are drawn by a renderer, which is not rebuilt here.
    public struct Color
    {
        public static readonly Color red = new Color();
    }

    public static class Random
    {
        private static readonly System.Random generator = new System.Random();

        // Like the engine's integer Range, max is excluded.
        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }
    }

    public enum RuntimePlatform
    {
        Android
    }

    public static class Application
    {
        // The game is made for Android: Back and Menu keys, vibration.
        public static RuntimePlatform platform
        {
            get { return RuntimePlatform.Android; }
        }

        // Requests that the host carries out at the end of the frame.
        public static string levelToLoad;
        public static bool quitRequested;

        public static void LoadLevel(string name)
        {
            levelToLoad = name;
        }

        public static void Quit()
        {
            quitRequested = true;
        }
    }

    public enum KeyCode
    {
        Escape,
        Menu
    }

    public static class Input
    {
        // The keys that the host holds down in this frame.
        public static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key)
        {
            return held.Contains(key);
        }

        // The host holds a key for one frame only, so a held key always went down in this frame.
        public static bool GetKeyDown(KeyCode key)
        {
            return GetKey(key);
        }
    }

    // Vibration is a device: nothing happens here.
    public static class Handheld
    {
        public static void Vibrate()
        {
        }
    }

    public static class Screen
    {
        public static int width = 480;
        public static int height = 800;
    }

    public class GUIStyle
    {
        public int fontSize;
    }

    public class GUISkin
    {
        public readonly GUIStyle button = new GUIStyle();
        public readonly GUIStyle label = new GUIStyle();
    }

    // One control that a GUI pass drew; an image button has no text.
    public record Drawn(Rect rect, string text);

    // The immediate-mode GUI: each pass draws anew, and a button reports the click put inside it.
    public static class GUI
    {
        public static Color backgroundColor;
        public static readonly GUISkin skin = new GUISkin();
        public static readonly List<Drawn> buttons = new List<Drawn>();
        public static readonly List<Drawn> labels = new List<Drawn>();
        private static (float x, float y)? click;

        // Starts a pass: forgets what the last one drew and puts the click, if any, at that point.
        public static void NewPass((float x, float y)? clickAt)
        {
            buttons.Clear();
            labels.Clear();
            click = clickAt;
        }

        public static bool Button(Rect position, string text)
        {
            buttons.Add(new Drawn(position, text));
            return click is { } at && at.x >= position.x && at.x < position.x + position.width
                && at.y >= position.y && at.y < position.y + position.height;
        }

        public static bool Button(Rect position, Texture image)
        {
            return Button(position, (string)null);
        }

        public static void Label(Rect position, string text)
        {
            labels.Add(new Drawn(position, text));
        }
    }

    // Preferences are kept as "key=value" lines in a small file in the working directory, so that
    // they outlive the program's run as they do on a phone.
    public static class PlayerPrefs
    {
        public static readonly string file = "PlayerPrefs.txt";

        private static Dictionary<string, string> Read()
        {
            if (!File.Exists(file))
                return new Dictionary<string, string>();
            return File.ReadAllLines(file).Select(line => line.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1]);
        }

        public static bool HasKey(string key)
        {
            return Read().ContainsKey(key);
        }

        public static int GetInt(string key)
        {
            return Read().TryGetValue(key, out var value) ? int.Parse(value) : 0;
        }

        public static void SetInt(string key, int value)
        {
            var prefs = Read();
            prefs[key] = value.ToString();
            File.WriteAllLines(file, prefs.Select(pair => pair.Key + "=" + pair.Value));
        }
    }
}
