// Stand-in for the game server: an HTTP listener on the loopback address that answers each request
// path, GET or POST, with the matching file of its data folder ("/mc/appconfig" gives
// data/mc/appconfig or data/mc/appconfig.json). It has none of the real server's logic.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Server
{
    public sealed class GameServer : IDisposable
    {
        private readonly string m_DataFolder;
        private readonly HttpListener m_Listener = new HttpListener();

        /// <summary>Serves the folder on the given port; port 0 takes a free one.</summary>
        public GameServer(string dataFolder, int port = 0)
        {
            m_DataFolder = Path.GetFullPath(dataFolder);
            if (port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            BaseUrl = "http://" + IPAddress.Loopback + ":" + port + "/";
            m_Listener.Prefixes.Add(BaseUrl);
            m_Listener.Start();
            Task.Run(Serve);
        }

        /// <summary>The address to give the app, ending in "/".</summary>
        public string BaseUrl { get; private set; }

        private async Task Serve()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await m_Listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string relative = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/');
            string path = Path.GetFullPath(Path.Combine(m_DataFolder, relative));
            if (!File.Exists(path) && File.Exists(path + ".json"))
            {
                path += ".json";
            }
            HttpListenerResponse response = context.Response;
            if (path.StartsWith(m_DataFolder) && File.Exists(path))
            {
                byte[] body = File.ReadAllBytes(path);
                response.StatusCode = 200;
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
            }
            else
            {
                response.StatusCode = 404;
            }
            response.Close();
        }

        public void Dispose()
        {
            m_Listener.Close();
        }
    }
}
