namespace WordCardGame.Core.ViewModels
{
  public class LetterViewModel : NotifiedModel
  {
    private string _text = "";
    private State _state;

    /// <summary>The letter; empty for an empty place.</summary>
    public string Text { get => _text; set => SetProperty(ref _text, value); }
    public State State { get => _state; set => SetProperty(ref _state, value); }
  }
}
