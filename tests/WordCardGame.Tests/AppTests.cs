/*
 * Drives the whole app end to end through the Phone helper. Each test builds a phone, taps named
 * buttons, menu rows or toolbar items, and checks the page shown, its texts and the settings
 * saved. Console output is captured with Phone.Printed and searched for the lines written by the
 * AdMob stub and by the store and share calls. Tests that pass newDataFolder: false reuse the data
 * folder, to check what a new start reads back.
 */
using System.IO;
using System.Linq;
using WordCardGame.Core.Models;
using WordCardGame.Core.Services.Repositories;
using WordCardGame.Core.ViewModels;
using WordCardGame.Core.Views;
using Xamarin.Forms;
using Xunit;

namespace WordCardGame.Tests
{
    public class AppTests
    {
        [Fact]
        public void StartShowsTheStartPageWithTheUsersScoreAndCopiesTheDatabase()
        {
            // Score 12 is saved before the phone is built and the folder is kept, so the start
            // page must show the stored settings.
            var printed = Phone.Printed(() =>
            {
                Phone.NewDataFolder();
                new UserSettingsViewModel { Score = 12 }.Save();
                var phone = new Phone(newDataFolder: false);
                var start = Assert.IsType<StartPage>(phone.Shown);
                Assert.Equal("Start", start.Title);
                Assert.Equal("Guess picture", phone.Named<Button>("ButtonGuessPicture").Text);
                Assert.Contains(Phone.Descendants(start).OfType<Label>(), label => label.Text == "12");
                Assert.True(phone.Named<ImageButton>("CartImage").IsVisible);
                Assert.True(File.Exists(Path.Combine(Repository<Word>.DatabaseFolder, Repository<Word>.DatabaseName)));
            });

            // The AdMob stub prints one line per load with its unit. These lines show that start
            // loads both the interstitial and a banner.
            Assert.Contains("AdMob: interstitial ca-app-pub-3940256099942544/1033173712 loaded", printed);
            Assert.Contains("AdMob: banner ca-app-pub-3940256099942544/6300978111 loaded", printed);
        }

        [Fact]
        public void MenuOpensEachOfItsPagesAndOkGoesBackToStart()
        {
            var phone = new Phone();
            // The array follows the menu's row order: tapping row i must show pages[i]. The menu
            // is reopened before each tap.
            var pages = new[] { typeof(StartPage), typeof(StatisticsPage), typeof(RulesPage), typeof(AboutPage), typeof(PurchasePage) };
            for (int i = 0; i < pages.Length; i++)
            {
                phone.Main.IsPresented = true;
                ((MenuPage)phone.Main.Master).FindByName<ListView>("ListViewMenu").NotifyRowTapped(i);
                Assert.IsType(pages[i], phone.Shown);
                // NavigateToPage sets IsPresented to false, so every row tap must close the menu.
                Assert.False(phone.Main.IsPresented);
            }

            // Ok on a content page must lead back to the start page.
            phone.Main.NavigateToPage(nameof(RulesPage));
            phone.Tap("ButtonOk");
            Assert.IsType<StartPage>(phone.Shown);
        }

        [Fact]
        public void LanguagePickerSwitchesTextsAndTranslationsAndIsRemembered()
        {
            var phone = new Phone();
            ((MenuPage)phone.Main.Master).FindByName<Picker>("Picker").SelectedIndex = 1;

            // Choosing picker index 1 must switch, at once, the title of the page shown, the menu
            // title and the first menu row to Russian.
            Assert.Equal("Старт", phone.Shown.Title);
            Assert.Equal("Меню", ((MenuPage)phone.Main.Master).FindByName<Label>("LabelTitle").Text);
            Assert.Equal("Начать заново", Phone.Descendants(((MenuPage)phone.Main.Master).FindByName<ListView>("ListViewMenu").Items[0]).OfType<Label>().Single().Text);
            // A new phone on the same data folder must come up with index 1 selected, which shows
            // that the choice was saved.
            Assert.Equal(1, ((MenuPage)new Phone(newDataFolder: false).Main.Master).FindByName<Picker>("Picker").SelectedIndex);

            var game = phone.OpenGame<GuessWordGamePage>("ButtonGuessWord");
            var option = ((GuessStepViewModel)game.BindingContext).CorrectOption;
            // With a language other than English, Language.HasTranslation is true. The option text
            // is then the English word, a line break and its translation.
            Assert.Equal(option.Word.OriginalText + System.Environment.NewLine + option.Word.TranslatedText, option.OptionText);
            Assert.False(string.IsNullOrEmpty(option.Word.TranslatedText));
        }

        [Fact]
        public void StatisticsShowTheUsersAnswersAndClearZeroesThem()
        {
            var phone = new Phone();
            // These values are saved after start, but the statistics page is made on the toolbar
            // tap, so it reads them.
            new UserSettingsViewModel { Score = 5, AnswersCount = 4, CorrectAnswers = 3, IncorrectAnswers = 1 }.Save();
            phone.TapToolbar("Statistics");

            var statistics = (UserSettingsViewModel)phone.Shown.BindingContext;
            // Accuracy is derived: 3 correct answers out of 4 gives 75.
            Assert.Equal(new[] { 5, 75, 4, 3, 1 }, new[] { statistics.Score, statistics.Accuracy, statistics.AnswersCount, statistics.CorrectAnswers, statistics.IncorrectAnswers });

            phone.Tap("ButtonClear");
            // A new view model reads the stored settings again, so the zeros show that Clear saved
            // them and did not only change the page's copy.
            statistics = new UserSettingsViewModel();
            Assert.Equal(new[] { 0, 0, 0, 0, 0 }, new[] { statistics.Score, statistics.Accuracy, statistics.AnswersCount, statistics.CorrectAnswers, statistics.IncorrectAnswers });

            phone.Tap("ButtonOk");
            Assert.IsType<StartPage>(phone.Shown);
        }

        [Fact]
        public void RulesAndAboutShowTheirTextsInTheChosenLanguageAndAddCommentOpensTheStorePage()
        {
            var phone = new Phone();
            new UserSettingsViewModel { Lang = new Language(Language.Russian) }.Save();

            phone.Main.NavigateToPage(nameof(RulesPage));
            Assert.Equal("1. Угадай картинку", phone.Named<Label>("LabelGuessPicture").Text);
            Assert.StartsWith("Посмотрите на пазл", phone.Named<Span>("SpanSlidePuzzleDescription").Text);

            phone.Main.NavigateToPage(nameof(AboutPage));
            Assert.Equal("Словарь в картинках", phone.Named<Label>("LabelAppName").Text);
            // AddComment calls IAppProvider.GoToAppInStore with the app id. The printed line shows
            // the store address that was opened.
            Assert.Contains("Open: market://details?id=com.wordcardgame.lite", Phone.Printed(() => phone.Tap("ButtonAddComment")));
        }

        [Fact]
        public void ShareSendsTheAppsNameAndStoreAddress()
        {
            var phone = new Phone();
            Assert.Contains("Share: Pictures Dictionary https://play.google.com/store/apps/details?id=com.wordcardgame.lite",
                Phone.Printed(() => phone.TapToolbar("Share")));
        }

        [Fact]
        public void AppSettingsNotLiteDropsEveryAd()
        {
            var phone = new Phone();
            // IsLite is turned off after start, so every page built afterwards must leave out its
            // ad view, and the start page must hide the cart button.
            DependencyService.Get<AppSettings>().IsLite = false;
            var animals = Phone.Category("Animals");
            var pages = new Page[]
            {
                new StartPage(), new StatisticsPage(), new RulesPage(), new AboutPage(), new PurchasePage(), new FinishPage(1),
                new GuessPictureGamePage(animals), new GuessWordGamePage(animals), new GuessPartialPictureGamePage(animals),
                new BuildWordGamePage(animals), new GuessPuzzlePage(animals),
            };
            Assert.All(pages, page => Assert.Empty(Phone.Descendants(page).OfType<AdMobView>()));
            Assert.False(pages[0].FindByName<ImageButton>("CartImage").IsVisible);
        }

        [Fact]
        public void EachAdMobViewShownGetsABannerRendererWithTheBannerAdUnit()
        {
            var phone = new Phone();
            Assert.Contains("AdMob: banner ca-app-pub-3940256099942544/6300978111 loaded", Phone.Printed(() => phone.TapToolbar("Statistics")));
            var banner = Phone.Descendants(phone.Shown).OfType<AdMobView>().Single();
            Assert.Equal("ca-app-pub-3940256099942544/6300978111", banner.AdUnitId);
            // Changing AdUnitId on a view already shown must load a new banner with that unit.
            Assert.Contains("AdMob: banner other-unit loaded", Phone.Printed(() => banner.AdUnitId = "other-unit"));

            phone = new Phone();
            phone.OpenGame<GuessPartialPictureGamePage>("ButtonGuessPartialPicture");
            // In the partial-picture game, tapping the button with the next icon must load no
            // banner.
            Assert.DoesNotContain("AdMob: banner", Phone.Printed(() => phone.TapButtonShowing("app_icon_next")));
        }
    }
}
