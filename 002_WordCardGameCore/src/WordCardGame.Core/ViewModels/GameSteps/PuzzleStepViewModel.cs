/*
 * A game step that carries a puzzle and notifies when the puzzle is completed.
 */
using WordCardGame.Core.Game;

namespace WordCardGame.Core.ViewModels.GameSteps
{
  public class PuzzleStepViewModel : BaseStepViewModel
  {
    private bool _isPuzzleCompleted;

    public Puzzle Puzzle { get; set; }
    public bool IsPuzzleCompleted { get => _isPuzzleCompleted; set => SetProperty(ref _isPuzzleCompleted, value); }
  }
}
