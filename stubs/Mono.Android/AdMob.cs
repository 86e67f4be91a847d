// Stand-in for AdMob (Android.Gms.Ads), which no registry here serves. No network: a load marks the ad loaded and
// tells the listener, Show tells the listener the ad closed, and each prints one line naming the ad unit.
using System;
using Android.Content;

namespace Android.Gms.Ads
{
    public sealed class AdSize
    {
        public static readonly AdSize Banner = new AdSize(320, 50);

        public AdSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }
    }

    public sealed class AdRequest
    {
        public sealed class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public abstract class AdListener : Java.Lang.Object
    {
        public virtual void OnAdLoaded() { }
        public virtual void OnAdClosed() { }
    }

    public class AdView : Android.Views.ViewGroup
    {
        public AdView(Context context) : base(context) { }

        public AdSize AdSize { get; set; }
        public string AdUnitId { get; set; }

        public void LoadAd(AdRequest request) => Console.WriteLine($"AdMob: banner {AdUnitId} loaded");
    }

    public class InterstitialAd : Java.Lang.Object
    {
        public InterstitialAd(Context context) { }

        public string AdUnitId { get; set; }
        public AdListener AdListener { get; set; }
        public bool IsLoaded { get; private set; }

        public void LoadAd(AdRequest request)
        {
            IsLoaded = true;
            Console.WriteLine($"AdMob: interstitial {AdUnitId} loaded");
            AdListener?.OnAdLoaded();
        }

        public void Show()
        {
            IsLoaded = false;
            Console.WriteLine($"AdMob: interstitial {AdUnitId} shown");
            AdListener?.OnAdClosed();
        }
    }
}
