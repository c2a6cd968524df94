// The Unity stand-in's host-only side: what the Unity player does around the project's code. It keeps
// the running scene's root objects, runs one frame at a time (Time, Start, Update, coroutines, pending
// destroys, then a requested scene load), and holds the scenes and resources that the host registered.
// None of this is Unity API; only the host and the tests call it.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using UnityEngine.Networking;

namespace UnityEngine
{
    public static class StandIn
    {
        public const float FRAME_SECONDS = 1f / 60f;

        private static readonly List<GameObject> s_Roots = new List<GameObject>();
        private static readonly Dictionary<string, Action> s_Scenes = new Dictionary<string, Action>();
        private static readonly Dictionary<(Type, string), MethodInfo> s_Messages = new Dictionary<(Type, string), MethodInfo>();
        internal static readonly List<Object> s_PendingDestroy = new List<Object>();
        internal static event Action s_FrameHooks;
        internal static bool s_BuildingAssets;
        internal static bool s_Loading;
        private static string s_PendingScene;
        private static bool s_ClickPending;

        /// <summary>What was drawn since the current frame began (after a frame: that frame's draws).</summary>
        public static readonly List<DrawRecord> Draws = new List<DrawRecord>();

        /// <summary>Every Debug message so far.</summary>
        public static readonly List<KeyValuePair<LogType, string>> Log = new List<KeyValuePair<LogType, string>>();

        /// <summary>Every URL given to Application.OpenURL.</summary>
        public static readonly List<string> OpenedUrls = new List<string>();

        /// <summary>Debug messages are printed to standard output as well (the host's setting).</summary>
        public static bool EchoLog;

        /// <summary>The player runs as a development build: what Debug.isDebugBuild answers (the host's setting).</summary>
        public static bool DevelopmentBuild;

        public static IEnumerable<GameObject> Roots
        {
            get { return s_Roots.ToArray(); }
        }

        public static string ActiveScene { get; private set; }

        /// <summary>A web request is waiting for its answer.</summary>
        public static bool RequestsPending
        {
            get { return UnityWebRequest.s_Pending.Count > 0; }
        }

        public static string StreamingAssetsPath
        {
            get { return Application.s_StreamingAssetsPath; }
            set { Application.s_StreamingAssetsPath = value; }
        }

        public static void RegisterScene(string name, Action build)
        {
            s_Scenes[name] = build;
        }

        public static void RegisterResource(string path, Object asset)
        {
            Resources.s_Assets[path] = asset;
        }

        /// <summary>Builds a prefab or other asset: objects made inside stay out of the running scene.</summary>
        public static T BuildAsset<T>(Func<T> build)
        {
            bool wasBuilding = s_BuildingAssets;
            s_BuildingAssets = true;
            try
            {
                return build();
            }
            finally
            {
                s_BuildingAssets = wasBuilding;
            }
        }

        public static void SetScreen(int width, int height)
        {
            Screen.s_Width = width;
            Screen.s_Height = height;
        }

        /// <summary>A touch at a screen point: pressed on the next frame, released on the one after.</summary>
        public static void Click(float x, float y)
        {
            Input.s_MousePosition = new Vector3(x, y, 0);
            s_ClickPending = true;
        }

        /// <summary>
        /// Loads a scene at once, as the player does with the first scene: every object that is not
        /// kept across loads is destroyed, the scene is built, and then its objects wake.
        /// </summary>
        public static void LoadScene(string name)
        {
            if (!s_Scenes.TryGetValue(name, out Action build))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
                return;
            }
            foreach (GameObject root in s_Roots.ToArray())
            {
                if (!root.m_DontDestroyOnLoad)
                {
                    DestroyNow(root);
                }
            }
            List<GameObject> before = new List<GameObject>(s_Roots);
            s_Loading = true;
            try
            {
                build();
            }
            finally
            {
                s_Loading = false;
            }
            ActiveScene = name;
            foreach (GameObject root in s_Roots.ToArray())
            {
                if (!before.Contains(root))
                {
                    root.AwakeTree();
                }
            }
        }

        internal static void RequestScene(string name)
        {
            s_PendingScene = name;
        }

        public static void RunFrame()
        {
            RunFrame(FRAME_SECONDS);
        }

        public static void RunFrame(float deltaTime)
        {
            Time.s_FrameCount++;
            Time.s_DeltaTime = deltaTime;
            Time.s_Time += deltaTime;
            Draws.Clear();
            Input.s_Up = Input.s_Held && !s_ClickPending;
            Input.s_Down = s_ClickPending;
            Input.s_Held = s_ClickPending;
            s_ClickPending = false;

            foreach (UnityWebRequest request in UnityWebRequest.s_Pending.ToArray())
            {
                if (request.Poll())
                {
                    UnityWebRequest.s_Pending.Remove(request);
                }
            }

            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (GameObject root in s_Roots.ToArray())
            {
                behaviours.AddRange(root.GetComponentsInChildren<MonoBehaviour>());
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (IsRunning(behaviour) && !behaviour.m_Started)
                {
                    behaviour.m_Started = true;
                    SendLifecycle(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (IsRunning(behaviour))
                {
                    SendLifecycle(behaviour, "Update");
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (IsRunning(behaviour))
                {
                    foreach (Coroutine coroutine in behaviour.m_Coroutines.ToArray())
                    {
                        coroutine.Step();
                    }
                }
            }
            s_FrameHooks?.Invoke();

            while (s_PendingDestroy.Count > 0)
            {
                Object target = s_PendingDestroy[0];
                s_PendingDestroy.RemoveAt(0);
                DestroyNow(target);
            }
            if (s_PendingScene != null)
            {
                string scene = s_PendingScene;
                s_PendingScene = null;
                LoadScene(scene);
            }
        }

        /// <summary>
        /// Runs frames until the condition holds, letting real time pass for network answers; false if
        /// it never did.
        /// </summary>
        public static bool RunUntil(Func<bool> condition, int maxFrames = 600)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (condition())
                {
                    return true;
                }
                RunFrame();
                Thread.Sleep(RequestsPending ? 5 : 0);
            }
            return condition();
        }

        /// <summary>Forgets every object, scene, resource, setting and record, for a fresh start.</summary>
        public static void Reset()
        {
            foreach (GameObject root in s_Roots.ToArray())
            {
                MarkDestroyed(root);
            }
            s_Roots.Clear();
            s_Scenes.Clear();
            s_PendingDestroy.Clear();
            s_PendingScene = null;
            UnityWebRequest.s_Pending.Clear();
            Resources.s_Assets.Clear();
            PlayerPrefs.s_Values.Clear();
            Draws.Clear();
            Log.Clear();
            OpenedUrls.Clear();
            DevelopmentBuild = false;
            ActiveScene = null;
            Time.s_Time = 0;
            Time.s_DeltaTime = 0;
            Time.s_FrameCount = 0;
            Screen.s_Width = 1080;
            Screen.s_Height = 1920;
            Screen.orientation = ScreenOrientation.Portrait;
            Input.s_Down = Input.s_Held = Input.s_Up = s_ClickPending = false;
        }

        internal static void AddHook(Action hook)
        {
            s_FrameHooks += hook;
        }

        internal static void AddRoot(GameObject go)
        {
            if (!go.m_IsAsset && !s_Roots.Contains(go))
            {
                s_Roots.Add(go);
            }
        }

        internal static void RemoveRoot(GameObject go)
        {
            s_Roots.Remove(go);
        }

        private static bool IsRunning(Behaviour behaviour)
        {
            return !behaviour.m_Destroyed && behaviour.m_Awoken && behaviour.isActiveAndEnabled;
        }

        internal static MethodInfo FindMessage(Type type, string name)
        {
            if (s_Messages.TryGetValue((type, name), out MethodInfo cached))
            {
                return cached;
            }
            MethodInfo found = null;
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                foreach (MethodInfo method in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (method.Name == name && method.GetParameters().Length <= 1)
                    {
                        found = method;
                        break;
                    }
                }
            }
            s_Messages[(type, name)] = found;
            return found;
        }

        /// <summary>Calls Awake, Start, Update and the like; an exception is logged and the frame goes on, as in Unity.</summary>
        internal static void SendLifecycle(Behaviour behaviour, string message)
        {
            MethodInfo method = FindMessage(behaviour.GetType(), message);
            if (method == null || method.GetParameters().Length != 0)
            {
                return;
            }
            try
            {
                object result = method.Invoke(behaviour, null);
                if (result is System.Collections.IEnumerator routine && behaviour is MonoBehaviour mono)
                {
                    mono.StartCoroutine(routine);
                }
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }

        private static void DestroyNow(Object target)
        {
            if (Object.IsNull(target))
            {
                return;
            }
            if (target is GameObject go)
            {
                foreach (Transform child in go.transform.m_Children.ToArray())
                {
                    DestroyNow(child.gameObject);
                }
                foreach (Component part in go.m_Components.ToArray())
                {
                    DestroyNow(part);
                }
                if (go.transform.m_Parent != null)
                {
                    go.transform.m_Parent.m_Children.Remove(go.transform);
                }
                s_Roots.Remove(go);
                go.m_Destroyed = true;
                return;
            }
            if (target is Component component && component.m_GameObject != null)
            {
                if (component is MonoBehaviour mono)
                {
                    mono.StopAllCoroutines();
                    if (mono.m_Awoken)
                    {
                        SendLifecycle(mono, "OnDestroy");
                    }
                }
                component.m_GameObject.m_Components.Remove(component);
            }
            target.m_Destroyed = true;
        }

        private static void MarkDestroyed(GameObject go)
        {
            foreach (Transform child in go.transform.m_Children)
            {
                MarkDestroyed(child.gameObject);
            }
            foreach (Component component in go.m_Components)
            {
                component.m_Destroyed = true;
            }
            go.m_Destroyed = true;
        }
    }
}
