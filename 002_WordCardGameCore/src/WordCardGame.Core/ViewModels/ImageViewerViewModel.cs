/*
 * Holds one word, fixed at construction, for binding.
 */
using WordCardGame.Core.Models;

namespace WordCardGame.Core.ViewModels
{
  public class ImageViewerViewModel : NotifiedModel
  {
    public ImageViewerViewModel(Word word)
    {
      Word = word;
    }

    public Word Word { get; }
  }
}
