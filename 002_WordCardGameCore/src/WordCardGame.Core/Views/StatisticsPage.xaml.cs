namespace WordCardGame.Core.Views {
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StatisticsPage : ContentPage {

        private MainPage MainPage {
            get { return Application.Current.MainPage as MainPage; }
        }

        public StatisticsPage() {
            this.InitializeComponent();

            this.Localize();
            this.RemoveAd();
        }

        protected override void OnAppearing() {
            base.OnAppearing();
            this.BindingContext = new WordCardGame.Core.ViewModels.UserSettingsViewModel();    
        }

        private async void ButtonOnClicked(System.Object sender, EventArgs e) {
            await this.MainPage.NavigateToPage("StartPage");
        }

        private void ButtonClearOnClicked(System.Object sender, EventArgs e) {
            WordCardGame.Core.ViewModels.UserSettingsViewModel viewModel = new WordCardGame.Core.ViewModels.UserSettingsViewModel() {
                AnswersCount = 0,
                CorrectAnswers = 0,
                IncorrectAnswers = 0,
                Score = 0
            };

            viewModel.Save();
            this.BindingContext = viewModel;
        }

        private void Localize() {
            var localizer = DependencyService.Get<WordCardGame.Core.Services.ILocalizer>();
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
            var appSettings = DependencyService.Get<WordCardGame.Core.Models.AppSettings>();
            if (!appSettings.IsLite) {
                this.MainStack.Children.RemoveAt(0);
            }
        }
    }
}
