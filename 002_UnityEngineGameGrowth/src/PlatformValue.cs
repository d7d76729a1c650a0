using Newtonsoft.Json;
using UnityEngine;

namespace UnityEngine.GameGrowth
{
    /// <summary>
    /// Represents a platform specific value.
    /// </summary>
    [System.Serializable]
    public class PlatformValue
    {
        /// <summary>
        /// The value for Android.
        /// </summary>
        [HideInInspector] public string androidValue;
        /// <summary>
        /// The value for iOS.
        /// </summary>
        [HideInInspector, JsonProperty("ios")] public string iOSValue;

    }
}
