/*
 * Holds the state that every game step shares, raising change events for the values that change
 * while the game goes on.
 */
using System.Collections.Generic;

namespace WordCardGame.Core.ViewModels
{
  public class BaseStepViewModel : NotifiedModel
  {
    private bool _isAnswered;
    private string _stepDescription;
    private double _progress;
    private int _score;

    /// <summary>
    /// Set once when the engine creates the step, so it raises no change events.
    /// </summary>
    public IList<OptionViewModel> Options { get; set; }
    public OptionViewModel CorrectOption { get; set; }
    public bool IsAnswered { get => _isAnswered; set => SetProperty(ref _isAnswered, value); }
    public string StepDescription { get => _stepDescription; set => SetProperty(ref _stepDescription, value); }
    /// <summary>
    /// The share of steps answered, from 0 to 1.
    /// </summary>
    public double Progress { get => _progress; set => SetProperty(ref _progress, value); }

    /// <summary>The game's score so far.</summary>
    public int Score { get => _score; set => SetProperty(ref _score, value); }
  }
}
