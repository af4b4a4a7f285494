// A plain stand-in for the AdMob plug-in: no network, it only says where an interstitial ad shows.
public class AdmobAd
{
    static readonly AdmobAd instance = new AdmobAd();

    public static AdmobAd Instance() => instance;

    public void ShowInterstitialAd() => System.Console.WriteLine("An interstitial ad shows here");
}
