using System;
using System.IO;
using Host;
using RENNOTIA.Foundation.MC;
using Server;
using UnityEngine;
using UnityEngine.UI;

namespace Games.Tests
{
    /// <summary>
    /// The app started as the host starts it, against a server stand-in on a free port that serves
    /// a folder of MC test data.
    /// </summary>
    public abstract class McWorld : World, IDisposable
    {
        protected GameServer server;
        protected ScreenController screens;

        /// <summary>Starts the app with the given app id's config and runs until no request waits.</summary>
        protected void StartApp(string appId, string data = "data")
        {
            server = new GameServer(Path.Combine(Project.Root, "tests", "Games.Tests", "MC", data));
            StandIn.LoadScene(Scenes.STARTUP);
            NativeLayer.SendStartup("{ \"server_url\": \"" + server.BaseUrl + "\", \"app_id\": \"" + appId + "\" }");
            RunUntilIdle();
            screens = UnityEngine.Object.FindObjectOfType<ScreenController>();
        }

        /// <summary>As the host does: until a frame ends with no web request waiting.</summary>
        protected static void RunUntilIdle()
        {
            StandIn.RunFrame();
            do
            {
                StandIn.RunUntil(() => !StandIn.RequestsPending);
                StandIn.RunFrame();
            }
            while (StandIn.RequestsPending);
        }

        protected static void Tap(Component widget)
        {
            widget.GetComponent<Button>().onClick.Invoke();
            RunUntilIdle();
        }

        /// <summary>The file name of the image that the object shows, or null.</summary>
        protected static string ImageOf(Component component)
        {
            Sprite sprite = component.GetComponent<Image>().sprite;
            return sprite == null ? null : Path.GetFileName(sprite.name);
        }

        protected static Transform Child(Component parent, params int[] path)
        {
            Transform found = parent.transform;
            foreach (int index in path)
            {
                found = found.GetChild(index);
            }
            return found;
        }

        public void Dispose()
        {
            server?.Dispose();
        }
    }
}
