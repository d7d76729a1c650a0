/*
 * Holds one configuration object per provider in a single serializable container whose fields are
 * hidden in the Inspector and read or written as Json through Newtonsoft.Json.
 */
using System;
using Newtonsoft.Json;

namespace UnityEngine.GameGrowth
{
    [Serializable]
    public class ProjectProviderConfiguration
    {
        [HideInInspector] public AdjustProviderConfiguration adjust;
        [HideInInspector] public DeltaDNAProviderConfiguration ddna;
        [HideInInspector] public AdMobProviderConfiguration admob;
        [HideInInspector] public FacebookProviderConfiguration facebook;
        [HideInInspector] public MoPubProviderConfiguration mopub;
        /// <summary>
        /// The hyphenated Json key cannot be a C# identifier, so JsonProperty maps it to this
        /// field.
        /// </summary>
        [HideInInspector, JsonProperty("unity-monetization")] public UnityMonetizationProviderConfiguration unityMonetization;
    }
}
