/*
 * One answer option of a step: a word with its category, the text and image shown, and its answer
 * state.
 */
using System.Threading.Tasks;
using WordCardGame.Core.Models;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace WordCardGame.Core.ViewModels
{
  public class OptionViewModel : NotifiedModel
  {
    private string _optionText;
    private WordState _state;
    private ImageSource _optionImageSource;

    public Word Word { get; set; }
    public Category Category { get; set; }
    public string OptionText { get => _optionText; set => SetProperty(ref _optionText, value); }
    public WordState State { get => _state; set => SetProperty(ref _state, value); }
    public ImageSource OptionImageSource { get => _optionImageSource; set => SetProperty(ref _optionImageSource, value); }

    public OptionViewModel Clone()
    {
      // State and image aren't copied, so a clone starts unmarked; the Word and Category objects
      // are shared.
      return new OptionViewModel { Word = Word, Category = Category, OptionText = OptionText };
    }

    /// <summary>Says the English word.</summary>
    public Task Speak()
    {
      // Uses the device's text-to-speech.
      return TextToSpeech.SpeakAsync(Word.OriginalText);
    }
  }
}
