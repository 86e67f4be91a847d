/*
 * Gives the purchase page a command that sends the user to the store page of the Pro app's id.
 */
using System.Windows.Input;
using WordCardGame.Core.Services;
using Xamarin.Forms;

namespace WordCardGame.Core.ViewModels
{
  public class PurchaseViewModel : NotifiedModel
  {
    /// <summary>Opens the Pro app's store page.</summary>
    public ICommand PurchaseCommand { get; } = new Command(() =>
    {
      var appProvider = DependencyService.Get<IAppProvider>();
      appProvider.GoToAppInStore(appProvider.GetAppProId());
    });
  }
}
