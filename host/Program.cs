using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using Server;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// Starts the app as the player and the native layer would: the server stand-in at the address the
    /// startup JSON names, the startup scene, the startup message, then frames. Reads commands from
    /// standard input: frames N, tap PATH, type PATH TEXT, click X Y, show, draws, quit. With --development
    /// it runs as a Unity development build.
    /// </summary>
    public static class Program
    {
        private const int IDLE_FRAMES = 600;
        private const string DEVELOPMENT = "--development";

        public static int Main(string[] args)
        {
            string[] files = args.Where(arg => arg != DEVELOPMENT).ToArray();
            string startupJson = File.ReadAllText(files.Length > 0 ? files[0] : Path.Combine(Project.Root, "host", "startup.json"));
            int port = new Uri((string)JObject.Parse(startupJson)["server_url"]).Port;

            using (GameServer server = new GameServer(Project.ServerData, port))
            {
                StandIn.StreamingAssetsPath = Project.StreamingAssets;
                StandIn.EchoLog = true;
                StandIn.DevelopmentBuild = args.Contains(DEVELOPMENT);
                Scenes.Register();
                StandIn.LoadScene(Scenes.STARTUP);
                NativeLayer.SendStartup(startupJson);
                RunUntilIdle();
                Console.WriteLine(Show());

                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 0)
                    {
                        continue;
                    }
                    if (words[0] == "quit")
                    {
                        break;
                    }
                    Console.WriteLine(Run(words));
                }
            }
            return 0;
        }

        private static string Run(string[] words)
        {
            switch (words[0])
            {
                case "frames":
                    int count = int.Parse(words[1]);
                    for (int i = 0; i < count; i++)
                    {
                        StandIn.RunFrame();
                    }
                    RunUntilIdle();
                    return "ran " + count + " frames, time " + Time.time.ToString("F2", CultureInfo.InvariantCulture) + " s";
                case "tap":
                    Button button = FindPath(words[1])?.GetComponent<Button>();
                    if (button == null || !button.interactable)
                    {
                        return "no button to tap at " + words[1];
                    }
                    button.onClick.Invoke();
                    RunUntilIdle();
                    return "tapped " + words[1];
                case "type":
                    InputField field = FindPath(words[1])?.GetComponent<InputField>();
                    if (field == null)
                    {
                        return "no input field at " + words[1];
                    }
                    field.text = words.Length > 2 ? words[2] : "";
                    field.onEndEdit.Invoke(field.text);
                    RunUntilIdle();
                    return "typed into " + words[1];
                case "click":
                    StandIn.Click(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
                    StandIn.RunFrame();
                    StandIn.RunFrame();
                    RunUntilIdle();
                    return "clicked " + words[1] + " " + words[2];
                case "show":
                    return Show();
                case "draws":
                    StringBuilder draws = new StringBuilder();
                    foreach (DrawRecord draw in StandIn.Draws)
                    {
                        draws.AppendLine(draw.ToString());
                    }
                    return draws.Length == 0 ? "nothing drawn" : draws.ToString().TrimEnd();
                default:
                    return "commands: frames N, tap PATH, type PATH TEXT, click X Y, show, draws, quit";
            }
        }

        /// <summary>
        /// A frame, then frames until no web request is waiting, and one more, again while that
        /// frame sent one (as a newly loaded scene does when it starts).
        /// </summary>
        private static void RunUntilIdle()
        {
            StandIn.RunFrame();
            do
            {
                StandIn.RunUntil(() => !StandIn.RequestsPending, IDLE_FRAMES);
                StandIn.RunFrame();
            }
            while (StandIn.RequestsPending);
        }

        /// <summary>
        /// An active object by its path of names from a scene root, such as "Canvas/Panel/Button"; a
        /// name ending in #N takes the N-th active object of that name (from 0), as in "Button(Clone)#1".
        /// </summary>
        private static GameObject FindPath(string path)
        {
            IEnumerable<Transform> level = StandIn.Roots.Select(root => root.transform);
            Transform found = null;
            foreach (string part in path.Split('/'))
            {
                string[] nameAndIndex = part.Split('#');
                int index = nameAndIndex.Length > 1 ? int.Parse(nameAndIndex[1]) : 0;
                found = level.Where(t => t.gameObject.activeSelf && t.name == nameAndIndex[0]).ElementAtOrDefault(index);
                if (found == null)
                {
                    return null;
                }
                level = found.Cast<Transform>();
            }
            return found.gameObject;
        }

        /// <summary>The active objects of the scene as an indented tree, with their texts and buttons.</summary>
        public static string Show()
        {
            StringBuilder tree = new StringBuilder("scene " + StandIn.ActiveScene);
            foreach (GameObject root in StandIn.Roots)
            {
                ShowObject(root, 1, tree);
            }
            return tree.ToString();
        }

        private static void ShowObject(GameObject go, int depth, StringBuilder tree)
        {
            if (!go.activeSelf)
            {
                return;
            }
            tree.AppendLine().Append(' ', depth * 2).Append(go.name);
            if (go.GetComponent<Button>() != null)
            {
                tree.Append(" [button]");
            }
            Text text = go.GetComponent<Text>();
            if (text != null && !string.IsNullOrEmpty(text.text))
            {
                tree.Append(" \"").Append(text.text).Append('"');
            }
            InputField input = go.GetComponent<InputField>();
            if (input != null)
            {
                tree.Append(" [input \"").Append(input.text).Append("\"]");
            }
            foreach (Transform child in go.transform)
            {
                ShowObject(child.gameObject, depth + 1, tree);
            }
        }
    }
}
