/*
 * Carries the details of one ad impression and turns them into the parameter dictionary of the
 * adImpression event. ExportForEvent always writes five keys, using each string property as it
 * stands even when it is null. It converts the completion status to its text label, and it adds
 * the eCPM key only when that value is set.
 */
using System.Collections.Generic;

namespace UnityEngine.GameGrowth
{
    public class AdImpressionData
    {
        public const string adImpressionEventName = "adImpression";
        public const string adCompletionStatusParamName = "adCompletionStatus";
        public const string adEcpmUsdParamName = "adEcpmUsd";
        public const string adProviderParamName = "adProvider";
        public const string placementIdParamName = "placementId";
        public const string placementNameParamName = "placementName";
        public const string placementTypeParamName = "placementType";
        public string adRevenueSource { get; set; }
        /// <summary>
        /// The getter is private, so only this class can read the status, and ExportForEvent
        /// converts it to its label there.
        /// </summary>
        public AdCompletionStatus adCompletionStatus { private get; set; }
        public float? adEcpmUsd { get; set; }
        public string adProvider { get; set; }
        public string placementId { get; set; }
        public string placementName { get; set; }
        public string placementType { get; set; }
        public string impressionJsonData { get; set; }

        /// <summary>
        /// The adImpression event's parameters; adEcpmUsd only when it has a value.
        /// </summary>
        public Dictionary<string, object> ExportForEvent()
        {
            var parameters = new Dictionary<string, object>
            {
                { adCompletionStatusParamName, adCompletionStatus.ExportForEvent() },
                { adProviderParamName, adProvider },
                { placementIdParamName, placementId },
                { placementNameParamName, placementName },
                { placementTypeParamName, placementType }
            };
            if (adEcpmUsd.HasValue)
            {
                // For example, an adEcpmUsd of 2.5 gives six entries, with the float 2.5 under
                // adEcpmUsd, while null gives five.
                parameters.Add(adEcpmUsdParamName, adEcpmUsd.Value);
            }
            return parameters;
        }
    }
}
