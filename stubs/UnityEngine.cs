// A plain stand-in for the Unity engine: only what the scripts call, and what the example sets to play Unity's part.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class GameObject { public string tag; }

    public class Component
    {
        public GameObject gameObject = new GameObject();
        /// <summary>
        /// Any string is accepted here; Unity throws on a tag that is not defined.
        /// </summary>
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
    }

    public class MonoBehaviour : Component { }

    public class Collider : Component { }

    public struct WheelHit { public Collider collider; }

    public class WheelCollider : Collider
    {
        public Collider ground; // what the wheel stands on, set each frame; null in the air

        /// <summary>
        /// Unlike Unity, which finds the contact by physics, this stub reports whatever ground was
        /// last set, true whenever it is not null.
        /// </summary>
        public bool GetGroundHit(out WheelHit hit)
        {
            hit = new WheelHit { collider = ground };
            return ground != null;
        }
    }

    public class GUIText { public string text; }

    public class GUISkin { }

    public static class Time { public static float deltaTime; }

    public static class Application
    {
        public static string loadedLevelName; // the scenes are not in this project

        /// <summary>
        /// Unity would load the scene; this stub only prints the name and records it in
        /// loadedLevelName.
        /// </summary>
        public static void LoadLevel(string name) => Console.WriteLine("LoadLevel " + (loadedLevelName = name));
    }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public record struct Rect(float x, float y, float width, float height);

    public record struct Vector2(float x, float y);

    public enum EventType { Repaint, MouseDown }

    public enum KeyCode { None, Return }

    public class Event
    {
        public static Event current;
        public EventType type;
        public Vector2 mousePosition;
        public KeyCode keyCode;
    }

    public static class GUI
    {
        public static GUISkin skin;

        public static void Label(Rect position, string text) => Console.WriteLine(text);

        public static bool Button(Rect position, string text)
        {
            Console.WriteLine("[" + text + "]");
            Vector2 p = Event.current.mousePosition;
            return Event.current.type == EventType.MouseDown && p.x >= position.x && p.x < position.x + position.width
                && p.y >= position.y && p.y < position.y + position.height;
        }
    }

    public static class GUILayout { public static void Label(string text) => Console.WriteLine(text); }

    // Kept in one small file in the working folder, so a best time outlives the run.
    public static class PlayerPrefs
    {
        public const string FileName = "PlayerPrefs.txt";

        static Dictionary<string, string> Load() => File.Exists(FileName)
            ? File.ReadAllLines(FileName).Select(l => l.Split('\t', 2)).ToDictionary(p => p[0], p => p[1])
            : new();

        static void Set(string key, string value)
        {
            var prefs = Load();
            prefs[key] = value;
            File.WriteAllLines(FileName, prefs.Select(p => p.Key + "\t" + p.Value));
        }

        public static bool HasKey(string key) => Load().ContainsKey(key);

        public static float GetFloat(string key) => float.TryParse(GetString(key), out float value) ? value : 0;

        public static string GetString(string key) => Load().GetValueOrDefault(key, "");

        public static void SetFloat(string key, float value) => Set(key, value.ToString());

        public static void SetString(string key, string value) => Set(key, value);
    }
}
