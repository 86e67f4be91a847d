/*
 * Looks texts up in the embedded string tables. Interface texts come in the language saved in
 * preferences; word translations come in a given language and are keyed by the word's ImageUrl.
 */
using System.Globalization;
using System.Resources;
using WordCardGame.Core.Models;
using WordCardGame.Core.ViewModels;

namespace WordCardGame.Core.Services
{
  /// <summary>Texts from the string tables (Resources/Strings*.resx) in the user's language.</summary>
  public class Localizer : ILocalizer
  {
    private static readonly ResourceManager Strings =
      new ResourceManager("WordCardGame.Core.Resources.Strings", typeof(Localizer).Assembly);

    public string GetString(string id)
    {
      // Reads the language from preferences on every call, so a new choice applies once it has
      // been saved.
      return Strings.GetString(id, new CultureInfo(new UserSettingsViewModel().Lang.Full));
    }

    public Word Localize(Word word, Language language)
    {
      if (!language.HasTranslation)
        return word;

      return new Word
      {
        CategoryId = word.CategoryId,
        OriginalText = word.OriginalText,
        ImageUrl = word.ImageUrl,
        TranslatedText = Strings.GetString("Word." + word.ImageUrl, new CultureInfo(language.Full)),
      };
    }
  }
}
