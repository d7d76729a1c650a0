/*
 * Serializable DeltaDNA settings: a development key and a live key, each wrapped in a Key object
 * that holds one string, plus collect and engage strings. Every instance field is hidden from
 * Unity's default inspector.
 */
using System;

namespace UnityEngine.GameGrowth
{
    [Serializable]
    public class DeltaDNAProviderConfiguration
    {
        [Serializable]
        public class Key
        {
            [HideInInspector]
            public string value;
        }

        public static readonly string k_DdnaLabel;
        public static readonly string k_DevelopmentKeyLabel;
        public static readonly string k_LiveKeyLabel;
        public static readonly string k_CollectUrlLabel;
        public static readonly string k_EngageUrlLabel;
        [HideInInspector]
        public Key devKey;
        [HideInInspector]
        public Key liveKey;
        [HideInInspector]
        public string collect;
        [HideInInspector]
        public string engage;
    }
}
