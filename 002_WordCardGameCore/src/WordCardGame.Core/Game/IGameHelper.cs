/*
 * Contract for giving help on the current step's view model.
 */
using WordCardGame.Core.ViewModels;

namespace WordCardGame.Core.Game
{
  public interface IGameHelper
  {
    void Help(BaseStepViewModel currentStep);
  }
}
