/*
 * Gives the shared code the Android values it asks for: app ids, store links, ad unit ids and the
 * product id. The current app's id is its package name, and both the store page and the store link
 * are built from an id.
 */
using Android.App;
using WordCardGame.Core.Services;
using Xamarin.Essentials;

namespace WordCardGame.Droid.Services
{
    public class AndroidAppProvider : IAppProvider
    {
        public string GetAppId() => Application.Context.PackageName;

        public string GetAppProId() => "com.wordcardgame.pro";

        /// <summary>
        /// Takes any id, so it also opens the Pro app's page.
        /// </summary>
        public void GoToAppInStore(string appId) => Launcher.OpenAsync("market://details?id=" + appId);

        public string GetAppUri() => "https://play.google.com/store/apps/details?id=" + GetAppId();

        // AdMob's published sample ad units
        public string GetBlockAdUnitId() => "ca-app-pub-3940256099942544/6300978111";

        public string GetInterstitialAdUnitId() => "ca-app-pub-3940256099942544/1033173712";

        public string GetPurchaseProductId() => "scores_300";
    }
}
