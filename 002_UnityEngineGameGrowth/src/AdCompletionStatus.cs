namespace UnityEngine.GameGrowth
{
    /// <summary>
    /// Unknown comes first, so an impression whose status was never set is not reported as completed.
    /// </summary>
    public enum AdCompletionStatus
    {
        Unknown,
        Completed,
        Incomplete
    }
}
