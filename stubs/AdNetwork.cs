// Stand-in for the ad network, a service that is not rebuilt: it records that a banner was asked for
// and shows none.
public static class AdNetwork
{
    public static bool bannerAsked;
    public static void ShowBanner() { bannerAsked = true; }
}
