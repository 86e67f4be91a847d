/*
 * Two answer states, Default and Correct; Default is the zero value.
 */
namespace WordCardGame.Core.ViewModels
{
  public enum State
  {
    Default,
    Correct,
  }
}
