// Stand-in for Unity's static services: Application, Debug, Time, Random, Mathf, PlayerPrefs (in memory),
// Screen and Input (set by the host), Resources (what the host registered) and the inspector
// attributes.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        internal static string s_StreamingAssetsPath = Path.GetFullPath(Path.Combine("Assets", "StreamingAssets"));

        public static string streamingAssetsPath
        {
            get { return s_StreamingAssetsPath; }
        }

        /// <summary>Nothing is opened: the URL is logged and kept for the host.</summary>
        public static void OpenURL(string url)
        {
            StandIn.OpenedUrls.Add(url);
            Debug.Log("OpenURL: " + url);
        }
    }

    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception
    }

    public static class Debug
    {
        public static bool isDebugBuild
        {
            get { return StandIn.DevelopmentBuild; }
        }

        public static void Log(object message)
        {
            Write(LogType.Log, message);
        }

        public static void Log(object message, Object context)
        {
            Write(LogType.Log, message);
        }

        public static void LogWarning(object message)
        {
            Write(LogType.Warning, message);
        }

        public static void LogError(object message)
        {
            Write(LogType.Error, message);
        }

        public static void LogError(object message, Object context)
        {
            Write(LogType.Error, message);
        }

        public static void LogException(Exception exception)
        {
            Write(LogType.Exception, exception);
        }

        private static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            StandIn.Log.Add(new KeyValuePair<LogType, string>(type, text));
            if (StandIn.EchoLog)
            {
                Console.WriteLine(type == LogType.Log ? text : type + ": " + text);
            }
        }
    }

    public static class Time
    {
        internal static float s_Time;
        internal static float s_DeltaTime;
        internal static int s_FrameCount;

        public static float time
        {
            get { return s_Time; }
        }

        public static float deltaTime
        {
            get { return s_DeltaTime; }
        }

        /// <summary>
        /// This gives the summed frame time, not wall-clock time as Unity does, so it only moves
        /// when the host runs a frame.
        /// </summary>
        public static float realtimeSinceStartup
        {
            get { return s_Time; }
        }

        public static int frameCount
        {
            get { return s_FrameCount; }
        }
    }

    public static class Random
    {
        internal static System.Random s_Random = new System.Random();

        public static float value
        {
            get { return (float)s_Random.NextDouble(); }
        }

        public static int Range(int minInclusive, int maxExclusive)
        {
            return maxExclusive <= minInclusive ? minInclusive : s_Random.Next(minInclusive, maxExclusive);
        }

        public static float Range(float minInclusive, float maxInclusive)
        {
            // NextDouble stays below 1, so maxInclusive itself is never returned here, while
            // Unity's float Range can return it.
            return minInclusive + (float)s_Random.NextDouble() * (maxInclusive - minInclusive);
        }
    }

    public static class Mathf
    {
        public static float Min(float a, float b)
        {
            return a < b ? a : b;
        }

        public static float Max(float a, float b)
        {
            return a > b ? a : b;
        }

        public static int Max(int a, int b)
        {
            return a > b ? a : b;
        }

        public static int FloorToInt(float f)
        {
            return (int)Math.Floor(f);
        }
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, object> s_Values = new Dictionary<string, object>();

        public static int GetInt(string key, int defaultValue = 0)
        {
            return s_Values.TryGetValue(key, out object value) && value is int i ? i : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            s_Values[key] = value;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return s_Values.TryGetValue(key, out object value) && value is string s ? s : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            s_Values[key] = value;
        }

        public static bool HasKey(string key)
        {
            return s_Values.ContainsKey(key);
        }

        /// <summary>
        /// The body is empty, so values live only in memory and end with the process. Unity writes
        /// them to storage.
        /// </summary>
        public static void Save()
        {
        }
    }

    public enum ScreenOrientation
    {
        Portrait = 1,
        PortraitUpsideDown = 2,
        LandscapeLeft = 3,
        LandscapeRight = 4,
        AutoRotation = 5
    }

    public static class Screen
    {
        /// <summary>
        /// The screen size is fixed at 1080 by 1920 until the host changes it, while Unity reports
        /// the real display.
        /// </summary>
        internal static int s_Width = 1080;
        internal static int s_Height = 1920;

        public static int width
        {
            get { return s_Width; }
        }

        public static int height
        {
            get { return s_Height; }
        }

        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.Portrait;

        public static Resolution currentResolution
        {
            get { return new Resolution { width = s_Width, height = s_Height }; }
        }
    }

    public static class Input
    {
        internal static Vector3 s_MousePosition;
        internal static bool s_Down;
        internal static bool s_Held;
        internal static bool s_Up;

        public static Vector3 mousePosition
        {
            get { return s_MousePosition; }
        }

        /// <summary>
        /// Only button 0 ever answers here; Unity also reports the other mouse buttons.
        /// </summary>
        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && s_Down;
        }

        public static bool GetMouseButton(int button)
        {
            return button == 0 && s_Held;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && s_Up;
        }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> s_Assets = new Dictionary<string, Object>();

        /// <summary>What the host registered under the path; null for an unknown path, as in Unity.</summary>
        public static Object Load(string path)
        {
            return s_Assets.TryGetValue(path, out Object asset) ? asset : null;
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path) as T;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : Attribute
    {
        public readonly string header;

        public HeaderAttribute(string header)
        {
            this.header = header;
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : Attribute
    {
        internal readonly Type[] Types;

        public RequireComponent(Type requiredComponent)
        {
            Types = new[] { requiredComponent };
        }

        public RequireComponent(Type requiredComponent, Type requiredComponent2)
        {
            Types = new[] { requiredComponent, requiredComponent2 };
        }
    }
}
