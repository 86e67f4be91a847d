using System.Collections.Generic;

namespace WordCardGame.Core.ViewModels
{
  /// <summary>
  /// BuildWordGamePage builds a row of buttons from each list every time the step loads.
  /// </summary>
  public class BuildStepViewModel : BaseStepViewModel
  {
    /// <summary>The word row.</summary>
    public IList<LetterViewModel> Letters { get; set; }

    /// <summary>The lower row: the word's letters in random order.</summary>
    public IList<LetterViewModel> MixedLetters { get; set; }
  }
}
