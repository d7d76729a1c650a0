/*
 * Turns an AdCompletionStatus into the text label used in event parameters.
 */
namespace UnityEngine.GameGrowth
{
    public static class AdCompletionStatusExtensions
    {
        private const string k_UnknownLabel = "unknown";
        private const string k_CompletedLabel = "completed";
        private const string k_IncompleteLabel = "incomplete";

        public static string ExportForEvent(this AdCompletionStatus adCompletionStatus)
        {
            switch (adCompletionStatus)
            {
                case AdCompletionStatus.Completed:
                    return k_CompletedLabel;
                case AdCompletionStatus.Incomplete:
                    return k_IncompleteLabel;
                // Any value other than Completed or Incomplete, including a number that no enum
                // member names, gives "unknown".
                default:
                    return k_UnknownLabel;
            }
        }
    }
}
