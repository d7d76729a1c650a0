/*
 * Holds only string constants: the adjustAttribution event name and its parameter names, most of
 * them prefixed adjAttr. Because they are const, their values are compiled into the code that uses
 * them, so changing one reaches other assemblies only after those are rebuilt.
 */
namespace UnityEngine.GameGrowth
{
    public static class AdjustAttributionExtensions
    {
        public const string adjustAttributionEventName = "adjustAttribution";
        public const string acquisitionChannelParamName = "acquisitionChannel";
        public const string activityKind = "adjAttrActivityKind";
        public const string adGroupParamName = "adjAttrAdgroup";
        public const string campaignParamName = "adjAttrCampaign";
        public const string creativeParamName = "adjAttrCreative";
        public const string networkParamName = "adjAttrNetwork";
        public const string trackerNameParamName = "adjAttrTrackerName";
        public const string trackerTokenParamName = "adjAttrTrackerToken";
    }
}
