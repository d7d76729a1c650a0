/*
 * A ScriptableObject that serializes one ProjectSummary and exposes it through a getter-only
 * property.
 */
using UnityEngine;

namespace UnityEngine.GameGrowth
{
    public class GameGrowthConfigurationAsset : ScriptableObject
    {
        [SerializeField]
        private ProjectSummary m_ProjectSummary;

        public ProjectSummary projectSummary { get { return m_ProjectSummary; } }
    }
}
