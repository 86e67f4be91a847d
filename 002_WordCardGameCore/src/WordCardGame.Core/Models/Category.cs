using SQLite;

namespace WordCardGame.Core.Models
{
  public class Category
  {
    [PrimaryKey]
    public int CategoryId { get; set; }
    public string Name { get; set; }
    public string ImageUrl { get; set; }

    /// <summary>The user's score that unlocks the category in the Lite app.</summary>
    public int Score { get; set; }

    /// <summary>
    /// Not a table column; when false, tapping the category offers a purchase.
    /// </summary>
    [Ignore]
    public bool IsActive { get; set; }
  }
}
