using System.Windows.Input;
using WordCardGame.Core.Services;
using Xamarin.Forms;

namespace WordCardGame.Core.ViewModels
{
  public class AboutViewModel : NotifiedModel
  {
    /// <summary>Opens the app's store page, where the user leaves a comment.</summary>
    public ICommand AddCommentCommand { get; } = new Command(() =>
    {
      var appProvider = DependencyService.Get<IAppProvider>();
      appProvider.GoToAppInStore(appProvider.GetAppId());
    });
  }
}
