using System;
using System.Collections.Generic;

namespace UnityEngine.GameGrowth
{
    /// <summary>
    /// The settings that the mediation providers share: their ad units.
    /// </summary>
    [Serializable]
    public class MediationProviderConfiguration
    {
        [HideInInspector]
        public List<MediationAdUnitConfiguration> adUnits;
    }
}
