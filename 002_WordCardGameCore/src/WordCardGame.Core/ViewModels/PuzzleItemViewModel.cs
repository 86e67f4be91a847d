/*
 * Gives one slide-puzzle tile its image. The tile is cut from the full picture by ImageRect,
 * encoded as a PNG the first time it is read, and cached until Clear is called. An empty tile has
 * no image.
 */
using System.IO;
using SkiaSharp;
using WordCardGame.Core.Services;
using Xamarin.Forms;

namespace WordCardGame.Core.ViewModels
{
  /// <summary>One part of the slide puzzle: the ImageRect part of the ParentSource picture.</summary>
  public class PuzzleItemViewModel : NotifiedModel
  {
    private ImageSource _imageSource;

    public string ParentSource { get; set; }
    public int Index { get; set; }
    public SKRectI ImageRect { get; set; }
    public Size Size { get; set; }
    public bool IsEmpty { get; set; }

    /// <summary>
    /// Only Clear drops the cache. After a change to ParentSource or ImageRect, the old image is
    /// still returned until Clear runs and ImageSource is read again.
    /// </summary>
    public ImageSource ImageSource => IsEmpty ? null : _imageSource ?? (_imageSource = CreateImageSource());

    private ImageSource CreateImageSource()
    {
      using (var picture = DependencyService.Get<IImageProvider>().GetImage(ParentSource))
      using (var part = new SKBitmap())
      {
        picture.ExtractSubset(part, ImageRect);
        using (var image = SKImage.FromBitmap(part))
        using (var data = image.Encode(SKEncodedImageFormat.Png, 100))
        {
          var bytes = data.ToArray();
          return ImageSource.FromStream(() => new MemoryStream(bytes));
        }
      }
    }

    public void Clear()
    {
      _imageSource = null;
    }
  }
}
