/*
 * A ScriptableObject that serializes the chosen GameGrowthEnvironment in a private field, which
 * code can set through this class but cannot read back.
 */
using UnityEngine;

namespace UnityEngine.GameGrowth
{
    public class GameGrowthConfiguration : ScriptableObject
    {
        private const string k_MainAssetPath = "Assets/GameGrowth/Launcher/GameGrowthConfiguration.asset";

        [SerializeField]
        private GameGrowthEnvironment m_Environment;

        public GameGrowthEnvironment environment { set { m_Environment = value; } }
    }
}
