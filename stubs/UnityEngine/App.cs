// Stand-in for the Unity engine (UnityEngine), not Unity's code: time, touches, the screen, levels and the
// waits that coroutines yield, as the scripts in src/ call them. EngineHost fills them frame by frame.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get { return (float)EngineHost.now; } }

        // The host sets the length of a frame; 0.02 s unless it says otherwise.
        public static float deltaTime { get; set; } = 0.02f;
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
        public int fingerId;
    }

    public static class Input
    {
        public static int touchCount { get { return EngineHost.touches.Count; } }

        public static Touch GetTouch(int index) { return EngineHost.touches[index]; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        public static int width { get; set; } = 1136;
        public static int height { get; set; } = 639;
        public static int sleepTimeout { get; set; } = -2; // the device's own setting

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public static class Application
    {
        // The host points this at a folder of its own.
        public static string persistentDataPath { get; set; } = Path.Combine(Path.GetTempPath(), "persistentData");

        public static string loadedLevelName { get; internal set; } = "";

        public static void LoadLevel(string name) { EngineHost.pendingLevel = name; }

        public static AsyncOperation LoadLevelAsync(string name)
        {
            var load = new AsyncOperation { level = name };
            EngineHost.loads.Add(load);
            return load;
        }

        public static void OpenURL(string url)
        {
            EngineHost.OpenedURL = url;
            Console.WriteLine("OpenURL " + url);
        }

        public static void Quit() { EngineHost.QuitAsked = true; }
    }

    public class AsyncOperation
    {
        internal string level;
        internal int frames;

        public float progress { get; internal set; }

        public bool isDone { get; internal set; }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    // A coroutine that yields another one's Coroutine waits until that one has finished.
    public sealed class Coroutine
    {
        internal bool done;

        internal Coroutine() { }
    }

    // No page is ever fetched: there is no URL to fetch, and waiting on one goes on at once.
    public class WWW
    {
        public int bytesDownloaded;
    }
}
