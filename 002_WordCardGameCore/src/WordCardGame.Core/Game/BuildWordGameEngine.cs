using System.Collections.Generic;
using System.Linq;
using WordCardGame.Core.Models;
using WordCardGame.Core.ViewModels;

namespace WordCardGame.Core.Game
{
  /// <summary>
  /// Build word: a tap on a letter of the lower row puts it into the first empty place of the word row; a tap on the
  /// last letter of the word row sends it back. A full word row answers the step: +3 / -3. Help puts the next right
  /// letter in place for 1 score.
  /// </summary>
  public class BuildWordGameEngine : GameEngineBase<BuildStepViewModel>, IGameHelper
  {
    private readonly Dictionary<LetterViewModel, LetterViewModel> _origins = new Dictionary<LetterViewModel, LetterViewModel>();

    public BuildWordGameEngine(Category category, int stepsCount = -1) : base(category, stepsCount, 3)
    {
    }

    public override void HandleStep(object selectedItem)
    {
      var step = CurrentStep;
      if (step.IsAnswered || !(selectedItem is LetterViewModel letter) || letter.Text == "") return;

      if (step.MixedLetters.Contains(letter))
      {
        var place = step.Letters.First(l => l.Text == "");
        place.Text = letter.Text;
        letter.Text = "";
        _origins[place] = letter;

        if (step.Letters.All(l => l.Text != ""))
          Judge(step);
      }
      else if (letter == step.Letters.Last(l => l.Text != ""))
      {
        SendBack(letter);
      }
    }

    public void Help(BaseStepViewModel currentStep)
    {
      var step = (BuildStepViewModel)currentStep;
      if (step.IsAnswered) return;

      var word = step.CorrectOption.Word.OriginalText;
      var filled = step.Letters.Count(l => l.Text != "");
      var right = 0;
      while (right < filled && step.Letters[right].Text == word[right].ToString())
        right++;

      for (int i = filled - 1; i >= right; i--)
        SendBack(step.Letters[i]);

      PayForHelp();
      HandleStep(step.MixedLetters.First(l => l.Text == word[right].ToString()));
    }

    protected override void InitStep(BuildStepViewModel step)
    {
      var letters = step.CorrectOption.Word.OriginalText.Select(c => c.ToString()).ToList();
      MixItems(letters);
      step.Letters = letters.Select(l => new LetterViewModel()).ToList();
      step.MixedLetters = letters.Select(l => new LetterViewModel { Text = l }).ToList();
    }

    private void SendBack(LetterViewModel letter)
    {
      _origins[letter].Text = letter.Text;
      letter.Text = "";
    }

    private void Judge(BuildStepViewModel step)
    {
      var isCorrect = string.Concat(step.Letters.Select(l => l.Text)) == step.CorrectOption.Word.OriginalText;
      if (isCorrect)
      {
        foreach (var letter in step.Letters)
          letter.State = State.Correct;
      }

      Answer(isCorrect);
    }
  }
}
