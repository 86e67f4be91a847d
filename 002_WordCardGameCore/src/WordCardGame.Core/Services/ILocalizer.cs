/*
 * Declares localization: looking up strings by id and localizing a word into a language.
 */
using WordCardGame.Core.Models;

namespace WordCardGame.Core.Services
{
  public interface ILocalizer
  {
    string GetString(string id);
    Word Localize(Word word, Language language);
  }
}
