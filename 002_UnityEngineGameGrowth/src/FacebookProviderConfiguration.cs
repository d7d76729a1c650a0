/*
 * Serializable Facebook settings, holding one app id string that is hidden from the default
 * inspector.
 */
using System;

namespace UnityEngine.GameGrowth
{
    [Serializable]
    public class FacebookProviderConfiguration
    {
        public static readonly string k_FacebookLabel;
        public static readonly string k_AppIdLabel;
        [HideInInspector]
        public string appId;
    }
}
