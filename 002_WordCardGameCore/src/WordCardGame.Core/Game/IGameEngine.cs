/*
 * Contract for a step-based game that yields step values of type T, reports completion and offers
 * speech.
 */
using System.Threading.Tasks;

namespace WordCardGame.Core.Game
{
  public interface IGameEngine<T>
  {
    T InitGame();
    bool IsCompleted();
    void HandleStep(object selectedItem);
    T GoToNextStep();
    T GoToPrevStep();
    Task Speak();
  }
}
