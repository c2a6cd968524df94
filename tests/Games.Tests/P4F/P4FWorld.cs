using System.IO;
using System.Linq;
using System.Reflection;
using Host;
using Server;
using Solmevio;
using UnityEngine;
using UnityEngine.UI;

namespace Games.Tests
{
    /// <summary>
    /// The Play4Fun prefabs as the host registers them, with no loyalty settings, and the startup
    /// info naming a server stand-in that serves a folder of P4F test data.
    /// </summary>
    public abstract class P4FWorld : McWorld
    {
        protected const string LOYALTY = "Prefabs/LoyaltyModal/";

        protected P4FWorld()
        {
            foreach (PropertyInfo setting in typeof(CasinoInfo).GetProperties())
            {
                setting.SetValue(null, null);
            }
            new GameObject("StartupObject", typeof(NativeStartupHelper));
            Serve("data");
        }

        /// <summary>The server serves the folder instead; a folder that doesn't exist answers 404.</summary>
        protected void Serve(string data)
        {
            server?.Dispose();
            server = new GameServer(Path.Combine(Project.Root, "tests", "Games.Tests", "P4F", data));
            NativeLayer.SendStartup("{ \"server_url\": \"" + server.BaseUrl + "\", \"app_id\": \"casino\" }");
        }

        /// <summary>Instantiates the prefab at the path and runs until it has started and heard back.</summary>
        protected static GameObject Open(string path)
        {
            GameObject opened = (GameObject)Object.Instantiate(Resources.Load(path));
            RunUntilIdle();
            return opened;
        }

        protected static GameObject Root(string name)
        {
            return StandIn.Roots.FirstOrDefault(root => root.name == name);
        }

        protected static string TextAt(GameObject parent, string path)
        {
            return parent.transform.Find(path).GetComponent<Text>().text;
        }

        protected static void Tap(GameObject parent, string path)
        {
            Tap(parent.transform.Find(path));
        }

        protected static bool Logged(string breadcrumb)
        {
            return StandIn.Log.Any(entry => entry.Value.EndsWith(breadcrumb));
        }
    }
}
