/*
 * Declares platform app details: app and product ids, ad unit ids, store navigation and the app
 * URI.
 */
namespace WordCardGame.Core.Services
{
  public interface IAppProvider
  {
    string GetAppId();
    string GetAppProId();
    void GoToAppInStore(string appId);
    string GetBlockAdUnitId();
    string GetInterstitialAdUnitId();
    string GetPurchaseProductId();
    string GetAppUri();
  }
}
