using System.IO;
using Android.App;
using WordCardGame.Core.Services;

namespace WordCardGame.Droid.Services
{
    public class AndroidFileSystem : IFileSystem
    {
        /// <summary>Copies the app's asset into the folder, keeping a copy that is already there.</summary>
        public void CopyResource(string resourceName, string destinationFolder)
        {
            var destination = Path.Combine(destinationFolder, resourceName);
            if (File.Exists(destination))
                return;

            Directory.CreateDirectory(destinationFolder);
            using (var asset = Application.Context.Assets.Open(resourceName))
            using (var file = File.Create(destination))
                asset.CopyTo(file);
        }
    }
}
