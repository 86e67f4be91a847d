/*
 * Judges a tap on one of the step's options against the correct option. It marks only the tapped
 * option, then answers the step through the base engine.
 */
using WordCardGame.Core.Models;
using WordCardGame.Core.ViewModels;

namespace WordCardGame.Core.Game
{
  /// <summary>Guess picture and Guess word: tap the option that matches; +1 / -1.</summary>
  public class GuessOptionGameEngine : GameEngineBase<GuessStepViewModel>
  {
    /// <summary>
    /// Public games score 1 per step; the protected constructor lets a derived engine choose its
    /// points.
    /// </summary>
    public GuessOptionGameEngine(Category category, int stepsCount = -1) : this(category, stepsCount, 1)
    {
    }

    protected GuessOptionGameEngine(Category category, int stepsCount, int points) : base(category, stepsCount, points)
    {
    }

    public override void HandleStep(object selectedItem)
    {
      if (CurrentStep.IsAnswered || !(selectedItem is OptionViewModel selectedOption)) return;

      // Compared by English text rather than by reference.
      var isCorrect = selectedOption.Word.OriginalText == CurrentStep.CorrectOption.Word.OriginalText;
      foreach (var option in CurrentStep.Options)
      {
        if (option == selectedOption)
          option.State = isCorrect ? WordState.Correct : WordState.Incorrect;
        else
          option.State = WordState.Default;
      }

      Answer(isCorrect);
    }
  }
}
