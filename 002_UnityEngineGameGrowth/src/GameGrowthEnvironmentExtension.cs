/*
 * Maps a GameGrowthEnvironment to a label: Store gives "store", and every other value gives
 * "sandbox".
 */
namespace UnityEngine.GameGrowth
{
    public static class GameGrowthEnvironmentExtension
    {
        private const string k_SandboxLabel = "sandbox";
        private const string k_StoreLabel = "store";

        public static string ToString(this GameGrowthEnvironment environment) { return environment == GameGrowthEnvironment.Store ? k_StoreLabel : k_SandboxLabel; }
    }
}
