/*
 * Checks the GameGrowth data types without the engine: a ProjectSummary read from
 * project-summary.json with Newtonsoft.Json, the environment labels, the parameter dictionary an
 * AdImpressionData exports, and a SerializableDictionary keeping its entries through its
 * serialization callbacks.
 */
using System.IO;
using Newtonsoft.Json;
using UnityEngine.GameGrowth;
using Xunit;

public class GameGrowthTests
{
    [Fact]
    public void ProjectSummaryLoadsEveryProviderFromJson()
    {
        // The path is relative to the working directory, so project-summary.json has to be in the
        // directory the tests run from.
        var summary = JsonConvert.DeserializeObject<ProjectSummary>(File.ReadAllText("project-summary.json"));
        var providers = summary.providers;
        Assert.Equal("example-project", summary.projectId);
        Assert.Equal("adjust-ios-token", providers.adjust.appToken.iOSValue);
        Assert.Equal("adjust-purchase-token", providers.adjust.purchaseToken);
        Assert.Equal("ddna-dev-key", providers.ddna.devKey.value);
        Assert.Equal("admob-android-app", providers.admob.appId.androidValue);
        Assert.Equal("facebook-app", providers.facebook.appId);
        Assert.Equal("mopub-banner-unit", Assert.Single(providers.mopub.adUnits).value);
        Assert.Equal("ios", Assert.Single(providers.unityMonetization.adUnits).platform);
    }

    [Fact]
    public void EnvironmentLabels()
    {
        Assert.Equal("sandbox", GameGrowthEnvironmentExtension.ToString(GameGrowthEnvironment.Sandbox));
        Assert.Equal("store", GameGrowthEnvironmentExtension.ToString(GameGrowthEnvironment.Store));
    }

    [Fact]
    public void AdImpressionExportsItsParameters()
    {
        Assert.Equal("completed", AdCompletionStatus.Completed.ExportForEvent());
        Assert.Equal("incomplete", AdCompletionStatus.Incomplete.ExportForEvent());
        var impression = new AdImpressionData { adProvider = "mopub", placementId = "id", placementName = "name", placementType = "banner" };
        // A status left at its default Unknown exports as "unknown", and an adEcpmUsd never set
        // leaves its key out entirely.
        var unset = impression.ExportForEvent();
        Assert.Equal("unknown", unset[AdImpressionData.adCompletionStatusParamName]);
        Assert.False(unset.ContainsKey(AdImpressionData.adEcpmUsdParamName));
        Assert.Equal("mopub", unset[AdImpressionData.adProviderParamName]);
        Assert.Equal("id", unset[AdImpressionData.placementIdParamName]);
        Assert.Equal("name", unset[AdImpressionData.placementNameParamName]);
        Assert.Equal("banner", unset[AdImpressionData.placementTypeParamName]);
        impression.adCompletionStatus = AdCompletionStatus.Completed;
        // Setting the eCPM, even to 0, puts the key in with 0f, so whether the key is left out
        // depends on the value being unset, not on it being zero.
        impression.adEcpmUsd = 0;
        var zero = impression.ExportForEvent();
        Assert.Equal("completed", zero[AdImpressionData.adCompletionStatusParamName]);
        Assert.Equal(0f, zero[AdImpressionData.adEcpmUsdParamName]);
    }

    [Fact]
    public void SerializableDictionaryKeepsItsEntriesAcrossSerialization()
    {
        var dictionary = new SerializableDictionary<string, int> { { "a", 1 }, { "b", 2 } };
        // OnBeforeSerialize has to run before Clear: the entries it keeps are what
        // OnAfterDeserialize puts back into the emptied dictionary, giving the two entries checked
        // below.
        dictionary.OnBeforeSerialize();
        dictionary.Clear();
        dictionary.OnAfterDeserialize();
        Assert.Equal(2, dictionary.Count);
        Assert.Equal(1, dictionary["a"]);
        Assert.Equal(2, dictionary["b"]);
    }
}
