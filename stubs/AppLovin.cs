// Stand-in for the AppLovin ad SDK, not its code: no ad network is called. One ad is loaded at start;
// showing it uses it up (and says so); loading makes one ready again.
using System;

public static class AppLovin
{
    internal static bool loaded = true;

    public static bool HasPreloadedInterstitial() { return loaded; }

    public static void ShowRewardedInterstitial()
    {
        if (!loaded) return;
        loaded = false;
        Console.WriteLine("An ad was shown");
    }

    public static void LoadRewardedInterstitial() { loaded = true; }
}
