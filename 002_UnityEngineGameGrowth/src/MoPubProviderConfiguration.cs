/*
 * Serializable MoPub settings that add only a static label to MediationProviderConfiguration.
 */
using System;

namespace UnityEngine.GameGrowth
{
    [Serializable]
    public class MoPubProviderConfiguration : MediationProviderConfiguration
    {
        public static readonly string k_MoPubLabel;
    }
}
