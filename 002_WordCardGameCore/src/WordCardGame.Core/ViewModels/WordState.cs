/*
 * States a word can take, including whether it was answered correctly or incorrectly.
 */
namespace WordCardGame.Core.ViewModels
{
  public enum WordState
  {
    None,
    Default,
    Correct,
    Incorrect,
  }
}
