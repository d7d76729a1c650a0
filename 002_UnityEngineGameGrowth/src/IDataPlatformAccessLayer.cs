/*
 * Contract for sending a fixed set of identifier strings in one call, with the request's outcome
 * handed to the supplied callback.
 */
using System;

namespace UnityEngine.GameGrowth
{
    public interface IDataPlatformAccessLayer
    {
        void SendIds(
            string idfa,
            string googleAdId,
            string adjustId,
            string ddnaUserId,
            string ddnaEnvironmentKey,
            string deviceId,
            string platform,
            string unityAnalyticsUserId,
            string unityProjectId,
            Action<IRequestCompletedData> requestCompletedCallback);
    }
}
