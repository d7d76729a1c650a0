/*
 * Serializable AdMob settings, holding one per-platform app id that is hidden from the default
 * inspector.
 */
using System;

namespace UnityEngine.GameGrowth
{
    [Serializable]
    public class AdMobProviderConfiguration
    {
        public static readonly string k_AdMobLabel;
        public static readonly string k_AppIdLabel;
        [HideInInspector]
        public PlatformValue appId;
    }
}
