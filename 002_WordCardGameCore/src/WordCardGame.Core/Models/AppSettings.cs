namespace WordCardGame.Core.Models
{
  /// <summary>
  /// Pages drop their ad row, and the menu drops Purchase, when IsLite is false.
  /// </summary>
  public class AppSettings
  {
    /// <summary>This is the Lite app: ads, locked categories and purchases.</summary>
    public bool IsLite { get; set; } = true;
  }
}
