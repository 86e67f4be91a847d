/*
 * Keeps the user's totals and language in Xamarin.Essentials Preferences. Each instance reads them
 * when it is made and writes them only on Save, so separate instances don't see each other's
 * unsaved changes.
 */
using System.Collections.Generic;
using WordCardGame.Core.Models;
using Xamarin.Essentials;

namespace WordCardGame.Core.ViewModels
{
  /// <summary>The user's score, statistics and language, as the last Save() stored them.</summary>
  public class UserSettingsViewModel : NotifiedModel
  {
    /// <summary>
    /// Zero when nothing has been stored yet.
    /// </summary>
    private int _score = Preferences.Get(nameof(Score), 0);
    private int _answersCount = Preferences.Get(nameof(AnswersCount), 0);
    private int _correctAnswers = Preferences.Get(nameof(CorrectAnswers), 0);
    private int _incorrectAnswers = Preferences.Get(nameof(IncorrectAnswers), 0);

    public int Score { get => _score; set => SetProperty(ref _score, value); }

    public int AnswersCount
    {
      get => _answersCount;
      // Accuracy is raised too, since it derives from this count.
      set { SetProperty(ref _answersCount, value); OnPropertyChanged(nameof(Accuracy)); }
    }

    public int CorrectAnswers
    {
      get => _correctAnswers;
      // Accuracy changes as well: 7 correct out of 9 answers gives 700 / 9 = 77, rounded down.
      set { SetProperty(ref _correctAnswers, value); OnPropertyChanged(nameof(Accuracy)); }
    }

    public int IncorrectAnswers { get => _incorrectAnswers; set => SetProperty(ref _incorrectAnswers, value); }

    /// <summary>The percentage of correct answers.</summary>
    public int Accuracy => AnswersCount == 0 ? 0 : CorrectAnswers * 100 / AnswersCount;

    /// <summary>
    /// English when nothing is stored. It is set without change events and is kept only after Save.
    /// </summary>
    public Language Lang { get; set; } = new Language(Preferences.Get(nameof(Lang), Language.English));

    /// <summary>
    /// Parallel to SupportedLangs: the same index gives an id and its display name.
    /// </summary>
    public List<string> SupportedLangsIDs { get; } = new List<string> { Language.English, Language.Russian };

    public List<string> SupportedLangs { get; } = new List<string> { "English", "Русский" };

    public void Save()
    {
      Preferences.Set(nameof(Score), Score);
      Preferences.Set(nameof(AnswersCount), AnswersCount);
      Preferences.Set(nameof(CorrectAnswers), CorrectAnswers);
      Preferences.Set(nameof(IncorrectAnswers), IncorrectAnswers);
      Preferences.Set(nameof(Lang), Lang.Full);
    }
  }
}
