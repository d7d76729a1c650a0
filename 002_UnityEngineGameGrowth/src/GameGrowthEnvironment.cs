/*
 * Two targets, which GameGrowthEnvironmentExtension.ToString labels "sandbox" and "store".
 */
namespace UnityEngine.GameGrowth
{
    public enum GameGrowthEnvironment
    {
        Sandbox,
        Store
    }
}
