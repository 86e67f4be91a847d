/*
 * Keeps an interstitial stocked by requesting an ad on creation and again each time the shown ad
 * is closed.
 */
using Android.Gms.Ads;

namespace WordCardGame.Droid.Services.Ad
{
    public class AndroidInterstitialAdMobListener : AdListener
    {
        private readonly InterstitialAd _ad;

        public AndroidInterstitialAdMobListener(InterstitialAd ad)
        {
            _ad = ad;
            LoadAd();
        }

        public override void OnAdClosed()
        {
            base.OnAdClosed();
            LoadAd();
        }

        private void LoadAd()
        {
            _ad.LoadAd(new AdRequest.Builder().Build());
        }
    }
}
