/*
 * Runs a guessing game for one category: the constructor builds a GuessPartialPictureGameEngine
 * with 20 and binds the page to the step that InitGame returns. Next and previous swap
 * BindingContext to the step the engine returns, and SetButtonSpeakVisibility then reads the new
 * context, so it must run after each swap. An answer goes to HandleStep, and once the engine
 * reports completion a FinishPage opens with the step's Score.
 */
using System;
using System.Threading.Tasks;
using WordCardGame.Core.Game;
using WordCardGame.Core.Models;
using WordCardGame.Core.Services;
using WordCardGame.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WordCardGame.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GuessPartialPictureGamePage : ContentPage
    {
        private readonly IGameEngine<GuessStepViewModel> _gameEngine;

        private MainPage MainPage => Application.Current.MainPage as MainPage;

        public GuessPartialPictureGamePage(Category category)
        {
            InitializeComponent();
            Localize();
            RemoveAd();
            
            _gameEngine = new GuessPartialPictureGameEngine(category, 20);
            BindingContext = _gameEngine.InitGame();

            SetButtonSpeakVisibility();
        }

        private async Task ShowFinishPage()
        {
            var currentStep = BindingContext as GuessStepViewModel;
            await MainPage.NavigateToPage(new NavigationPage(new FinishPage(currentStep.Score)));
        }

        private void ButtonNextOnClicked(object sender, EventArgs e)
        {
            // Clearing first makes the bindings refresh even when the engine returns the same view
            // model instance, since setting an identical value raises no change.
            BindingContext = null;
            BindingContext = _gameEngine.GoToNextStep();
            SetButtonSpeakVisibility();
        }

        private void ButtonPrevOnClicked(object sender, EventArgs e)
        {
            BindingContext = null;
            BindingContext = _gameEngine.GoToPrevStep();
            SetButtonSpeakVisibility();
        }

        private async void ButtonSpeakOnClicked(object sender, EventArgs e)
        {
            await _gameEngine.Speak();
        }

        private async void ButtonOnClicked(object sender, EventArgs e)
        {
            var button = sender as Button;
            var buttonIndex = 0;
            // Maps the tapped button to an index into step.Options; a sender matching none of the
            // four buttons keeps index 0.
            if (button == Button0) buttonIndex = 0;
            if (button == Button1) buttonIndex = 1;
            if (button == Button2) buttonIndex = 2;
            if (button == Button3) buttonIndex = 3;

            var step = BindingContext as GuessStepViewModel;
            _gameEngine.HandleStep(step.Options[buttonIndex]);
            
            // The score passed on is read from the step still bound after HandleStep.
            if (_gameEngine.IsCompleted()) await ShowFinishPage();
            SetButtonSpeakVisibility();
        }

        private async void ImageOnTapped(object sender, EventArgs e)
        {
            var step = BindingContext as GuessStepViewModel;
            await Navigation.PushAsync(new ImageViewerPage(new ImageViewerViewModel(step.CorrectOption.Word)));
        }

        private void SetButtonSpeakVisibility()
        {
            var viewModel = BindingContext as GuessStepViewModel;
            // Reads BindingContext, so calling this before a step is bound would dereference null.
            ButtonSpeak.IsVisible = viewModel.IsAnswered;
        }

        private void Localize()
        {
            var localizer = DependencyService.Get<ILocalizer>();
            Title = localizer.GetString("GuessPartialPictureGamePage.Title");
            LabelScoreDescription.Text = localizer.GetString("GuessPartialPictureGamePage.LabelScoreDescription");
        }

        private void RemoveAd()
        {
            var appSettings = DependencyService.Get<AppSettings>();
            // Outside lite mode the first grid child is removed and row 0 collapsed to zero
            // height.
            if (!appSettings.IsLite)
            {
                Grid.Children.RemoveAt(0);

                Grid.RowDefinitions[0].Height = 0;
            }
        }
        private void HelpToolBarItemOnClicked(object sender, EventArgs e)
        {
            var viewModel = BindingContext as GuessStepViewModel;

            (_gameEngine as IGameHelper)?.Help(viewModel);
        }
    }
}
