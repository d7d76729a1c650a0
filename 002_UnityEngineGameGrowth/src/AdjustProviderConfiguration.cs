/*
 * Serializable Adjust settings: a per-platform app token and a single purchase token string.
 * Newtonsoft.Json writes the purchase token under the key purchaseToken whatever the field is
 * named.
 */
using System;
using Newtonsoft.Json;

namespace UnityEngine.GameGrowth
{
    [Serializable]
    public class AdjustProviderConfiguration
    {
        public static readonly string k_AdjustLabel;
        public static readonly string k_AppTokenLabel;
        public static readonly string k_PurchaseTokenLabel;
        [HideInInspector]
        public PlatformValue appToken;
        [JsonProperty("purchaseToken")]
        [HideInInspector]
        public string purchaseToken;

    }
}
