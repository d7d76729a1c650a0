// The start: plays the game engine's part, then runs the packages as game code would.
// Usage: dotnet run --project example -- example/project-summary.json http://127.0.0.1:5080/v1/events
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using Newtonsoft.Json;
using UnityEngine.GameGrowth;
using UnityEngine.Purchasing;

// The engine's part: load the asset's stored summary into its private field, and set the environment.
var asset = new GameGrowthConfigurationAsset();
typeof(GameGrowthConfigurationAsset).GetField("m_ProjectSummary", BindingFlags.Instance | BindingFlags.NonPublic)
    .SetValue(asset, JsonConvert.DeserializeObject<ProjectSummary>(File.ReadAllText(args[0])));
var environment = GameGrowthEnvironment.Sandbox;
var configuration = new GameGrowthConfiguration { environment = environment };

// Game code: read the settings back, send the ids, and ask the Facebook store.
var summary = asset.projectSummary;
var providers = summary.providers;
string Both(PlatformValue value) => "android " + value.androidValue + ", ios " + value.iOSValue;
void PrintAdUnits(string provider, List<MediationAdUnitConfiguration> adUnits)
{
    foreach (var adUnit in adUnits)
        Console.WriteLine(provider + " ad unit: " + adUnit.name + ", " + adUnit.type + ", " + adUnit.platform + ", " + adUnit.value);
}

Console.WriteLine("project: " + summary.projectId + ", integration " + summary.integrationLevel + ", organization " + summary.organizationId + ", core organization " + summary.coreOrganizationId);
Console.WriteLine("adjust: app token " + Both(providers.adjust.appToken) + "; purchase token " + providers.adjust.purchaseToken);
Console.WriteLine("ddna: dev key " + providers.ddna.devKey.value + ", live key " + providers.ddna.liveKey.value + ", collect " + providers.ddna.collect + ", engage " + providers.ddna.engage);
Console.WriteLine("admob: app id " + Both(providers.admob.appId));
Console.WriteLine("facebook: app id " + providers.facebook.appId);
PrintAdUnits("mopub", providers.mopub.adUnits);
PrintAdUnits("unity-monetization", providers.unityMonetization.adUnits);
Console.WriteLine("environment: " + GameGrowthEnvironmentExtension.ToString(environment));

using (var answered = new ManualResetEventSlim())
{
    new DataPlatformAccessLayer(args[1]).SendIds("example-idfa", "example-google-ad-id", "example-adjust-id", "example-ddna-user-id",
        providers.ddna.devKey.value, "example-device-id", "android", "example-analytics-user-id", summary.projectId, data =>
        {
            Console.WriteLine("data platform: " + data.responseCode + ", error: " + (data.error ?? "none"));
            answered.Set();
        });
    answered.Wait();
}
Console.WriteLine("facebook store available: " + new FacebookStoreBindings().Check());
