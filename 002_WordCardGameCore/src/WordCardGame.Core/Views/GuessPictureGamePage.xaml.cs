/*
 * Runs one round of a picture-guessing game built from a category. The constructor creates the
 * engine and binds its first step to the page. After that, BindingContext always holds the
 * engine's current step: the Next and Prev buttons swap it. Tapping one of four images sends the
 * matching option to the engine, and once the engine reports completion the page navigates to a
 * finish page with the current score.
 */
using System;
using System.Threading.Tasks;
using WordCardGame.Core.Game;
using WordCardGame.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WordCardGame.Core.Models;
using WordCardGame.Core.Services;

namespace WordCardGame.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GuessPictureGamePage : ContentPage
    {
        /// <summary>
        /// Holds all game state; the page only rebinds to the steps it returns.
        /// </summary>
        private readonly IGameEngine<GuessStepViewModel> _gameEngine;

        private MainPage MainPage => Application.Current.MainPage as MainPage;

        public GuessPictureGamePage(Category category)
        {
            InitializeComponent();
            // Both calls touch named XAML elements, so they must run after InitializeComponent.
            Localize();
            RemoveAd();

            _gameEngine = new GuessOptionGameEngine(category, 20);

            BindingContext = _gameEngine.InitGame();
        }

        async Task ShowFinishPage()
        {
            var currentStep = BindingContext as GuessStepViewModel;
            // The score is read from the step object currently bound, not from the engine.
            await MainPage.NavigateToPage(new NavigationPage(new FinishPage(currentStep.Score)));
        }

        void ButtonNextOnClicked(object sender, EventArgs e)
        {
            BindingContext = _gameEngine.GoToNextStep();
        }

        void ButtonPrevOnClicked(object sender, EventArgs e)
        {
            BindingContext = _gameEngine.GoToPrevStep();
        }

        async void ButtonSpeakOnClicked(object sender, EventArgs e)
        {
            await _gameEngine.Speak();
        }

        async void ImageOnTapped(object sender, EventArgs e)
        {
            var image = sender as Image;
            // The index defaults to 0, so a sender matching none of the four images selects the
            // first option; tapping Image2 selects Options[2].
            var imageIndex = 0;
            if (image == Image0) imageIndex = 0;
            if (image == Image1) imageIndex = 1;
            if (image == Image2) imageIndex = 2;
            if (image == Image3) imageIndex = 3;
            var step = BindingContext as GuessStepViewModel;
            _gameEngine.HandleStep(step.Options[imageIndex]);

            if (_gameEngine.IsCompleted())
                await ShowFinishPage();
        }

        void Localize()
        {
            var localizer = DependencyService.Get<ILocalizer>();
            Title = localizer.GetString("GuessPictureGamePage.Title");
            LabelScoreDescription.Text = localizer.GetString("GuessPictureGamePage.LabelScoreDescription");
        }

        void RemoveAd()
        {
            var settings = DependencyService.Get<AppSettings>();
            // When IsLite is false, the first grid child is removed and row 0 collapses to zero
            // height.
            if (settings.IsLite == false)
            {
                Grid.Children.RemoveAt(0);
                Grid.RowDefinitions[0].Height = 0;
            }
        }
    }
}
