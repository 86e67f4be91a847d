/*
 * A word with its category id, its translation and its picture name.
 */
namespace WordCardGame.Core.Models
{
  public class Word
  {
    public int CategoryId { get; set; }
    public string OriginalText { get; set; }
    public string TranslatedText { get; set; }
    public string ImageUrl { get; set; }
  }
}
