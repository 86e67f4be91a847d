/*
 * A game step with nothing beyond the base step's state.
 */
namespace WordCardGame.Core.ViewModels
{
  public class GuessStepViewModel : BaseStepViewModel
  {
  }
}
