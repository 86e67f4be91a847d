/*
 * Declares interstitial ad control: initialise with an ad unit id, then show.
 */
namespace WordCardGame.Core.Services
{
  public interface IAdInterstitial
  {
    void ShowAd();
    void InitAd(string adUnit);
  }
}
