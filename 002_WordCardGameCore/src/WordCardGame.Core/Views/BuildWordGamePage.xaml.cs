/*
 * Runs a word-building round: the constructor creates a BuildWordGameEngine for the chosen
 * category, and each step the engine returns becomes the page's BindingContext. That step's
 * letters are drawn as buttons in two grids. Letter taps go to the engine's HandleStep, and the
 * page navigates to FinishPage with the step's score once IsCompleted reports true. Handlers get
 * the current step back by casting BindingContext, so every step loaded must be a
 * BuildStepViewModel.
 */
using System;
using System.Collections.Generic;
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
    public partial class BuildWordGamePage : ContentPage
    {
        private MainPage MainPage => Application.Current.MainPage as MainPage;
        private readonly IGameEngine<BuildStepViewModel> _gameEngine;

        public BuildWordGamePage(Category category)
        {
            InitializeComponent();

            Localize();
            RemoveAd();

            _gameEngine = new BuildWordGameEngine(category, 20);
            // InitGame supplies the first step. Next and Prev later replace it through the same
            // LoadStep path.
            LoadStep(_gameEngine.InitGame());
        }

        private void LoadStep(BuildStepViewModel step)
        {
            BindingContext = step;
            // Only the correct-word grid gets state triggers, so only its buttons recolor as the
            // letters' State changes.
            AddLettersToGrid(CorrectWord, step.Letters, true);
            AddLettersToGrid(MixedWord, step.MixedLetters);
            SetButtonSpeakVisibility();
        }

        private async Task ShowFinishPage()
        {
            var currentStep = BindingContext as BuildStepViewModel;
            await MainPage.NavigateToPage(new NavigationPage(new FinishPage(currentStep.Score)));
        }

        private void ButtonNextOnClicked(object sender, EventArgs e)
        {
            LoadStep(_gameEngine.GoToNextStep());
        }

        private void ButtonPrevOnClicked(object sender, EventArgs e)
        {
            LoadStep(_gameEngine.GoToPrevStep());
        }

        private async void ButtonSpeakOnClicked(object sender, EventArgs e)
        {
            await _gameEngine.Speak();
        }

        private async void ImageOnTapped(object sender, EventArgs e)
        {
            var step = BindingContext as BuildStepViewModel;

            await Navigation.PushAsync(new ImageViewerPage(new ImageViewerViewModel(step.CorrectOption.Word)));
        }

        /// <summary>
        /// Old columns and children are cleared first, so reloading a step replaces the previous
        /// buttons instead of adding to them. Two star columns of weight 5 at the ends share the
        /// leftover width and center the fixed 42-unit letter columns. For example, four letters
        /// give six columns, with buttons in columns 1 to 4.
        /// </summary>
        private void AddLettersToGrid(Grid grid, IList<LetterViewModel> letters, bool addTriggers = false)
        {
            grid.ColumnDefinitions.Clear();
            grid.Children.Clear();

            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });

            // Starts at 1 because column 0 is the left padding column.
            int i = 1;
            foreach (var letter in letters)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(42) });

                Button button = new Button()
                {
                    BindingContext = letter,
                    FontSize = 28,
                    FontAttributes = FontAttributes.Bold,
                    CornerRadius = 10,
                    Padding = 1,
                    Margin = 1,
                };

                button.SetBinding(Button.TextProperty, "Text");
                button.Clicked += ButtonLetterOnClicked;

                if (addTriggers)
                    CreateButtonStateTriggers(button);

                Grid.SetRow(button, 0);
                Grid.SetColumn(button, i++);
                grid.Children.Add(button);
            }

            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
        }

        /// <summary>
        /// Both triggers bind to the letter's State. Correct shows SeaGreen and Default shows
        /// Transparent. Any other State value leaves the button's normal background.
        /// </summary>
        private void CreateButtonStateTriggers(Button button)
        {
            DataTrigger correctTrigger = new DataTrigger(typeof(Button));
            correctTrigger.Binding = new Binding() { Path = "State" };
            correctTrigger.Value = State.Correct;

            Setter correctSetter = new Setter();
            correctSetter.Property = VisualElement.BackgroundColorProperty;
            correctSetter.Value = Color.SeaGreen;

            correctTrigger.Setters.Add(correctSetter);

            button.Triggers.Add(correctTrigger);

            DataTrigger defaultTrigger = new DataTrigger(typeof(Button));
            defaultTrigger.Binding = new Binding() { Path = "State" };
            defaultTrigger.Value = State.Default;

            Setter defaultSetter = new Setter();
            defaultSetter.Property = VisualElement.BackgroundColorProperty;
            defaultSetter.Value = Color.Transparent;

            defaultTrigger.Setters.Add(defaultSetter);

            button.Triggers.Add(defaultTrigger);
        }

        /// <summary>
        /// Both grids share this handler, and the engine decides what a tap on a given letter
        /// means. The speak button is refreshed afterwards because the tap may have answered the
        /// step.
        /// </summary>
        private async void ButtonLetterOnClicked(object sender, EventArgs e)
        {
            var button = sender as Button;
            var letter = button.BindingContext as LetterViewModel;

            _gameEngine.HandleStep(letter);

            if (_gameEngine.IsCompleted())
                await ShowFinishPage();

            SetButtonSpeakVisibility();
        }

        private void HelpToolBarItemOnClicked(object sender, EventArgs e)
        {
            // Help runs only if the engine also implements IGameHelper. Otherwise the tap does
            // nothing except refresh the speak button.
            var step = BindingContext as BuildStepViewModel;

            (_gameEngine as IGameHelper)?.Help(step);

            SetButtonSpeakVisibility();
        }

        /// <summary>
        /// The speak button stays hidden until the current step is answered.
        /// </summary>
        private void SetButtonSpeakVisibility() => ButtonSpeak.IsVisible = (BindingContext as BuildStepViewModel).IsAnswered;

        private void Localize()
        {
            // Both strings are looked up by key from the platform's ILocalizer service.
            var localizer = DependencyService.Get<ILocalizer>();

            Title = localizer.GetString("BuildWordGamePage.Title");
            LabelScoreDescription.Text = localizer.GetString("BuildWordGamePage.LabelScoreDescription");
        }

        private void RemoveAd()
        {
            var settings = DependencyService.Get<AppSettings>();
            // The removal runs only when IsLite is false. It assumes the ad view is the first
            // child of the page's root Grid.
            if (!settings.IsLite)
            {
                // Remove AdMobView and its row advertisement
                Grid.Children.RemoveAt(0);
                // Removing the child alone would keep row 0's space, so its height is set to zero
                // to collapse it.
                Grid.RowDefinitions[0].Height = 0;
            }
        }
    }
}
