/*
 * Sends a set of device, advertising and analytics identifiers to a data platform endpoint as one
 * JSON event, then reports the HTTP outcome through a callback. SendIds stamps the ids with the
 * current UTC time, serializes them with Newtonsoft.Json and wraps them in a type and msg
 * envelope. UnityWebRequest posts the body asynchronously, and its completed event runs the
 * callback and then disposes the request. The URL is fixed when the instance is built.
 */
using System;
using Newtonsoft.Json;
using UnityEngine.Networking;

namespace UnityEngine.GameGrowth
{
    public class DataPlatformAccessLayer : IDataPlatformAccessLayer
    {
        /// <summary>
        /// With no naming attributes, the field names become the JSON keys exactly as written, and
        /// ts holds milliseconds since the Unix epoch.
        /// </summary>
        private class FederatedIdPayload
        {
            public long ts;
            public string idfa;
            public string googleadid;
            public string adjustid;
            public string ddnauserid;
            public string ddnaenvkey;
            public string deviceid;
            public string platform;
            public string unityanalyticsuserid;
            public string unityprojectid;
        }

        private const string k_DataPlatformEndpointUrl = "https://events.dataplatform.example/v1/events";
        private const string k_SendIdMessageType = "monetization.accelerateIds.ids.v0";
        /// <summary>
        /// The outer braces are added by concatenation, because literal braces inside a
        /// string.Format pattern would have to be doubled.
        /// </summary>
        private const string k_DataPlatformEventEntryFormat = "\"type\": \"{0}\",\"msg\":{1}";

        private readonly string m_EndpointUrl;

        public DataPlatformAccessLayer() : this(k_DataPlatformEndpointUrl) { }

        /// <summary>
        /// Sends the events to endpointUrl instead of the data platform's own endpoint.
        /// </summary>
        public DataPlatformAccessLayer(string endpointUrl)
        {
            m_EndpointUrl = endpointUrl;
        }

        public void SendIds(string idfa, string googleAdId, string adjustId, string ddnaUserId, string ddnaEnvironmentKey, string deviceId, string platform, string unityAnalyticsUserId, string unityProjectId, Action<IRequestCompletedData> requestCompletedCallback)
        {
            var payload = new FederatedIdPayload
            {
                ts = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
                idfa = idfa,
                googleadid = googleAdId,
                adjustid = adjustId,
                ddnauserid = ddnaUserId,
                ddnaenvkey = ddnaEnvironmentKey,
                deviceid = deviceId,
                platform = platform,
                unityanalyticsuserid = unityAnalyticsUserId,
                unityprojectid = unityProjectId
            };
            // The result takes the form {"type":
            // "monetization.accelerateIds.ids.v0","msg":{"ts":…}}, with every id field present.
            var body = "{" + string.Format(k_DataPlatformEventEntryFormat, k_SendIdMessageType, JsonConvert.SerializeObject(payload)) + "}";
            var request = UnityWebRequest.Post(m_EndpointUrl, body, "application/json");
            request.SendWebRequest().completed += operation =>
            {
                // The response values are copied out before Dispose, because the download handler
                // is released together with the request.
                requestCompletedCallback(new RequestCompletedData
                {
                    responseCode = request.responseCode,
                    error = request.error,
                    isHttpError = request.isHttpError,
                    isNetworkError = request.isNetworkError,
                    responseText = request.downloadHandler.text,
                    data = request.downloadHandler.data
                });
                request.Dispose();
            };
        }
    }
}
