/*
 * One menu entry: an id, a title and an image URL.
 */
namespace WordCardGame.Core.Models
{
  public class MenuItem
  {
    public string Id { get; set; }
    public string Title { get; set; }
    public string ImageUrl { get; set; }
  }
}
