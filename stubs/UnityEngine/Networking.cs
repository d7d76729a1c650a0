// Stand-in of the game engine's web request, which is not here: it does the real HTTP exchange
// through HttpClient.
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        private static readonly HttpClient s_Client = new HttpClient();
        private readonly string m_Uri;
        private readonly StringContent m_Content;

        private UnityWebRequest(string uri, StringContent content)
        {
            m_Uri = uri;
            m_Content = content;
        }

        public long responseCode { get; private set; }
        public string error { get; private set; }
        public bool isHttpError { get; private set; }
        public bool isNetworkError { get; private set; }
        public DownloadHandler downloadHandler { get; } = new DownloadHandler();

        public static UnityWebRequest Post(string uri, string postData, string contentType)
        {
            return new UnityWebRequest(uri, new StringContent(postData, Encoding.UTF8, contentType));
        }

        /// <summary>
        /// Posts the body; the operation's completed event is raised once the answer, or the
        /// failure to get one, is in.
        /// </summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var operation = new UnityWebRequestAsyncOperation();
            // Unlike Unity, which raises the completed event on the main thread, this stub runs
            // the request on a thread-pool task and raises completed from that thread, so handlers
            // run off the caller's thread.
            Task.Run(async () =>
            {
                try
                {
                    using (var response = await s_Client.PostAsync(m_Uri, m_Content))
                    {
                        responseCode = (long)response.StatusCode;
                        downloadHandler.data = await response.Content.ReadAsByteArrayAsync();
                        isHttpError = responseCode >= 400;
                        if (isHttpError)
                        {
                            error = "HTTP/1.1 " + responseCode + " " + response.ReasonPhrase;
                        }
                    }
                }
                catch (Exception e)
                {
                    isNetworkError = true;
                    error = e.Message;
                }
                operation.Complete();
            });
            return operation;
        }

        public void Dispose()
        {
            m_Content.Dispose();
        }
    }

    public class DownloadHandler
    {
        public byte[] data { get; internal set; }
        public string text { get { return data == null ? null : Encoding.UTF8.GetString(data); } }
    }

    public class UnityWebRequestAsyncOperation
    {
        private readonly object m_Lock = new object();
        private Action<UnityWebRequestAsyncOperation> m_Completed;
        private bool m_Done;

        /// <summary>
        /// A handler added after the request has completed runs at once.
        /// </summary>
        public event Action<UnityWebRequestAsyncOperation> completed
        {
            add
            {
                lock (m_Lock)
                {
                    if (!m_Done)
                    {
                        m_Completed += value;
                        return;
                    }
                }
                value(this);
            }
            remove
            {
                lock (m_Lock)
                {
                    m_Completed -= value;
                }
            }
        }

        internal void Complete()
        {
            Action<UnityWebRequestAsyncOperation> handlers;
            lock (m_Lock)
            {
                m_Done = true;
                handlers = m_Completed;
                m_Completed = null;
            }
            handlers?.Invoke(this);
        }
    }
}
