// Stand-in for UnityEngine.Networking: real HTTP through HttpClient. A request completes on the first
// frame after its answer arrived, as Unity's do.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        public byte[] data { get; internal set; }

        public string text
        {
            get { return data == null ? null : Encoding.UTF8.GetString(data); }
        }
    }

    public sealed class DownloadHandlerTexture : DownloadHandler
    {
        public static Texture2D GetContent(UnityWebRequest www)
        {
            Texture2D texture = new Texture2D(1, 1);
            texture.name = www.url;
            texture.LoadImage(www.downloadHandler.data);
            return texture;
        }
    }

    public sealed class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest { get; internal set; }
    }

    public class UnityWebRequest : IDisposable
    {
        public enum Result
        {
            InProgress,
            Success,
            ConnectionError,
            ProtocolError
        }

        private static readonly HttpClient s_Client = new HttpClient();
        internal static readonly List<UnityWebRequest> s_Pending = new List<UnityWebRequest>();

        private readonly string m_Method;
        private readonly string m_Body;
        private readonly Dictionary<string, string> m_Headers = new Dictionary<string, string>();
        private Task<HttpResponseMessage> m_Task;
        private UnityWebRequestAsyncOperation m_Operation;

        public UnityWebRequest(string url, string method, string body)
        {
            this.url = url;
            m_Method = method;
            m_Body = body;
            downloadHandler = new DownloadHandler();
        }

        public string url { get; private set; }
        public DownloadHandler downloadHandler { get; set; }
        public long responseCode { get; private set; }
        public string error { get; private set; }
        public Result result { get; private set; }

        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest(uri, "GET", null);
        }

        public static UnityWebRequest Post(string uri, string postData)
        {
            return new UnityWebRequest(uri, "POST", postData);
        }

        public void SetRequestHeader(string name, string value)
        {
            m_Headers[name] = value;
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            HttpRequestMessage message = new HttpRequestMessage(new HttpMethod(m_Method), url);
            if (m_Body != null)
            {
                // Unity URL-encodes the postData given to Post before sending it. This stub sends
                // the string exactly as given, under the same form content type.
                message.Content = new StringContent(m_Body, Encoding.UTF8, "application/x-www-form-urlencoded");
            }
            foreach (KeyValuePair<string, string> header in m_Headers)
            {
                message.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
            // Unity throws InvalidOperationException when a request is sent a second time. This
            // stub sends it again and adds it to s_Pending once more.
            m_Task = s_Client.SendAsync(message);
            m_Operation = new UnityWebRequestAsyncOperation { webRequest = this };
            s_Pending.Add(this);
            return m_Operation;
        }

        /// <summary>Called once a frame: true when the answer arrived and the request is complete.</summary>
        internal bool Poll()
        {
            if (!m_Task.IsCompleted)
            {
                return false;
            }
            if (m_Task.IsFaulted || m_Task.IsCanceled)
            {
                result = Result.ConnectionError;
                error = m_Task.Exception == null ? "Request aborted" : m_Task.Exception.GetBaseException().Message;
            }
            else
            {
                HttpResponseMessage response = m_Task.Result;
                responseCode = (long)response.StatusCode;
                downloadHandler.data = response.Content.ReadAsByteArrayAsync().Result;
                result = response.IsSuccessStatusCode ? Result.Success : Result.ProtocolError;
                error = response.IsSuccessStatusCode ? null : "HTTP/1.1 " + responseCode + " " + response.ReasonPhrase;
            }
            m_Operation.Complete();
            return true;
        }

        public void Dispose()
        {
        }
    }

    public static class UnityWebRequestTexture
    {
        public static UnityWebRequest GetTexture(string uri)
        {
            UnityWebRequest request = UnityWebRequest.Get(uri);
            request.downloadHandler = new DownloadHandlerTexture();
            return request;
        }
    }
}
