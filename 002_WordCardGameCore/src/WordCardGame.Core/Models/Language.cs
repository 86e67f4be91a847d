namespace WordCardGame.Core.Models
{
  public class Language
  {
    public const string English = "en";
    public const string Russian = "ru";

    public Language(string id)
    {
      Full = id;
    }

    public string Full { get; }

    /// <summary>Words are English; every other language shows their translation.</summary>
    public bool HasTranslation => Full != English;
  }
}
