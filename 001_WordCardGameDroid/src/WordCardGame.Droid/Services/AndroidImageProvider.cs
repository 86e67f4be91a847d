/*
 * Loads a picture for the shared code from the app's drawable resources and decodes it into a
 * SkiaSharp bitmap.
 */
using System.IO;
using Android.App;
using SkiaSharp;
using WordCardGame.Core.Services;

namespace WordCardGame.Droid.Services
{
    public class AndroidImageProvider : IImageProvider
    {
        /// <summary>The drawable that source names, decoded.</summary>
        public SKBitmap GetImage(string source)
        {
            var resources = Application.Context.Resources;
            // Only the bare file name counts, so a source of "img/cat.png" looks up the drawable
            // "cat".
            var id = resources.GetIdentifier(Path.GetFileNameWithoutExtension(source), "drawable", Application.Context.PackageName);

            using (var stream = resources.OpenRawResource(id))
                return SKBitmap.Decode(stream);
        }
    }
}
