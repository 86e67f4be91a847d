/*
 * Builds the game's rules screen: the constructor loads the XAML, fills the title, labels,
 * description spans and OK button with localized strings, then, when the app settings are not
 * lite, removes the first child of MainStack. The OK button navigates back to the start page
 * through the application's root MainPage.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WordCardGame.Core.Services;
using WordCardGame.Core.Models;

namespace WordCardGame.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RulesPage : ContentPage
    {
        /// <summary>
        /// Uses an "as" cast, so this is null when the root page is not a MainPage, and the click
        /// handler would then throw a NullReferenceException.
        /// </summary>
        private MainPage MainPage => Application.Current.MainPage as MainPage;

        public RulesPage()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the named labels, spans and button are
            // created there.
            Localize();
            RemoveAd();
        }
        
        /// <summary>
        /// The handler is async void, so a failure in navigation is not returned to any caller.
        /// </summary>
        async void ButtonOnClicked(object sender, EventArgs e)
        {
            await MainPage.NavigateToPage(nameof(StartPage));
        }

        private void Localize()
        {
            // Each key is "RulesPage." followed by the element's name.
            var localizer = DependencyService.Get<ILocalizer>();
            Title = localizer.GetString("RulesPage.Title");
            LabelGuessPicture.Text = localizer.GetString("RulesPage.LabelGuessPicture");
            LabelGuessWord.Text = localizer.GetString("RulesPage.LabelGuessWord");
            LabelWriteWord.Text = localizer.GetString("RulesPage.LabelWriteWord");
            LabelSlidePuzzle.Text = localizer.GetString("RulesPage.LabelSlidePuzzle");
            LabelGuessPartialPicture.Text = localizer.GetString("RulesPage.LabelGuessPartialPicture");
            SpanGuessPictureDescription.Text = localizer.GetString("RulesPage.SpanGuessPictureDescription");
            SpanGuessWordDescription.Text = localizer.GetString("RulesPage.SpanGuessWordDescription");
            SpanWriteWordDescription.Text = localizer.GetString("RulesPage.SpanWriteWordDescription");
            SpanSlidePuzzleDescription.Text = localizer.GetString("RulesPage.SpanSlidePuzzleDescription");
            SpanGuessPartialPictureDescription.Text = localizer.GetString("RulesPage.SpanGuessPartialPictureDescription");
            SpanSkipDescription.Text = localizer.GetString("RulesPage.SpanSkipDescription");
            SpanListenPronunciationDescription.Text = localizer.GetString("RulesPage.SpanListenPronunciationDescription");
            SpanStatisticsDescription.Text = localizer.GetString("RulesPage.SpanStatisticsDescription");
            ButtonOk.Text = localizer.GetString("RulesPage.ButtonOk");
        }

        private void RemoveAd()
        {
            var appSettings = DependencyService.Get<AppSettings>();
            if (!appSettings.IsLite)
            {
                // Assumes the XAML gives MainStack at least one child; the view at index 0 is
                // dropped, and lite settings keep it.
                MainStack.Children.RemoveAt(0);
            }
        }
    }
}
