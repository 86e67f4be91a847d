/*
 * Builds the shared application. It sets the colour resources, registers the core services, copies
 * the words database into the data folder, starts the interstitial ad in the Lite app and then
 * shows MainPage.
 */
using WordCardGame.Core.Ioc;
using WordCardGame.Core.Models;
using WordCardGame.Core.Services;
using WordCardGame.Core.Services.Repositories;
using WordCardGame.Core.Views;
using Xamarin.Forms;

namespace WordCardGame.Core
{
  public class App : Application
  {
    public App()
    {
      Resources = new ResourceDictionary
      {
        { "BackColor", Color.FromHex("#263238") },
        { "PrimaryColor", Color.FromHex("#3F51B5") },
        { "AccentColor", Color.FromHex("#FFC107") },
        { "BarTextColor", Color.FromHex("#FFFFFF") },
      };

      // Registers AppSettings, which the Lite check below resolves, so it has to run first.
      new CoreBootstrapper().RegisterTypes();

      // the words database ships with the app and is copied into its data folder on first start
      DependencyService.Get<IFileSystem>().CopyResource(Repository<Word>.DatabaseName, Repository<Word>.DatabaseFolder);

      // Only the Lite app prepares an interstitial; the Pro app skips the ad service entirely.
      if (DependencyService.Get<AppSettings>().IsLite)
        DependencyService.Get<IAdInterstitial>().InitAd(DependencyService.Get<IAppProvider>().GetInterstitialAdUnitId());

      MainPage = new MainPage();
    }
  }
}
