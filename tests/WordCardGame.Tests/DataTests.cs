/*
 * Checks the data services the app registers once a Phone has started it: the word repository, the
 * localizer and its translations, the Android image provider, and user settings saved and read
 * back. Each test except the image one makes a new Phone first. That gives an empty data folder
 * and fills DependencyService, so no saved settings carry over from another test.
 */
using System.Linq;
using WordCardGame.Core.Models;
using WordCardGame.Core.Services;
using WordCardGame.Core.Services.Repositories;
using WordCardGame.Core.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace WordCardGame.Tests
{
    public class DataTests
    {
        [Fact]
        public void RepositoryGivesTheWordsOfOneCategory()
        {
            // The Phone is created only for its side effects: its constructor runs MainActivity's
            // OnCreate, which registers the services fetched below.
            new Phone();
            var colors = Phone.Category("Colors");
            var words = DependencyService.Get<IRepository<Word>>().GetItems(w => w.CategoryId == colors.CategoryId);
            // The Colors category holds 20 words, and yellow's picture is named after the word
            // itself.
            Assert.Equal(20, words.Count);
            Assert.Contains(words, w => w.OriginalText == "yellow" && w.ImageUrl == "yellow");
            Assert.All(words, w => Assert.Equal(colors.CategoryId, w.CategoryId));
        }

        [Fact]
        public void LocalizerGivesTextsInTheUsersLanguageAndNullForAnUnknownId()
        {
            new Phone();
            var localizer = DependencyService.Get<ILocalizer>();
            Assert.Equal("Build word", localizer.GetString("StartPage.ButtonBuildWord"));
            Assert.Null(localizer.GetString("StartPage.NoSuchText"));

            // Saving Russian changes what the localizer fetched above returns for the same key. An
            // unknown id still gives null in either language.
            new UserSettingsViewModel { Lang = new Language(Language.Russian) }.Save();
            Assert.Equal("Собери слово", localizer.GetString("StartPage.ButtonBuildWord"));
            Assert.Null(localizer.GetString("StartPage.NoSuchText"));
        }

        [Fact]
        public void LocalizeTranslatesWordsOnlyForALanguageWithTranslation()
        {
            new Phone();
            var localizer = DependencyService.Get<ILocalizer>();
            var word = new Word { CategoryId = 1, OriginalText = "cat", ImageUrl = "cat" };
            // An English learner gets no translation; only a Russian target fills TranslatedText.
            Assert.Null(localizer.Localize(word, new Language(Language.English)).TranslatedText);
            Assert.Equal("кошка", localizer.Localize(word, new Language(Language.Russian)).TranslatedText);
        }

        [Fact]
        public void ImageProviderDecodesAWordsDrawableAndFailsForANameWithNone()
        {
            // No Phone is made here; the provider is constructed directly.
            var provider = new WordCardGame.Droid.Services.AndroidImageProvider();
            using (var cat = provider.GetImage("cat"))
                Assert.Equal(new[] { 400, 300 }, new[] { cat.Width, cat.Height });
            Assert.Throws<Android.Content.Res.Resources.NotFoundException>(() => provider.GetImage("unicorn"));
        }

        [Fact]
        public void SettingsSavedAreReadBackWithTheirAccuracy()
        {
            new Phone();
            // With no answers saved in the fresh folder, Accuracy reads as 0.
            Assert.Equal(0, new UserSettingsViewModel().Accuracy);
            new UserSettingsViewModel { Score = 7, AnswersCount = 3, CorrectAnswers = 2, IncorrectAnswers = 1, Lang = new Language("ru") }.Save();

            var settings = new UserSettingsViewModel();
            // A new view model reads back what Save wrote. Accuracy is derived: 2 correct of 3
            // answers is 66.67 percent, read back as 66, so the fraction is cut off, not rounded.
            Assert.Equal(new[] { 7, 3, 2, 1, 66 }, new[] { settings.Score, settings.AnswersCount, settings.CorrectAnswers, settings.IncorrectAnswers, settings.Accuracy });
            Assert.Equal("ru", settings.Lang.Full);
            Assert.Equal(settings.SupportedLangsIDs.Count, settings.SupportedLangs.Count);
        }
    }
}
