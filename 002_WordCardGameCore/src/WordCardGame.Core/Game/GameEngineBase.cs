/*
 * Runs one word game for any step type. The category's words, or all words, become options and are
 * shuffled, and each chosen word makes a step holding itself and up to three other options. Pages
 * move between steps with the next and previous calls, while derived engines judge taps in
 * HandleStep and report through Answer or PayForHelp. Every score change goes both to the game
 * score and to the user's saved totals, then refreshes the current step's progress and score.
 * InitGame builds the steps, so the other calls need it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WordCardGame.Core.Models;
using WordCardGame.Core.Services;
using WordCardGame.Core.Services.Repositories;
using WordCardGame.Core.ViewModels;
using Xamarin.Forms;

namespace WordCardGame.Core.Game
{
  /// <summary>
  /// What the word games share, in PuzzleGameEngine's shape: steps from the category's words, one correct option and
  /// three others, next and previous, step description, progress, game score and the user's statistics.
  /// </summary>
  public abstract class GameEngineBase<TStep> : IGameEngine<TStep> where TStep : BaseStepViewModel, new()
  {
    protected static readonly Random Random = new Random();

    private readonly IRepository<Word> _wordRepository = DependencyService.Get<IRepository<Word>>();
    private readonly IRepository<Category> _categoryRepository = DependencyService.Get<IRepository<Category>>();
    private readonly Category _category;
    /// <summary>
    /// Read from Preferences when the engine is made, and each score change is saved back through
    /// it.
    /// </summary>
    private readonly UserSettingsViewModel _userSettings = new UserSettingsViewModel();
    private readonly int _points;
    private int _optionCount = 3;
    private IList<TStep> _gameSteps;
    /// <summary>
    /// A value of -1 asks for all words; InitGameSteps replaces it with the real step count.
    /// </summary>
    private int _stepsCount;
    private int _currentStepIndex = -1;
    private int _score;

    protected GameEngineBase(Category category, int stepsCount, int points)
    {
      _category = category;
      _stepsCount = stepsCount;
      _points = points;
    }

    protected TStep CurrentStep { get; private set; }

    public TStep InitGame()
    {
      var allOptions = InitAllOptions().ToList();
      MixItems(allOptions);
      InitGameSteps(allOptions);
      // Reset so that GoToStep(0) in a repeated game isn't mistaken for the step already shown.
      _currentStepIndex = -1;
      return GoToStep(0);
    }

    public bool IsCompleted()
    {
      return _gameSteps.All(step => step.IsAnswered);
    }

    public abstract void HandleStep(object selectedItem);

    public TStep GoToNextStep()
    {
      // Clamped to the last step: there the index doesn't change, so GoToStep returns the same
      // step.
      return GoToStep(Math.Min(_gameSteps.Count - 1, _currentStepIndex + 1));
    }

    public TStep GoToPrevStep()
    {
      return GoToStep(Math.Max(0, _currentStepIndex - 1));
    }

    public async Task Speak()
    {
      if (!CurrentStep.IsAnswered) return;
      await CurrentStep.CorrectOption.Speak();
    }

    /// <summary>Answers the current step: +points when right, -points when wrong.</summary>
    protected void Answer(bool isCorrect)
    {
      CurrentStep.IsAnswered = true;
      // Callers check IsAnswered first, because Answer itself scores on every call.
      ChangeUserScore(isCorrect ? _points : -_points, isCorrect);
    }

    /// <summary>A help costs one score and is no answer.</summary>
    protected void PayForHelp()
    {
      ChangeUserScore(-1, null);
    }

    /// <summary>Sets up what a step of this game shows, once, when the step is made.</summary>
    protected virtual void InitStep(TStep step)
    {
    }

    /// <summary>Called each time the step becomes the current one.</summary>
    protected virtual void OnStepShown(TStep step)
    {
    }

    private void ChangeUserScore(int score, bool? isCorrectAnswer)
    {
      // Both scores take the change and can drop below zero, e.g. a wrong build-word answer at
      // score 1 gives -2.
      _score += score;
      _userSettings.Score += score;

      // A null value (help) changes only the scores, not the answer counts.
      if (isCorrectAnswer.HasValue)
      {
        _userSettings.AnswersCount++;
        if (isCorrectAnswer.Value)
          _userSettings.CorrectAnswers++;
        else
          _userSettings.IncorrectAnswers++;
      }

      _userSettings.Save();
      UpdateProgress(CurrentStep);
    }

    private void UpdateProgress(TStep step)
    {
      // The share of all steps that are answered: 4 answered of 10 gives 0.4.
      step.Progress = (double)_gameSteps.Count(s => s.IsAnswered) / _stepsCount;
      step.Score = _score;
    }

    private TStep GoToStep(int stepIndex)
    {
      // For the same index nothing is refreshed and OnStepShown isn't called again.
      if (stepIndex == _currentStepIndex) return CurrentStep;
      var step = _gameSteps[stepIndex];
      // For example, index 2 of 10 shows "3/10".
      step.StepDescription = $"{stepIndex + 1}/{_stepsCount}";
      UpdateProgress(step);
      CurrentStep = step;
      _currentStepIndex = stepIndex;
      OnStepShown(step);
      return step;
    }

    private TStep CreateStep(OptionViewModel correctOption, IList<OptionViewModel> allOptions)
    {
      var others = allOptions.Where(o => o != correctOption).ToList();
      MixItems(others);

      var options = new List<OptionViewModel> { correctOption };
      // Up to three others are cloned, so their state on this step is their own. A category with
      // fewer than four words gives fewer options.
      options.AddRange(others.Take(_optionCount).Select(o => o.Clone()));
      options.ForEach(InitOptionText);
      MixItems(options);

      var step = new TStep { Options = options, CorrectOption = correctOption };
      InitStep(step);
      return step;
    }

    private void InitOptionText(OptionViewModel option)
    {
      if (_userSettings.Lang.HasTranslation)
        option.OptionText = option.Word.OriginalText + Environment.NewLine + option.Word.TranslatedText;
      else
        option.OptionText = option.Word.OriginalText;
    }

    private void InitGameSteps(IList<OptionViewModel> allOptions)
    {
      // With -1 every word is used; otherwise the first N of the shuffled list are, e.g. asking
      // for 10 with 6 words gives 6 steps.
      var options = (_stepsCount == -1 ? allOptions : allOptions.Take(_stepsCount)).ToList();
      _stepsCount = options.Count;
      _gameSteps = options.Select(option => CreateStep(option, allOptions)).ToList();
    }

    private IEnumerable<OptionViewModel> InitAllOptions()
    {
      var words = _category != null
        ? _wordRepository.GetItems(wd => wd.CategoryId == _category.CategoryId)
        : _wordRepository.GetAllItems();
      // A word whose category id isn't found here throws when it is looked up below.
      var allCategoriesById = _categoryRepository.GetAllItems().ToDictionary(c => c.CategoryId);
      var localizer = DependencyService.Get<ILocalizer>();

      return words.OrderBy(word => word.OriginalText).Select(wd => new OptionViewModel
      {
        Word = localizer.Localize(wd, _userSettings.Lang),
        Category = allCategoriesById[wd.CategoryId],
      });
    }

    /// <summary>
    /// Fisher–Yates shuffle in place. Each position from the end swaps with a random one at or
    /// before it, e.g. with 3 items, i=2 draws 0..2, then i=1 draws 0..1.
    /// </summary>
    protected static void MixItems<T>(IList<T> items)
    {
      for (int i = items.Count - 1; i > 0; i--)
      {
        var index = Random.Next(0, i + 1);
        var tmp = items[i];
        items[i] = items[index];
        items[index] = tmp;
      }
    }
  }
}
