/*
 * Registers Android classes with the Xamarin.Forms DependencyService as the implementations of the
 * shared file system, app, image, interstitial ad and billing interfaces, so shared code that
 * requests those interfaces gets these classes.
 */
using WordCardGame.Core.Ioc;
using WordCardGame.Core.Services;
using WordCardGame.Core.Services.Billing;
using WordCardGame.Droid.Services;
using WordCardGame.Droid.Services.Ad;
using WordCardGame.Droid.Services.Billing;
using Xamarin.Forms;

namespace WordCardGame.Droid.Ioc
{
    public class AndroidBootstrapper
    {
        public AndroidBootstrapper RegisterTypes()
        {
            DependencyService.Register<IFileSystem, AndroidFileSystem>();
            DependencyService.Register<IAppProvider, AndroidAppProvider>();
            DependencyService.Register<IImageProvider, AndroidImageProvider>();
            DependencyService.Register<IAdInterstitial, AndroidAdMobInterstitial>();
            DependencyService.Register<IBillingService, AndroidBillingService>();
            
            // Returns the same instance so a caller can chain further calls after registration.
            return this;
        }
    }
}
