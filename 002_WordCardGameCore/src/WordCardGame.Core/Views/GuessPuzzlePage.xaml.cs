/*
 * Code-behind for a puzzle guessing page. It builds a PuzzleGameEngine from the category and
 * screen-derived sizes, and makes each step view model the engine returns the page's
 * BindingContext. Image taps and option buttons both go through HandleStep; option buttons work
 * only once the current puzzle is completed. When the engine reports completion, the page
 * navigates to FinishPage with the step's score. The speak button is shown only for answered
 * steps.
 */
using System;
using System.Threading.Tasks;
using WordCardGame.Core.Game;
using WordCardGame.Core.Models;
using WordCardGame.Core.Services;
using WordCardGame.Core.ViewModels;
using WordCardGame.Core.ViewModels.GameSteps;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WordCardGame.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GuessPuzzlePage : ContentPage
    {
        private readonly IGameEngine<PuzzleStepViewModel> _gameEngine;

        private MainPage MainPage => Application.Current.MainPage as MainPage;

        /// <summary>
        /// English defaults, replaced by Localize in the constructor.
        /// </summary>
        private string _alertPuzzleNotCompleted = "Puzzle is not completed";
        private string _alertCompletePuzzle = "Please complete puzzle before guess the word";
        private string _alertButtonOkText = "OK";

        public GuessPuzzlePage(Category category)
        {
            // InitializeComponent must run first, because Localize and RemoveAd touch XAML
            // elements.
            InitializeComponent();
            Localize();
            RemoveAd();

            // Sizes come from MainPage's current width, so it must already be laid out.
            _gameEngine = new PuzzleGameEngine(category, GetPuzzleSize(), GetItemSize(), 10);
            BindingContext = _gameEngine.InitGame();

            SetButtonSpeakVisibility();
        }

        private Size GetPuzzleSize()
        {
            var itemSize = GetItemSize();
            // Four columns by three rows plus 6 units; with 100-unit items this gives 406 by 306.
            return new Size(itemSize.Width * 4 + 6, itemSize.Height * 3 + 6);
        }

        private Size GetItemSize()
        {
            // The cast truncates before the integer division: a width of 420 gives (400)/4 = 100.
            var size = (int)(Application.Current.MainPage.Width - 20) / 4;
            return new Size(size, size);
        }

        private async Task ShowFinishPage()
        {
            var currentStep = BindingContext as PuzzleStepViewModel;
            await MainPage.NavigateToPage(new NavigationPage(new FinishPage(currentStep.Score)));
        }

        private void ButtonNextOnClicked(object sender, EventArgs e)
        {
            // Clearing first forces bindings to refresh even if the engine returns the same step
            // object.
            BindingContext = null;
            BindingContext = _gameEngine.GoToNextStep();

            SetButtonSpeakVisibility();
        }

        private void ButtonPrevOnClicked(object sender, EventArgs e)
        {
            BindingContext = _gameEngine.GoToPrevStep();

            SetButtonSpeakVisibility();
        }

        private async void ButtonSpeakOnClicked(object sender, EventArgs e)
        {
            await _gameEngine.Speak();
        }

        private async void ButtonOnClicked(object sender, EventArgs e)
        {
            var currentStep = BindingContext as PuzzleStepViewModel;

            // Options cannot be chosen until the puzzle is assembled.
            if (!currentStep.IsPuzzleCompleted)
            {
                await DisplayAlert(_alertPuzzleNotCompleted, _alertCompletePuzzle, _alertButtonOkText);
                return;
            }

            var button = sender as Button;
            
            // A sender that matches none of the four buttons falls back to option 0.
            var buttonIndex = 0;

            if (button == Button0) buttonIndex = 0;

            if (button == Button1) buttonIndex = 1;

            if (button == Button2) buttonIndex = 2;

            if (button == Button3) buttonIndex = 3;

            _gameEngine.HandleStep(currentStep.Options[buttonIndex]);

            if (_gameEngine.IsCompleted()) await ShowFinishPage();

            SetButtonSpeakVisibility();
        }

        private void ImageOnTapped(object sender, EventArgs e)
        {
            var puzzleImage = sender as Image;
            // Each tile's BindingContext is its PuzzleItemViewModel, which is passed to the same
            // HandleStep used for options.
            var choice = puzzleImage.BindingContext as PuzzleItemViewModel;
            _gameEngine.HandleStep(choice);
        }

        private void SetButtonSpeakVisibility()
        {
            var step = BindingContext as PuzzleStepViewModel;
            ButtonSpeak.IsVisible = step.IsAnswered;
        }

        private void Localize()
        {
            var localizer = DependencyService.Get<ILocalizer>();

            Title = localizer.GetString("GuessPuzzlePage.Title");

            _alertPuzzleNotCompleted = localizer.GetString("GuessPuzzlePage._alertPuzzleNotCompleted");
            _alertCompletePuzzle = localizer.GetString("GuessPuzzlePage._alertCompletePuzzle");
            _alertButtonOkText = localizer.GetString("GuessPuzzlePage._alertButtonOkText");
            LabelScoreDescription.Text = localizer.GetString("GuessPuzzlePage.LabelScoreDescription");
        }

        private void RemoveAd()
        {
            var appSettings = DependencyService.Get<AppSettings>();

            // For non-lite settings, the first child of the grid is removed and its row collapsed.
            if (!appSettings.IsLite)
            {
                MainGrid.Children.RemoveAt(0);
                MainGrid.RowDefinitions[0].Height = 0;
            }
        }
    }
}
