/*
 * Start screen of the word card game. At construction it creates the XAML controls, fills their
 * text from the localizer and, in the non-lite build, removes the cart image and the grid's first
 * row. Each game button opens a category list, and the chosen category then opens that game's
 * page. Every navigation goes through the application's MainPage, wrapped in a NavigationPage.
 */
using System;

using WordCardGame.Core.Services;
using WordCardGame.Core.Models;
using WordCardGame.Core.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace WordCardGame.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StartPage : ContentPage
    {
        /// <summary>
        /// The navigation handlers depend on Application.Current.MainPage being a MainPage
        /// instance.
        /// </summary>
        private MainPage MainPage => Application.Current.MainPage as MainPage;

        public StartPage()
        {
            // Must run before Localize and RemoveAd, because it creates the named controls they
            // modify.
            InitializeComponent();
            Localize();
            RemoveAd();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // A new view model is assigned each time the page appears, not only once at
            // construction.
            BindingContext = new UserSettingsViewModel();
        }

        /// <summary>
        /// All five game buttons share this handler, and the sender decides which game opens.
        /// </summary>
        private async void ButtonGuessOnClicked(object sender, EventArgs e)
        {
            Button button = sender as Button;

            // The callback runs after the user picks a category. If the sender matches no known
            // button, page stays null and nothing opens.
            CategoriesListPage categoryPage = new CategoriesListPage(async category =>
            {
                ContentPage page = null;

                if (button == ButtonGuessPicture)
                    page = new GuessPictureGamePage(category);

                if (button == ButtonGuessWord)
                    page = new GuessWordGamePage(category);

                if (button == ButtonGuessPartialPicture)
                    page = new GuessPartialPictureGamePage(category);

                if (button == ButtonBuildWord)
                    page = new BuildWordGamePage(category);

                if (button == ButtonGuessPuzzle)
                    page = new GuessPuzzlePage(category);

                if (page != null)
                    await MainPage.NavigateToPage(new NavigationPage(page));
            });
            
            // The category list is shown first; the game page opens only from the callback above.
            await MainPage.NavigateToPage(new NavigationPage(categoryPage));
        }

        private async void CartButtonOnClicked(object sender, EventArgs e)
        {
            await MainPage.NavigateToPage(new NavigationPage(new PurchasePage()));
        }

        private async void StatisticsToolBarItemOnClicked(object sender, EventArgs e)
        {
            await MainPage.NavigateToPage(new NavigationPage(new StatisticsPage()));
        }

        private async void ShareToolBarItemOnClicked(object sender, EventArgs e)
        {
            ILocalizer localizer = DependencyService.Get<ILocalizer>();
            string appName = localizer.GetString("AboutPage.LabelAppName");

            IAppProvider appProvider = DependencyService.Get<IAppProvider>();

            await Share.RequestAsync(new ShareTextRequest
            {
                Uri = appProvider.GetAppUri(),
                Title = appName,
            });
        }

        private void Localize()
        {
            ILocalizer localizer = DependencyService.Get<ILocalizer>();

            Title = localizer.GetString("StartPage.Title");

            LabelYourScore.Text = localizer.GetString("StartPage.LabelYourScore");
            ButtonGuessPicture.Text = localizer.GetString("StartPage.ButtonGuessPicture");
            ButtonGuessWord.Text = localizer.GetString("StartPage.ButtonGuessWord");
            ButtonBuildWord.Text = localizer.GetString("StartPage.ButtonBuildWord");
            ButtonGuessPuzzle.Text = localizer.GetString("StartPage.ButtonGuessPuzzle");
            ButtonGuessPartialPicture.Text = localizer.GetString("StartPage.ButtonGuessPartialPicture");
        }

        private void RemoveAd()
        {
            // In the full build the cart is hidden. MainGrid's first child is removed and row 0 is
            // set to zero height, so no empty band is left.
            if (!DependencyService.Get<AppSettings>().IsLite)
            {
                CartImage.IsVisible = false;

                MainGrid.Children.RemoveAt(0);
                MainGrid.RowDefinitions[0].Height = new GridLength(0);
            }
        }
    }
}
