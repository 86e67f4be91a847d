/*
 * Declares copying a named resource into a destination folder.
 */
namespace WordCardGame.Core.Services
{
  public interface IFileSystem
  {
    void CopyResource(string resourceName, string destinationFolder);
  }
}
