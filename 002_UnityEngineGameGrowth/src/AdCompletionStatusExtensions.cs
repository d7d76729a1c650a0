namespace UnityEngine.GameGrowth
{
    public static class AdCompletionStatusExtensions
    {
        /// <summary>
        /// Gives the string form of the status used in event parameters.
        /// </summary>
        public static string ExportForEvent(this AdCompletionStatus adCompletionStatus) { return default(string); }
    }
}
