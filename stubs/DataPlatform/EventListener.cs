// Stand-in of the data platform's event endpoint, which can't be reached from here.
using System.Net;
using System.Text;
using System.Text.Json;

namespace DataPlatform
{
    /// <summary>
    /// Keeps each event posted to /v1/events in memory and prints it as one line.
    /// </summary>
    public class EventListener
    {
        private readonly HttpListener m_Listener = new HttpListener();

        public EventListener(string prefix)
        {
            m_Listener.Prefixes.Add(prefix);
        }

        public List<JsonElement> events { get; } = new List<JsonElement>();

        public void Start()
        {
            m_Listener.Start();
            Task.Run(Serve);
        }

        public void Stop()
        {
            m_Listener.Close();
        }

        private async Task Serve()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await m_Listener.GetContextAsync();
                }
                catch (Exception) when (!m_Listener.IsListening)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var status = 404;
            var reason = "no such endpoint";
            if (request.HttpMethod == "POST" && request.Url.AbsolutePath == "/v1/events")
            {
                status = 400;
                var body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                try
                {
                    var root = JsonDocument.Parse(body).RootElement;
                    if (root.ValueKind != JsonValueKind.Object || !root.TryGetProperty("type", out var type) || type.ValueKind != JsonValueKind.String)
                        reason = "the event needs a string type";
                    else if (!root.TryGetProperty("msg", out var msg) || msg.ValueKind != JsonValueKind.Object)
                        reason = "the event needs an object msg";
                    else
                    {
                        lock (events)
                            events.Add(root.Clone());
                        Console.WriteLine(type.GetString() + " " + JsonSerializer.Serialize(msg));
                        status = 204;
                        reason = null;
                    }
                }
                catch (JsonException e)
                {
                    reason = "the body is not JSON: " + e.Message;
                }
            }
            context.Response.StatusCode = status;
            if (reason != null)
            {
                var bytes = Encoding.UTF8.GetBytes(reason);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            context.Response.Close();
        }
    }
}
