/*
 * Runs a picture quiz in which each step shows a sliding puzzle made from the correct word's
 * image, together with text options of which one is correct. InitGame loads words from one
 * category or from all, wraps them as options, shuffles them, builds the steps and opens the
 * first; it must run before any other call. Navigation goes through GoToStep, which builds the new
 * step's puzzle tiles and clears the previous step's, so only the current step holds tiles.
 * Answers change both the session score and the persisted user statistics.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WordCardGame.Core.Models;
using WordCardGame.Core.Services;
using WordCardGame.Core.Services.Repositories;
using WordCardGame.Core.ViewModels;
using WordCardGame.Core.ViewModels.GameSteps;
using Xamarin.Forms;
using Size = Xamarin.Forms.Size;

namespace WordCardGame.Core.Game
{
  public class PuzzleGameEngine : IGameEngine<PuzzleStepViewModel>
  {
    private readonly IRepository<Word> _wordRepository = DependencyService.Get<IRepository<Word>>();
    private readonly IRepository<Category> _categoryRepository = DependencyService.Get<IRepository<Category>>();
    private readonly Category _category;
    private readonly UserSettingsViewModel _userSettings = new UserSettingsViewModel();
    /// <summary>
    /// Number of wrong options added to each step beside the correct one.
    /// </summary>
    private int _optionCount = 3;
    private IList<PuzzleStepViewModel> _gameSteps;
    /// <summary>
    /// -1 means one step per available word; InitGameSteps then replaces it with the word count.
    /// </summary>
    private int _stepsCount;
    private int _currentStepIndex = -1;
    private PuzzleStepViewModel _currentStep;
    private int _score;
    private Size _puzzleSize;
    private Size _itemSize;

    public PuzzleGameEngine(Category category, Size puzzleSize, Size itemSize, int stepsCount = -1)
    {
      _category = category;
      _stepsCount = stepsCount;
      _puzzleSize = puzzleSize;
      _itemSize = itemSize;
    }

    public PuzzleStepViewModel InitGame()
    {
      var allOptions = InitAllOptions().ToList();
      MixItems(allOptions);
      InitGameSteps(allOptions);
      _currentStepIndex = -1;
      _currentStep = GoToStep(0);
      GC.Collect();
      return _currentStep;
    }

    public bool IsCompleted()
    {
      return !_gameSteps.Any(step => !step.IsAnswered);
    }

    public void HandleStep(object selectedItem)
    {
      // Once an option has been chosen, the step ignores further options and puzzle clicks alike.
      if (_currentStep.IsAnswered) return;
      if (selectedItem is OptionViewModel optionViewModel)
      {
        _currentStep.IsAnswered = true;
        HandleOption(optionViewModel);
      }

      if (selectedItem is PuzzleItemViewModel puzzleItemViewModel)
        HandlePuzzle(puzzleItemViewModel);
    }

    private void HandlePuzzle(PuzzleItemViewModel selectedPuzzleItem)
    {
      _currentStep.Puzzle.HandleClick(selectedPuzzleItem);
      _currentStep.IsPuzzleCompleted = _currentStep.Puzzle.IsCompleted();
    }

    private void HandleOption(OptionViewModel selectedOption)
    {
      foreach (var option in _currentStep.Options)
      {
        if (option == selectedOption)
        {
          // Correctness is decided by matching OriginalText rather than by reference; every option
          // that was not selected is reset to Default.
          if (selectedOption.Word.OriginalText == _currentStep.CorrectOption.Word.OriginalText)
          {
            selectedOption.State = WordState.Correct;
            ChangeUserScore(7);
          }
          else
          {
            selectedOption.State = WordState.Incorrect;
            ChangeUserScore(-7);
          }
        }
        else
        {
          option.State = WordState.Default;
        }
      }

      UpdateProgress(_currentStep);
    }

    public PuzzleStepViewModel GoToNextStep()
    {
      // Clamped to the last step; at the end GoToStep sees the same index and returns the current
      // step unchanged.
      return GoToStep(Math.Min(_gameSteps.Count - 1, _currentStepIndex + 1));
    }

    public PuzzleStepViewModel GoToPrevStep()
    {
      return GoToStep(Math.Max(0, _currentStepIndex - 1));
    }

    public async Task Speak()
    {
      if (!_currentStep.IsAnswered) return;
      await _currentStep.CorrectOption.Speak();
    }

    /// <summary>
    /// Any non-positive change counts as an incorrect answer, and the settings are saved after
    /// every answer.
    /// </summary>
    private void ChangeUserScore(int score)
    {
      _score += score;
      _userSettings.Score += score;
      _userSettings.AnswersCount++;

      if (score > 0)
        _userSettings.CorrectAnswers++;
      else
        _userSettings.IncorrectAnswers++;

      _userSettings.Save();
    }

    private void UpdateProgress(PuzzleStepViewModel step)
    {
      // Share of answered steps, e.g. 3 answered out of 12 gives 0.25.
      step.Progress = (double)_gameSteps.Count(s => s.IsAnswered) / _stepsCount;
      step.Score = _score;
    }

    private PuzzleStepViewModel GoToStep(int stepIndex)
    {
      // Re-selecting the current step returns it without rebuilding its puzzle.
      if (stepIndex == _currentStepIndex) return _currentStep;
      var nextStep = _gameSteps[stepIndex];

      // One-based label, e.g. index 2 of 12 steps shows "3/12".
      nextStep.StepDescription = $"{stepIndex + 1}/{_stepsCount}";
      UpdateProgress(nextStep);
      // On the first call from InitGame there is no current step yet, hence the null check.
      _currentStep?.Puzzle.ClearItems();
      nextStep.Puzzle.InitItems();

      _currentStep = nextStep;
      _currentStepIndex = stepIndex;
      GC.Collect();
      return nextStep;
    }

    private PuzzleStepViewModel CreateStep(OptionViewModel correctOption, IList<OptionViewModel> mixedOptions)
    {
      var options = new List<OptionViewModel>();

      // The correct option is taken out of the pool so it cannot also be drawn as a distractor,
      // then added back at the end. The pool must hold at least _optionCount other options or the
      // indexing below throws.
      InitOptionText(correctOption);
      options.Add(correctOption);
      mixedOptions.Remove(correctOption);
      MixItems(mixedOptions);

      for (int i = 0; i < _optionCount; i++)
      {
        var option = mixedOptions[i].Clone();
        InitOptionText(option);
        options.Add(option);
      }

      MixItems(options);
      mixedOptions.Add(correctOption);

      var stepDescription = $"{_currentStepIndex}/{_stepsCount}";
      // The puzzle grid is 4 columns by 3 rows.
      var puzzle = new Puzzle(correctOption.Word.ImageUrl, new System.Drawing.Size(4, 3), _puzzleSize, _itemSize);

      var step = new PuzzleStepViewModel
      {
        Options = options,
        CorrectOption = correctOption,
        Puzzle = puzzle,
        StepDescription = stepDescription,
      };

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
      List<OptionViewModel> options;
      // Otherwise the steps use the first _stepsCount shuffled options, so _stepsCount must not
      // exceed the word count.
      if (_stepsCount == -1)
      {
        options = allOptions.ToList();
        _stepsCount = allOptions.Count;
      }
      else
      {
        options = Enumerable.Range(0, _stepsCount).Select(x => allOptions[x]).ToList();
      }

      MixItems(options);
      // allOptions is passed as the distractor pool and is reshuffled in place by every CreateStep
      // call.
      _gameSteps = options.Select(option => CreateStep(option, allOptions)).ToList();
    }

    private IEnumerable<OptionViewModel> InitAllOptions()
    {
      var words = GetAllWordDetails();
      var allCategoriesById = _categoryRepository.GetAllItems().ToDictionary(c => c.CategoryId);
      var localizer = DependencyService.Get<ILocalizer>();

      // Evaluated lazily until InitGame materialises it with ToList. A word whose CategoryId is
      // missing from the category table makes the dictionary lookup throw.
      return words.Select(wd => new OptionViewModel
      {
        Word = localizer.Localize(wd, _userSettings.Lang),
        Category = allCategoriesById[wd.CategoryId],
      });
    }

    private IList<Word> GetAllWordDetails()
    {
      IList<Word> words;
      if (_category != null)
        words = _wordRepository.GetItems(wd => wd.CategoryId == _category.CategoryId);
      else
        words = _wordRepository.GetAllItems();

      // Sorting by OriginalText gives a fixed starting order before shuffling.
      return words.OrderBy(word => word.OriginalText).ToList();
    }

    private void MixItems(IList<OptionViewModel> options)
    {
      for (int i = 0; i < options.Count; i++)
      {
        // Each position is swapped with a random position anywhere in the list, using a freshly
        // seeded Random on each pass.
        var index = new Random(Guid.NewGuid().GetHashCode()).Next(0, options.Count);
        var tmp = options[i];
        options[i] = options[index];
        options[index] = tmp;
      }
    }
  }
}
