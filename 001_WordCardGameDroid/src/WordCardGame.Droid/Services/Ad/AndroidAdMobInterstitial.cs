/*
 * Wraps one full-screen interstitial ad. InitAd builds the ad for a unit and attaches a listener
 * that loads it, and ShowAd displays it only after a load has finished.
 */
using Android.App;
using Android.Gms.Ads;
using WordCardGame.Core.Services;

namespace WordCardGame.Droid.Services.Ad
{
    /// <summary>
    /// Для корректной работы AdMob необходимо добавить в AndroidManifest
    /// <meta-data android:name="com.google.android.gms.ads.APPLICATION_ID" android:value="ca-app-pub-XXXXXXXXXXXXXXXX~XXXXXXXXXX"/>
    /// </summary>
    public class AndroidAdMobInterstitial : IAdInterstitial
    {
        private InterstitialAd _ad;

        public void ShowAd()
        {
            if (_ad != null && _ad.IsLoaded)
                _ad.Show();
        }

        public void InitAd(string adUnit)
        {
            // A null or empty unit leaves any previously built ad in place.
            if (string.IsNullOrEmpty(adUnit))
                return;

            _ad = new InterstitialAd(Application.Context);
            _ad.AdUnitId = adUnit;
            _ad.AdListener = new AndroidInterstitialAdMobListener(_ad);
        }
    }
}
