// Stand-in for Xamarin.Essentials (not served here). Speech, share and launch are the device's part: each prints one
// line with what it was asked. Preferences are kept for real in a file in the app's data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class ShareTextRequest
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Uri { get; set; }
    }

    public static class Share
    {
        public static Task RequestAsync(ShareTextRequest request)
        {
            // Only the title and the uri are printed; Text is left out.
            Console.WriteLine($"Share: {request.Title} {request.Uri}");
            return Task.CompletedTask;
        }
    }

    public static class TextToSpeech
    {
        /// <summary>
        /// cancelToken is ignored, and the task returned is already complete.
        /// </summary>
        public static Task SpeakAsync(string text, CancellationToken cancelToken = default)
        {
            Console.WriteLine($"Speak: {text}");
            return Task.CompletedTask;
        }
    }

    public static class Launcher
    {
        public static Task OpenAsync(string uri)
        {
            Console.WriteLine($"Open: {uri}");
            return Task.CompletedTask;
        }
    }

    public static class Preferences
    {
        /// <summary>Each preferences file read once, as Android keeps SharedPreferences in memory; Set writes through.</summary>
        private static readonly Dictionary<string, Dictionary<string, string>> Files = new Dictionary<string, Dictionary<string, string>>();

        private static string FilePath => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
            "xamarin.essentials.preferences");

        private static Dictionary<string, string> Read(string path)
        {
            if (!Files.TryGetValue(path, out var values))
                Files[path] = values = File.Exists(path)
                    ? File.ReadAllLines(path).Select(l => l.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => p[1])
                    : new Dictionary<string, string>();
            return values;
        }

        public static string Get(string key, string defaultValue)
        {
            lock (Files) return Read(FilePath).TryGetValue(key, out var value) ? value : defaultValue;
        }

        public static int Get(string key, int defaultValue) => int.Parse(Get(key, defaultValue.ToString()));

        public static void Set(string key, string value)
        {
            lock (Files)
            {
                var path = FilePath;
                var values = Read(path);
                values[key] = value;
                File.WriteAllLines(path, values.Select(p => p.Key + "=" + p.Value));
            }
        }

        public static void Set(string key, int value) => Set(key, value.ToString());
    }
}
