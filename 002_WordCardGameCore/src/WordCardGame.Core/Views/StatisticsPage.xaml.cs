/*
 * Shows the player's answer statistics and lets the player reset them. The constructor fills in
 * localized texts and may drop the first child of MainStack. OnAppearing binds the page to a new
 * UserSettingsViewModel. The OK button navigates through the application's MainPage to StartPage.
 * The Clear button zeroes every counter, saves, and rebinds.
 */
namespace WordCardGame.Core.Views {
    using System;
    using WordCardGame.Core.Models;
    using WordCardGame.Core.Services;
    using WordCardGame.Core.ViewModels;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StatisticsPage : ContentPage {

        private MainPage MainPage {
            // The cast yields null when the application's root page is of another type.
            get { return Application.Current.MainPage as MainPage; }
        }

        public StatisticsPage() {
            this.InitializeComponent();

            this.Localize();
            this.RemoveAd();
        }

        protected override void OnAppearing() {
            base.OnAppearing();
            // Rebinding here rather than once in the constructor gives the labels a fresh view
            // model each time the page shows.
            this.BindingContext = new UserSettingsViewModel();    
        }

        private async void ButtonOnClicked(object sender, EventArgs e) {
            await this.MainPage.NavigateToPage(nameof(StartPage));
        }

        private void ButtonClearOnClicked(object sender, EventArgs e) {
            UserSettingsViewModel viewModel = new UserSettingsViewModel() {
                AnswersCount = 0,
                CorrectAnswers = 0,
                IncorrectAnswers = 0,
                Score = 0
            };

            // Saving before rebinding stores the zeroed counters and shows them at once.
            viewModel.Save();
            this.BindingContext = viewModel;
        }

        private void Localize() {
            // Each key is "StatisticsPage." followed by the control's role.
            var localizer = DependencyService.Get<ILocalizer>();
            this.Title = localizer.GetString("StatisticsPage.Title");
            this.LabelScore.Text = localizer.GetString("StatisticsPage.LabelScore");
            this.LabelAccuracy.Text = localizer.GetString("StatisticsPage.LabelAccuracy");
            this.LabelAllAnswers.Text = localizer.GetString("StatisticsPage.LabelAllAnswers");
            this.LabelCorrectAnswers.Text = localizer.GetString("StatisticsPage.LabelCorrectAnswers");
            this.LabelIncorrectAnswers.Text = localizer.GetString("StatisticsPage.LabelIncorrectAnswers");
            this.ButtonOk.Text = localizer.GetString("StatisticsPage.ButtonOk");
            this.ButtonClear.Text = localizer.GetString("StatisticsPage.ButtonClear");
        }

        private void RemoveAd() {
            var appSettings = DependencyService.Get<AppSettings>();
            // MainStack's first child is removed only when IsLite is false, so that slot must hold
            // the element to drop.
            if (!appSettings.IsLite) {
                this.MainStack.Children.RemoveAt(0);
            }
        }
    }
}
