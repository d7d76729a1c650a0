/*
 * Concrete result built by DataPlatformAccessLayer. It adds the raw response bytes in data, which
 * callers reach only by casting, since the interface leaves data out.
 */
using UnityEngine;
using UnityEngine.Networking;

namespace UnityEngine.GameGrowth
{
    internal class RequestCompletedData : IRequestCompletedData
    {
        public long responseCode { get; set; }
        public string error { get; set; }
        public bool isHttpError { get; set; }
        public bool isNetworkError { get; set; }
        public string responseText { get; set; }
        public byte[] data { get; set; }
    }
}
