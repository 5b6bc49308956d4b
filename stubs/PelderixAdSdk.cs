// Stand-in for the ad SDK, not the SDK: it serves no ad and only prints the placement asked for.
namespace PelderixAdSdk;

public static class MelrovikAds
{
    public static void getInterestitial(string placement) => Console.WriteLine($"interstitial: {placement}");
}
