/*
 * Shows a finished game's score beside the saved overall totals, which are read fresh from
 * preferences. In the Lite app the OK button first shows the interstitial ad; in the Pro app the
 * page removes the first view of MainStack.
 */
using System;
using WordCardGame.Core.Models;
using WordCardGame.Core.Services;
using WordCardGame.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WordCardGame.Core.Views
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class FinishPage : ContentPage
  {
    /// <summary>
    /// Null if the root page isn't a MainPage.
    /// </summary>
    private MainPage MainPage => Application.Current.MainPage as MainPage;

    public FinishPage(int score)
    {
      InitializeComponent();
      Localize();
      RemoveAd();

      LabelGameScoreValue.Text = score.ToString();
      // A new instance, so it shows the totals the engine last saved.
      BindingContext = new UserSettingsViewModel();
    }

    private async void ButtonOnClicked(object sender, EventArgs e)
    {
      if (DependencyService.Get<AppSettings>().IsLite)
        DependencyService.Get<IAdInterstitial>().ShowAd();

      // The StartPage name leads to a new start page inside a fresh navigation page.
      await MainPage.NavigateToPage(nameof(StartPage));
    }

    private void Localize()
    {
      var localizer = DependencyService.Get<ILocalizer>();
      Title = localizer.GetString("FinishPage.Title");
      LabelGameScore.Text = localizer.GetString("FinishPage.LabelGameScore");
      LabelOverallScore.Text = localizer.GetString("FinishPage.LabelOverallScore");
      ButtonOk.Text = localizer.GetString("FinishPage.ButtonOk");
    }

    private void RemoveAd()
    {
      if (!DependencyService.Get<AppSettings>().IsLite)
        MainStack.Children.RemoveAt(0);
    }
  }
}
