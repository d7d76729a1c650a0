namespace UnityEngine.GameGrowth
{
    /// <summary>
    /// Configuration of a mediation ad unit, serializable to Json.
    /// </summary>
    [System.Serializable]
    public class MediationAdUnitConfiguration
    {
        /// <summary>
        ///  An identifier for the ad unit for internal use.
        /// </summary>
        [HideInInspector] public string name;

        /// <summary>
        /// The ad type used by the application.
        /// </summary>
        [HideInInspector] public string type;

        /// <summary>
        /// The ad unit identifier used by the application.
        /// </summary>
        [HideInInspector] public string value;

        /// <summary>
        /// The platform of the ad unit.
        /// </summary>
        [HideInInspector] public string platform;
    }
}
