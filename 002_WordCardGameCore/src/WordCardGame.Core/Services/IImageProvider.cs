/*
 * Contract that turns a source string into a SkiaSharp bitmap.
 */
using SkiaSharp;

namespace WordCardGame.Core.Services
{
  public interface IImageProvider
  {
    SKBitmap GetImage(string source);
  }
}
